/* Stand-in for the clinic's records-system database (not part of the program): the users who
   can start the program and the patients it reads (SELECT * FROM PATIENT, PATIENT_SUB gives
   13 FAX, 14 ZIP, 15/16 ADDR1/ADDR2 as UTF-8 bytes in binary BLOBs, 17 TEL). Run by stubs/setup.sh. */
SET SQL DIALECT 3;

CREATE TABLE USERS (
    ID          INTEGER NOT NULL PRIMARY KEY,
    USERNAME    VARCHAR(50),
    PASSWORD    VARCHAR(50),
    ROLL        VARCHAR(20),
    DOCTOR      VARCHAR(1),
    DOCTORNAME  VARCHAR(100)
);

CREATE TABLE PATIENT (
    PTID        VARCHAR(50) NOT NULL,
    NAME        VARCHAR(300),
    NAME_KANA   VARCHAR(600),
    BIRTH       DATE,
    SEX         INTEGER,
    CREATED     DATE,
    UPDATED     DATE,
    PRIMARY KEY (PTID)
);

CREATE TABLE PATIENT_SUB (
    PTID        VARCHAR(50) NOT NULL PRIMARY KEY,
    INSURANCE   VARCHAR(20),
    JOB         VARCHAR(100),
    EMAIL       VARCHAR(100),
    MOBILE      VARCHAR(20),
    NOTE        VARCHAR(200),
    FAX         VARCHAR(20),
    ZIP         VARCHAR(10),
    ADDR1       BLOB SUB_TYPE 0,
    ADDR2       BLOB SUB_TYPE 0,
    TEL         VARCHAR(20)
);

INSERT INTO USERS VALUES (5, 'yamada', 'yamada', 'admin', '1', '山田　一郎');
INSERT INTO USERS VALUES (6, 'kango', 'kango', 'user', '0', NULL);

INSERT INTO PATIENT VALUES ('1001', '山田　花子', 'ヤマダ　ハナコ', '1935-04-12', 2, '2020-01-10', '2024-05-01');
INSERT INTO PATIENT VALUES ('1002', '佐藤　一郎', 'サトウ　イチロウ', '1940-11-03', 1, '2019-06-21', '2024-03-15');
INSERT INTO PATIENT VALUES ('1003', '鈴木　和子', 'スズキ　カズコ', '1928-01-20', 2, '2018-09-02', '2024-02-28');
INSERT INTO PATIENT VALUES ('1004', '高橋　健', 'タカハシ　ケン', '1952-07-07', 1, '2021-11-30', '2024-04-10');

/* ADDR1/ADDR2: the UTF-8 bytes of the text (isql runs with -ch UTF8 and copies them as they are). */
INSERT INTO PATIENT_SUB VALUES ('1001', '12345678', '無職', NULL, '090-1234-5678', NULL, '03-1234-5679', '123-4567', '東京都千代田区神田一丁目２番３号', 'さくらハイツ１０１号', '03-1234-5678');
INSERT INTO PATIENT_SUB VALUES ('1002', '23456789', '会社員', NULL, NULL, NULL, NULL, '234-5678', '神奈川県横浜市中区本町四丁目５番地', NULL, '045-234-5678');
INSERT INTO PATIENT_SUB VALUES ('1003', '34567890', '無職', NULL, NULL, '施設入所中', '06-3456-7891', '345-6789', '大阪府大阪市北区梅田二丁目７番８号', 'グリーンコート３０２', '06-3456-7890');
INSERT INTO PATIENT_SUB VALUES ('1004', '45678901', '自営業', NULL, '080-4567-8901', NULL, NULL, '456-7890', '愛知県名古屋市中区栄三丁目９番１０号', NULL, '052-456-7890');

COMMIT;
