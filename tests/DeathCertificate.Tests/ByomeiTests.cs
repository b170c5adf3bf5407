using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace DeathCertificate.Tests
{
    /// <summary>
    /// Disease-name search (FormByomei) and the cause-of-death helper (FormSiin), against the
    /// seeded BYOMEI master of the program DB.
    /// </summary>
    public class ByomeiTests
    {
        // Enter in cause (ア) searches the master for the typed part; 決定 on the first row writes
        // the name and its ICD-10 code into the certificate.
        [Fact]
        public void EnterInCauseWritesPickedNameAndCode()
        {
            TestEnv.ResetSettings();
            new Ui().On("FormByomei", f => TestEnv.Click(f, "roundButton1")).Run(() =>
            {
                FormCertificate frm = new FormCertificate();
                frm.textBox16.Text = "心筋梗";
                TestEnv.Raise(frm, "textBox16", "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("急性心筋梗塞", frm.textBox16.Text);
                Assert.Equal("I21.9", frm.textBox20.Text);
            });
        }

        // Opening the cause section with (ア) empty shows FormSiin; three causes picked through the
        // search and confirmed in FormMessage land in (ア)-(ウ) with their codes. Every dialog is
        // disposed once read, so none is left for the finalizer.
        [Fact]
        public void CauseHelperWritesConfirmedChain()
        {
            TestEnv.ResetSettings();
            string[] typed = { "誤嚥", "脳梗", "不整脈" };
            string message = null;
            List<Form> given = new List<Form>();
            Ui ui = new Ui().On("FormSiin", f =>
            {
                given.Add(f);
                for (int i = 0; i < 3; i++)
                {
                    TestEnv.Get<TextBox>(f, "textBoxSiin" + (i + 1)).Text = typed[i];
                    TestEnv.Raise(f, "textBoxSiin" + (i + 1), "OnKeyDown", new KeyEventArgs(Keys.Return));
                }
                TestEnv.Click(f, "roundButton1");
            });
            for (int i = 0; i < 3; i++)
            {
                ui.On("FormByomei", f => { given.Add(f); TestEnv.Click(f, "roundButton1"); });
            }
            ui.On("FormMessage", f =>
            {
                given.Add(f);
                message = TestEnv.Get<Label>(f, "label2").Text + TestEnv.Get<Label>(f, "lbByomei").Text + TestEnv.Get<Label>(f, "label5").Text;
                TestEnv.Click(f, "roundButton2");
            }).Run(() =>
            {
                FormCertificate frm = new FormCertificate();
                frm.Show();
                Application.DoEvents();
                TestEnv.Get<ToolStripMenuItem>(frm, "死亡の原因3ToolStripMenuItem").PerformClick();
                Assert.Equal("textBox30", frm.ActiveControl.Name);
                Assert.Equal(5, given.Count);
                Assert.All(given, f => Assert.True(f.IsDisposed, f.Name));
                Assert.Equal("死亡統計に【（ウ）「不整脈」】が使用されます。", message);
                Assert.Equal(new[] { "誤嚥性肺炎", "脳梗塞", "不整脈", "" },
                    new[] { frm.textBox16.Text, frm.textBox17.Text, frm.textBox18.Text, frm.textBox19.Text });
                Assert.Equal(new[] { "J69.0", "I63.9", "I49.9", "" },
                    new[] { frm.textBox20.Text, frm.textBox23.Text, frm.textBox25.Text, frm.textBox27.Text });
            });
        }

        // 原因欄に戻る leaves FormSiin open on the last filled row and writes nothing; キャンセル
        // then closes it without touching the certificate.
        [Fact]
        public void BackToCauseKeepsHelperOpenAndWritesNothing()
        {
            TestEnv.ResetSettings();
            bool open = false;
            string active = null;
            new Ui().On("FormSiin", f =>
            {
                TestEnv.Get<TextBox>(f, "textBoxSiin1").Text = "肺炎";
                TestEnv.Get<TextBox>(f, "textBoxSiin2").Text = "脳梗塞";
                TestEnv.Click(f, "roundButton1");
                open = f.Visible;
                active = f.ActiveControl.Name;
                TestEnv.Click(f, "roundButton2");
            }).On("FormMessage", f => TestEnv.Click(f, "roundButton1")).Run(() =>
            {
                FormCertificate frm = new FormCertificate();
                frm.Show();
                Application.DoEvents();
                TestEnv.Call(frm, "死亡の原因3ToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(open);
                Assert.Equal("textBoxSiin2", active);
                Assert.Equal("", frm.textBox16.Text + frm.textBox17.Text + frm.textBox20.Text);
            });
        }

        // No match says so in the form and can be searched again; キャンセル keeps the typed text.
        [Fact]
        public void NoMatchShowsNoticeAndKeepsTypedText()
        {
            TestEnv.ResetSettings();
            bool notice = false, again = false;
            new Ui().On("FormByomei", f =>
            {
                ListView lv = TestEnv.Get<ListView>(f, "listView1");
                notice = lv.Items.Count == 0 && TestEnv.Get<Label>(f, "label2").Visible;
                TestEnv.Get<TextBox>(f, "textBox1").Text = "肺炎";
                TestEnv.Click(f, "roundButton3");
                again = lv.Items.Count > 0 && !TestEnv.Get<Label>(f, "label2").Visible;
                TestEnv.Click(f, "roundButton2");
            }).Run(() =>
            {
                FormCertificate frm = new FormCertificate();
                frm.textBox17.Text = "存在しない病名";
                TestEnv.Call(frm, "textBox17_KeyDown", frm.textBox17, new KeyEventArgs(Keys.Return));
                Assert.True(notice);
                Assert.True(again);
                Assert.Equal("存在しない病名", frm.textBox17.Text);
                Assert.Equal("", frm.textBox23.Text);
            });
        }
    }
}
