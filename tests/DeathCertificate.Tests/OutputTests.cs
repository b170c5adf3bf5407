/*
 * Produces certificate PDFs through the certificate form as a user would. Output fills in a fixed
 * patient, lets each test add its own entries, and clicks the output button with the signing
 * command set to /bin/true. Results are read from the PDF folder of fresh settings, using
 * iTextSharp for page counts and attachments and pdftotext for text, optionally cropped to a
 * region. Other tests check the saved DOCUMENT row, the death flag in the karte database, and that
 * a missing template stops output before any file appears.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace DeathCertificate.Tests
{
    public class OutputTests
    {
        static TextBox Box(Form f, int n)
        {
            return TestEnv.Get<TextBox>(f, "textBox" + n);
        }

        static void Check(Form f, int n)
        {
            TestEnv.Get<RadioButton>(f, "radioButton" + n).Checked = true;
        }

        /// <summary>Fills a certificate as a user does, with signing on (hpkiApp /bin/true), and presses PDF出力.</summary>
        static FormCertificate Output(Action<FormCertificate> fill)
        {
            FormCertificate f = new FormCertificate();
            f.pLoginUserID = 1;
            f.pDoctorName = "医師　太郎";
            f.Show();
            Box(f, 1).Text = "山田　花子";
            Box(f, 2).Text = "ヤマダ　ハナコ";
            Box(f, 3).Text = "女";
            Box(f, 10).Text = "昭和 10年 4月 12日";
            Box(f, 12).Text = "令和 6年 1月 5日";
            Box(f, 16).Text = "肺炎";
            Box(f, 20).Text = "J18.9";
            Box(f, 17).Text = "脳梗塞";
            Box(f, 23).Text = "I63.9";
            TestEnv.Get<CheckBox>(f, "checkBox5").Checked = true;
            fill(f);
            TestEnv.Click(f, "roundButton79");
            return f;
        }

        static string PdfText(string file, string options = "")
        {
            // The last argument, '-', sends the text to standard output, which is read to the end
            // before WaitForExit so the process cannot stall on a full pipe.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", options + " -enc UTF-8 \"" + file + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void OutputHoldsTheEnteredValuesPageNumbersAndTheAttachment()
        {
            AppSettings s = TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.PrintTodoke = true; });
            string attach = Path.Combine(s.PdfFolder, "検査結果.txt");
            File.WriteAllText(attach, "attached");
            new Ui().Run(() => Output(f =>
            {
                Check(f, 11);
                Check(f, 12);
                Box(f, 12).Text = "平成 31年 4月 5日";
                // Joining 90 nulls gives 89 CRLFs, each replaced by the findings word plus CRLF,
                // so the text runs to 89 lines; the checks below expect 別添参照 and the page numbers
                // 1/2 and 2/2.
                Box(f, 32).Text = string.Join("\r\n", new string[90]).Replace("\r\n", "所見\r\n");
                // The file goes into the form's private list and the flag is set, as choosing an
                // attachment would do; it must come back as a file-attachment annotation on page
                // 2.
                TestEnv.Get<ArrayList>(f, "sAddTempFiles").Add(attach);
                TestEnv.Set(f, "bAddTemp", true);
            }).Close());

            // The name is today's date as yyyyMMdd, the patient name without its full-width space,
            // and the document type.
            string pdf = Path.Combine(s.PdfFolder, DateTime.Now.ToString("yyyyMMdd") + "_山田花子_死亡診断書.pdf");
            PdfReader reader = new PdfReader(pdf);
            Assert.Equal(4, reader.NumberOfPages);
            PdfDictionary annot = reader.GetPageN(2).GetAsArray(PdfName.Annots).GetAsDict(0);
            Assert.Equal(PdfName.Fileattachment, annot.GetAsName(PdfName.Subtype));
            // The annotation's /FS file spec holds an /EF dictionary, and its /F stream carries
            // the embedded bytes.
            Assert.Equal("attached", System.Text.Encoding.ASCII.GetString(PdfReader.GetStreamBytes((PrStream)annot.GetAsDict(PdfName.Fs).GetAsDict(new PdfName("EF")).GetAsStream(PdfName.F))));
            reader.Close();
            string text = PdfText(pdf);
            Assert.DoesNotContain("✔", text);
            // 83歳11ヶ月 is the age from 1935-04-12 (昭和10) to 2019-04-05 (平成31), the death date set
            // above, which falls seven days short of the 84th birthday.
            foreach (string expected in new[] { "死亡届", "山田", "肺炎", "脳梗塞", "別添参照", "死亡診断情報提供書", "83歳11ヶ月", "1/2", "2/2" })
            {
                Assert.Contains(expected, text);
            }
        }

        /// <summary>With the name transcribed (template2), page 1 keeps the mark of the sex entered only.</summary>
        [Fact]
        public void NotificationPageMarksOnlyTheSexEntered()
        {
            AppSettings s = TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.PrintTodoke = true; a.PrintTodokeTenki = true; });
            string pdf = Path.Combine(s.PdfFolder, DateTime.Now.ToString("yyyyMMdd") + "_山田花子_死亡診断書.pdf");
            // Each triple is the entered sex followed by the two expected lines of the box, male
            // first: only the entered sex gets a check mark, and an empty entry marks neither.
            foreach (string[] sex in new[] { new[] { "女", "男", "✔ 女" }, new[] { "男", "✔ 男", "女" }, new[] { "", "男", "女" } })
            {
                new Ui().Run(() => Output(f => Box(f, 3).Text = sex[0]).Close());
                // Page 1 is cropped to the 100 by 20 area at (430, 220), where the two sex choices
                // are printed.
                string box = PdfText(pdf, "-f 1 -l 1 -x 430 -y 220 -W 100 -H 20");
                // Splitting on form feed as well as newline drops the page break that pdftotext
                // appends.
                Assert.Equal(new[] { sex[1], sex[2] }, box.Split(new[] { '\n', '\f' }, StringSplitOptions.RemoveEmptyEntries));
            }
        }

        [Fact]
        public void OutputSavesTheCertificateAndAReopenedOneKeepsItsChoicesAndReplacesItsRow()
        {
            AppSettings s = TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.MicanCon = true; });
            Program.sPatientID = "1003";
            // Old rows with this name are deleted, so the single-row check counts only this test's
            // output.
            TestEnv.Exec(TestEnv.ProgramDb, "DELETE FROM DOCUMENT WHERE NAME = '保存　試験'");
            int id = 0;
            new Ui().Run(() =>
            {
                // radioButton2 makes the output a 死体検案書, which shows in the file name and as
                // DOCTYPE 1 in the row.
                FormCertificate f = Output(c => { Check(c, 2); Box(c, 1).Text = "保存　試験"; Check(c, 11); Box(c, 32).Text = "虫垂切除術"; });
                id = f.pDocID;
                f.Close();
                f = new FormCertificate();
                f.pLoginUserID = 1;
                f.pDocID = id;
                f.Show();
                Assert.Equal("保存　試験", Box(f, 1).Text);
                Assert.Equal("肺炎", Box(f, 16).Text);
                Assert.Equal("I63.9", Box(f, 23).Text);
                // The reopened form must restore 2 and 11, which were set above, and 13 and 23,
                // which were checked without being set here.
                foreach (int n in new[] { 2, 11, 13, 23 })
                {
                    Assert.True(TestEnv.Get<RadioButton>(f, "radioButton" + n).Checked);
                }
                TestEnv.Get<CheckBox>(f, "checkBox5").Checked = true;
                TestEnv.Click(f, "roundButton79");
                // A second output gets a new ID, yet the row count below expects the old row to be
                // replaced, not kept.
                Assert.NotEqual(id, f.pDocID);
                id = f.pDocID;
                f.Close();
            });
            Assert.Contains("虫垂切除術", PdfText(Path.Combine(s.PdfFolder, DateTime.Now.ToString("yyyyMMdd") + "_保存試験_死体検案書.pdf")));
            System.Data.DataTable rows = TestEnv.Query(TestEnv.ProgramDb, "SELECT ID, CREATERID, DOCTYPE, NAME, DIED_BYOMEI2, PTID FROM DOCUMENT WHERE NAME = '保存　試験'");
            Assert.Equal(1, rows.Rows.Count);
            // The row holds the latest ID, login user 1, DOCTYPE 1, the name, the second cause
            // entered and the patient ID from Program.sPatientID.
            Assert.Equal(new object[] { id, 1, 1, "保存　試験", "脳梗塞", "1003" }, rows.Rows[0].ItemArray);
        }

        [Fact]
        public void OutputForAKartePatientSetsTheDeathFlag()
        {
            TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.MicanCon = true; a.QuarivoCon = true; });
            // The flag is reset first, so reading 1 afterwards shows that output set it; patient
            // 1001 must stay 0.
            TestEnv.Exec(TestEnv.KarteDb, "UPDATE PATIENT_SUB2 SET DEATH_KBN = '0' WHERE PTID = '1002'");
            Program.sPatientID = "1002";
            // The records system and the karte hold their settings.config open for reading only.
            using (new FileStream(Path.Combine(TestEnv.MicanFolder, "settings.config"), FileMode.Open, FileAccess.Read, FileShare.Read))
            using (new FileStream(Path.Combine(TestEnv.KarteFolder, "settings.config"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                new Ui().Run(() => Output(f => { }).Close());
            }
            Assert.Equal("1", TestEnv.Query(TestEnv.KarteDb, "SELECT DEATH_KBN FROM PATIENT_SUB2 WHERE PTID = '1002'").Rows[0][0]);
            Assert.Equal("0", TestEnv.Query(TestEnv.KarteDb, "SELECT DEATH_KBN FROM PATIENT_SUB2 WHERE PTID = '1001'").Rows[0][0]);

            // The karte's database is reached with the user and password of the settings.
            TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.QuarivoCon = true; a.MicanDBPassword = "wrong"; });
            TestEnv.Exec(TestEnv.KarteDb, "UPDATE PATIENT_SUB2 SET DEATH_KBN = '0' WHERE PTID = '1002'");
            Program.sPatientID = "1002";
            // With the wrong password for that database, the one message is answered and the flag
            // must stay 0.
            new Ui().OnMessage(DialogResult.OK).Run(() => Output(f => { }).Close());
            Assert.Equal("0", TestEnv.Query(TestEnv.KarteDb, "SELECT DEATH_KBN FROM PATIENT_SUB2 WHERE PTID = '1002'").Rows[0][0]);
        }

        [Fact]
        public void MissingTemplateStopsBeforeAnythingIsWritten()
        {
            AppSettings s = TestEnv.ResetSettings(a => { a.hpkiApp = "/bin/true"; a.PrintTodoke = true; a.PrintTodokeTenki = true; });
            string template = Path.Combine(Application.StartupPath, "template2.pdf");
            // The template is moved aside and restored in finally, so a failed assertion cannot
            // leave it missing for later tests.
            File.Move(template, template + ".away");
            Ui ui = new Ui().OnMessage(DialogResult.OK);
            try
            {
                ui.Run(() => Assert.Equal(0, Output(f => { }).pDocID));
            }
            finally
            {
                File.Move(template + ".away", template);
            }
            Assert.Equal("PDF出力用テンプレートファイルが見つかりません。PDFの出力を中断します。", ui.Messages[0]);
            // The fresh PDF folder must still be empty.
            Assert.Empty(Directory.GetFiles(s.PdfFolder));
        }
    }
}
