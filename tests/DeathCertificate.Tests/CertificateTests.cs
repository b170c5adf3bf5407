using System;
using System.Windows.Forms;
using Xunit;

namespace DeathCertificate.Tests
{
    public class CertificateTests
    {
        static TextBox Box(Form f, int n)
        {
            return TestEnv.Get<TextBox>(f, "textBox" + n);
        }

        static void Enter(Form f, int n, string text)
        {
            Box(f, n).Text = text;
            TestEnv.Raise(f, "textBox" + n, "OnLeave");
        }

        [Fact]
        public void MenuItemsShowOneSectionEachAndCloseReturnsToTheMenu()
        {
            TestEnv.ResetSettings(s => s.MicanCon = true);
            Program.sUserID = "5";
            string[,] sections = {
                { "基本情報2", "panelBasic", "死亡者の基本情報" }, { "死亡の原因3", "panelSiin", "死亡の原因" },
                { "手術欄4", "panelSyujutu", "手術欄" }, { "解剖5", "panelKaibo", "解剖" }, { "ａｉ6", "panelAI", "Ai" },
                { "死因究明検査7", "panelKyumei", "死因究明検査" }, { "死因種類8", "panelSyurui", "死因の種類" },
                { "外因死追加事項9", "panelGaiin", "外因死の追加事項" }, { "生後１年未満追記事項A", "panelSeigo", "生後１年未満で病死した場合の追加事項" },
                { "その他B", "panelSonota", "その他特に付言すべきことがら" }, { "選択1", "panelSelect", "死亡診断書（死体検案書）作成" } };
            string[] panels = { "panelSelect", "panelBasic", "panelSiin", "panelSyujutu", "panelKaibo", "panelAI", "panelKyumei", "panelSyurui", "panelGaiin", "panelSeigo", "panelSonota" };
            bool closed = false;
            FormMenu menu = null;
            new Ui().On("FormCertificate", f =>
            {
                Assert.Equal("死亡診断書（死体検案書）作成", f.Text);
                Assert.False(menu.Visible);
                for (int i = 0; i < sections.GetLength(0); i++)
                {
                    TestEnv.Get<ToolStripMenuItem>(f, sections[i, 0] + "ToolStripMenuItem").PerformClick();
                    foreach (string p in panels)
                    {
                        Assert.Equal(p == sections[i, 1], TestEnv.Get<Panel>(f, p).Visible);
                    }
                    Assert.Equal(sections[i, 2], f.Text);
                }
                TestEnv.Get<ToolStripMenuItem>(f, "基本情報2ToolStripMenuItem").PerformClick();
                TestEnv.Click(f, "roundButton76");
                Assert.True(TestEnv.Get<Panel>(f, "panelSelect").Visible);
                Assert.False(TestEnv.Get<Panel>(f, "panelBasic").Visible);
                TestEnv.Click(f, "roundButton77");
                closed = true;
            }).On("FormSiin", f => TestEnv.Click(f, "roundButton2")).Run(() =>
            {
                menu = new FormMenu();
                menu.Show();
                TestEnv.Call(menu, "roundButton2_Click", menu, EventArgs.Empty);
                Assert.True(closed);
                Assert.True(menu.Visible);
            });
        }

        [Fact]
        public void EntryRulesConvertDatesTimesSexAgeAndPlace()
        {
            TestEnv.ResetSettings();
            Ui ui = new Ui().OnMessage(DialogResult.Yes).OnMessage(DialogResult.Yes);
            ui.Run(() =>
            {
                FormCertificate f = new FormCertificate();
                f.Show();
                Enter(f, 10, "H050312");
                Assert.Equal("平成 5年 3月 12日", Box(f, 10).Text);
                Enter(f, 11, "1405");
                Assert.Equal("午後 02時 05分", Box(f, 11).Text);
                Enter(f, 12, "h310311");
                Assert.Equal("平成 31年 3月 11日", Box(f, 12).Text);
                Assert.Equal("25", Box(f, 4).Text);
                Enter(f, 12, "H310312");
                Assert.Equal("26", Box(f, 4).Text);
                Enter(f, 57, "不明");
                Assert.Equal("不明", Box(f, 57).Text);

                foreach (string code in new[] { "1", "M", "m" })
                {
                    Box(f, 3).Text = code;
                    Assert.Equal("男", Box(f, 3).Text);
                }
                foreach (string code in new[] { "2", "F", "W" })
                {
                    Box(f, 3).Text = code;
                    Assert.Equal("女", Box(f, 3).Text);
                }

                TestEnv.Get<RadioButton>(f, "radioButton3").Checked = true;
                Assert.Equal("100-0001 東京都千代田区１－１　テストビル２階", Box(f, 14).Text);
                Assert.Equal("テスト診療所", Box(f, 15).Text);
                Box(f, 5).Text = "123-4567";
                Box(f, 6).Text = "東京都千代田区神田";
                Box(f, 7).Text = "さくらハイツ";
                TestEnv.Get<RadioButton>(f, "radioButton8").Checked = true;
                Assert.Equal("〒123-4567 東京都千代田区神田　さくらハイツ", Box(f, 14).Text);
                Assert.Equal("", Box(f, 15).Text);
                TestEnv.Get<RadioButton>(f, "radioButton9").Checked = true;
                Assert.Equal("", Box(f, 14).Text);

                Assert.False(Box(f, 32).Enabled);
                TestEnv.Get<RadioButton>(f, "radioButton11").Checked = true;
                Assert.True(Box(f, 32).Enabled && TestEnv.Get<Panel>(f, "panel1").Enabled);
                TestEnv.Get<RadioButton>(f, "radioButton10").Checked = true;
                Assert.False(Box(f, 32).Enabled || TestEnv.Get<Panel>(f, "panel1").Enabled);
                f.Close();
            });
            Assert.Equal(new[] { "データが入力済みです。上書きしますか？", "データが入力済みです。クリアしますか？" }, ui.Messages);
        }

        [Fact]
        public void NewCertificateImportsTheHandedOverPatient()
        {
            TestEnv.ResetSettings(s => s.MicanCon = true);
            Program.sPatientID = "1001";
            new Ui().Run(() =>
            {
                FormCertificate f = new FormCertificate();
                f.Show();
                DateTime today = DateTime.Today;
                int age = today.Year - 1935 - (today < new DateTime(today.Year, 4, 12) ? 1 : 0);
                string[] expected = { "山田　花子", "ヤマダ　ハナコ", "女", age.ToString(), "123-4567", "東京都千代田区神田一丁目２番３号",
                    "さくらハイツ１０１号", "03-1234-5678", "03-1234-5679", "昭和 10年 4月 12日" };
                for (int i = 0; i < expected.Length; i++)
                {
                    Assert.Equal(expected[i], Box(f, i + 1).Text);
                }
                f.Close();
            });
        }
    }
}
