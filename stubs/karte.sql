/* Stand-in for the karte database that keeps the death flag (not part of the program):
   PATIENT_SUB2.DEATH_KBN is '0' while alive; the program sets '1'. Run by stubs/setup.sh. */
SET SQL DIALECT 3;

CREATE TABLE PATIENT_SUB2 (
    PTID        VARCHAR(50) NOT NULL PRIMARY KEY,
    DEATH_KBN   VARCHAR(1)
);

INSERT INTO PATIENT_SUB2 VALUES ('1001', '0');
INSERT INTO PATIENT_SUB2 VALUES ('1002', '0');
INSERT INTO PATIENT_SUB2 VALUES ('1003', '0');
INSERT INTO PATIENT_SUB2 VALUES ('1004', '0');

COMMIT;
