/*
 * Drives the menu's search, settings and statistics actions end to end against the program
 * database, setting and reading form controls through TestEnv reflection. Certificates are created
 * by filling the certificate form's name, kana, a code and one radio choice, then calling
 * SaveDocument; the ID it leaves identifies the saved row. Tests that count rows either tag them
 * with a fresh GUID fragment or delete older rows first. Assertions run after Ui.Run returns, once
 * every dialog handler has finished.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DeathCertificate.Tests
{
    public class MenuFormsTests
    {
        /// <summary>Saves a certificate through the certificate form and returns its ID.</summary>
        static int Save(string name, string kana, bool kenan = false)
        {
            FormCertificate frm = new FormCertificate();
            TestEnv.Get<TextBox>(frm, "textBox1").Text = name;
            TestEnv.Get<TextBox>(frm, "textBox2").Text = kana;
            TestEnv.Get<TextBox>(frm, "textBox20").Text = "J18.9";
            // kenan sets radioButton2, which the CSV test reads back as DOCTYPE 1 instead of 0.
            TestEnv.Get<RadioButton>(frm, "radioButton2").Checked = kenan;
            TestEnv.Call(frm, "SaveDocument");
            frm.Dispose();
            return frm.pDocID;
        }

        static int Count(string name)
        {
            return Convert.ToInt32(TestEnv.Query(TestEnv.ProgramDb, "SELECT COUNT(*) FROM DOCUMENT WHERE NAME = @p0", name).Rows[0][0]);
        }

        [Fact]
        public void SearchPicksACertificateTheMenuOpensAndSavingReplacesIt()
        {
            // The menu shows itself again after the dialogs; its Load then takes the linked user.
            TestEnv.ResetSettings(s => s.MicanCon = true);
            Program.sUserID = "5";
            // An eight-character GUID fragment makes the names unique to this run, so the search
            // can only match rows saved here.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            int rows = -1;
            string shown = null;
            new Ui().On("FormSearch", f =>
            {
                // The text is the first certificate's given-name kana plus the tag, which is
                // expected to match that certificate only, so rows should be 1.
                TestEnv.Get<TextBox>(f, "textBox1").Text = "いちろう" + tag;
                TestEnv.Click(f, "roundButton1");
                ListView lv = TestEnv.Get<ListView>(f, "listView1");
                rows = lv.Items.Count;
                if (rows > 0)
                {
                    lv.Items[0].Selected = true;
                }
                // With no hit, roundButton3 is pressed instead, so the dialog still ends and the
                // rows assertion reports the failure.
                TestEnv.Click(f, rows > 0 ? "roundButton2" : "roundButton3");
            }).On("FormCertificate", f =>
            {
                shown = TestEnv.Get<TextBox>(f, "textBox1").Text;
                // Saving the reopened certificate must replace its row; Count below expects one
                // row with this name, not two.
                TestEnv.Call(f, "SaveDocument");
                f.Close();
            }).Run(() =>
            {
                Save("検索　一郎" + tag, "けんさく　いちろう" + tag);
                Save("検索　二郎" + tag, "けんさく　じろう" + tag);
                // The handler is called directly with a null sender; FormSearch and then
                // FormCertificate are answered by the handlers above, in that order.
                TestEnv.Call(new FormMenu(), "roundButton7_Click", null, EventArgs.Empty);
            });
            Assert.Equal(1, rows);
            Assert.Equal("検索　一郎" + tag, shown);
            Assert.Equal(1, Count("検索　一郎" + tag));
        }

        [Fact]
        public void SettingsSavedFromTheMenuReachTheCertificate()
        {
            // MenuTop is not edited by the dialog, so finding 33 in the saved settings shows that
            // saving keeps fields the dialog leaves alone; HospZip checks the same thing.
            TestEnv.ResetSettings(s => s.MenuTop = 33);
            string folder = Path.Combine(Path.GetTempPath(), "dc_pdf_setting");
            FormMenu menu = null;
            string label = null;
            new Ui().On("FormSetting", f =>
            {
                TestEnv.Get<TextBox>(f, "textBox1").Text = "新設定クリニック";
                TestEnv.Get<TextBox>(f, "textBox9").Text = folder;
                TestEnv.Get<ComboBox>(f, "comboBox2").SelectedIndex = 1;
                TestEnv.Click(f, "roundButton2");
            }).Run(() =>
            {
                menu = new FormMenu();
                TestEnv.Call(menu, "roundButton1_Click", null, EventArgs.Empty);
                FormCertificate frm = new FormCertificate();
                // Load is invoked through reflection without showing the form, and labelHosp is
                // expected to hold the newly saved hospital name.
                TestEnv.Call(frm, "FormCertificate_Load", null, EventArgs.Empty);
                label = TestEnv.Get<Label>(frm, "labelHosp").Text;
            });
            // A fresh SetDoc instance supplies the settings as saved, separate from the menu's own
            // copy, which is checked next.
            AppSettings saved = new SetDoc().appSettings;
            Assert.Equal("新設定クリニック", saved.HospName);
            Assert.Equal(folder, saved.PdfFolder);
            Assert.Equal(1, saved.MarkColor);
            Assert.Equal("100-0001", saved.HospZip);
            Assert.Equal(33, saved.MenuTop);
            Assert.Equal("新設定クリニック", menu.sd.appSettings.HospName);
            Assert.Equal("新設定クリニック", label);
        }

        [Fact]
        public void CsvHoldsTheCertificatesCreatedInThePeriod()
        {
            TestEnv.ResetSettings();
            // Rows created before 2001 are left over from earlier runs; deleting them leaves only
            // the three rows below in the year-2000 period.
            TestEnv.Exec(TestEnv.ProgramDb, "DELETE FROM DOCUMENT WHERE CREYMD < '2001-01-01'");
            string file = Path.Combine(Path.GetTempPath(), "dc_tokei.csv");
            // One name has a comma and one has double quotes, so the CSV must quote the first and
            // double the quotes in the second.
            string[] names = { "統計,一郎", "統計\"二郎\"", "統計三郎" };
            // For the period 2000-05-10 to 2000-05-20, the rows dated the 10th and the 20th at
            // 23:59 count and the 21st does not, so 2 rows are expected and the end date covers
            // its whole day.
            DateTime[] created = { new DateTime(2000, 5, 10), new DateTime(2000, 5, 20, 23, 59, 0), new DateTime(2000, 5, 21) };
            int n = -1;
            new Ui().Run(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    int id = Save(names[i], "とうけい", i == 1);
                    TestEnv.Exec(TestEnv.ProgramDb, "UPDATE DOCUMENT SET CREYMD = @p0 WHERE ID = @p1", created[i], id);
                }
                n = (int)TestEnv.Call(new FormTokei(), "WriteCsv", file, new DateTime(2000, 5, 10), new DateTime(2000, 5, 20));
            });
            byte[] bytes = File.ReadAllBytes(file);
            // The file must begin with the UTF-8 byte order mark EF BB BF.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, new[] { bytes[0], bytes[1], bytes[2] });
            string[] lines = File.ReadAllText(file, Encoding.UTF8).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(2, n);
            // Three lines are the header plus the two rows in the period; RemoveEmptyEntries drops
            // the empty entry after the final CRLF.
            Assert.Equal(3, lines.Length);
            Assert.StartsWith("ID,CREATERID,DOCTYPE,NAME,KANA,", lines[0]);
            Assert.Contains(",0,\"統計,一郎\",とうけい,", lines[1]);
            Assert.Contains(",1,\"統計\"\"二郎\"\"\",とうけい,", lines[2]);
            Assert.Contains(",J18.9,", lines[2]);
        }
    }
}
