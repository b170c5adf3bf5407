/*
 * Covers starting the program: logging in alone, refusing a wrong password, and taking the user
 * from the records system when linked. Login fills the user and password boxes of a login dialog
 * and presses its button, and Ui answers each FormLogin and message box in the order the handlers
 * were added. Menu position, the recreated tables and the recorded messages are checked after the
 * dialogs have closed.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DeathCertificate.Tests
{
    public class StartupTests
    {
        static void Login(Form f, string user, string password)
        {
            TestEnv.Get<TextBox>(f, "textBoxUser").Text = user;
            TestEnv.Get<TextBox>(f, "textBoxPassword").Text = password;
            TestEnv.Click(f, "roundButton1");
        }

        [Fact]
        public void StartAloneLogsInCreatesTablesAndExitKeepsPosition()
        {
            TestEnv.ResetSettings();
            // Errors are ignored when a table or the generator is already missing, so the count at
            // the end shows that starting the program created both tables again.
            foreach (string sql in new[] { "DROP TABLE CSVFORMAT", "DROP TABLE PATIENT", "DROP GENERATOR CSVFORMAT_SEQ" })
            {
                try { TestEnv.Exec(TestEnv.ProgramDb, sql); } catch { }
            }
            // There are two FormLogin handlers because each of the two menus shown below opens the
            // login dialog.
            new Ui().On("FormLogin", f => Login(f, "admin", "admin"))
                .On("FormLogin", f => Login(f, "admin", "admin"))
                .Run(() =>
            {
                FormMenu menu = new FormMenu();
                menu.Show();
                Assert.True(menu.Visible);
                Assert.True(menu.pLogin);
                Assert.Equal("admin", menu.pLoginUser);
                Assert.Equal("医師　太郎", menu.pDoctorName);
                // The position set here must survive closing and reopening, which the second menu
                // checks.
                menu.Location = new System.Drawing.Point(120, 80);
                TestEnv.Click(menu, "roundButton8");
                Assert.True(menu.IsDisposed);

                FormMenu again = new FormMenu();
                again.Show();
                Assert.Equal(new System.Drawing.Point(120, 80), again.Location);
                again.Close();
            });
            Assert.Equal(2, Convert.ToInt32(TestEnv.Query(TestEnv.ProgramDb, "SELECT COUNT(*) FROM RDB$RELATIONS WHERE RDB$RELATION_NAME IN ('CSVFORMAT', 'PATIENT')").Rows[0][0]));
        }

        [Fact]
        public void WrongPasswordIsRefusedAndTheDialogStays()
        {
            TestEnv.ResetSettings();
            Ui ui = new Ui();
            bool stayed = false;
            ui.On("FormLogin", f =>
            {
                Login(f, "admin", "wrong");
                // This is taken right after the failed attempt: the dialog must still be visible
                // and not logged in.
                stayed = f.Visible && !((BasicForm)f).pLogin;
                // Empty fields raise the second message; the third attempt succeeds and closes the
                // dialog with OK.
                Login(f, "", "");
                Login(f, "admin", "admin");
            }).OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            ui.Run(() =>
            {
                FormLogin login = new FormLogin();
                Assert.Equal(DialogResult.OK, login.ShowDialog());
                Assert.Equal(1, login.pLoginUserID);
            });
            Assert.True(stayed);
            Assert.Equal(new[] { "ユーザー名またはパスワードが違います。", "ユーザー名とパスワードを入力してください。" }, ui.Messages);
        }

        [Fact]
        public void StartLinkedTakesTheUserFromTheRecordsSystem()
        {
            TestEnv.ResetSettings(s => s.MicanCon = true);
            // ResetSettings clears sUserID, so it must be set again after every reset.
            Program.sUserID = "5";
            new Ui().Run(() =>
            {
                FormMenu menu = new FormMenu();
                menu.Show();
                Assert.True(menu.Visible);
                Assert.Equal("yamada", menu.pLoginUser);
                Assert.Equal(5, menu.pLoginUserID);
                Assert.Equal("山田　一郎", menu.pDoctorName);
                menu.Close();
            });

            // The records system's database is reached with the user and password of the settings.
            TestEnv.ResetSettings(s => { s.MicanCon = true; s.MicanDBPassword = "wrong"; });
            Program.sUserID = "5";
            Ui ui = new Ui().OnMessage(DialogResult.OK);
            ui.Run(() =>
            {
                FormMenu menu = new FormMenu();
                menu.Show();
                // A failed connection leaves no user logged in.
                Assert.Null(menu.pLoginUser);
                menu.Close();
            });
            Assert.StartsWith("MI_CANのDBに接続できません：", ui.Messages[0]);
        }
    }
}
