/*
 * Shows a login dialog that looks up the typed user name and password in the USERS table of a
 * Firebird database. On a match it stores the user's ID, name, role and, for doctor rows, the
 * doctor name in pLogin and related members, then closes with OK. Cancel sets pLogin false and
 * closes with Cancel, so a caller can branch on DialogResult after showing the form.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace DeathCertificate
{
    /// <summary>
    /// ログイン画面。USERS のユーザー名とパスワードを確認し、成功すると OK で閉じます。
    /// </summary>
    public class FormLogin : DeathCertificate.BasicForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private RoundButton roundButton1;
        private RoundButton roundButton2;

        public FormLogin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// ログイン
        /// </summary>
        private void roundButton1_Click(object sender, EventArgs e)
        {
            // The user name is trimmed before this check and before the query, but the password is
            // used exactly as typed, so spaces in it count.
            if (textBoxUser.Text.Trim() == "" || textBoxPassword.Text == "")
            {
                MessageBox.Show("ユーザー名とパスワードを入力してください。");
                textBoxUser.Select();
                return;
            }

            // Declared outside the try so the finally block can close it even when Open or Fill
            // throws; null means the constructor never ran.
            FbConnection con = null;
            try
            {
                con = new FbConnection();
                con.ConnectionString = sd.ConnectString;
                con.Open();
                DataSet ds = new DataSet();
                // Parameters keep the typed values out of the SQL text; a row comes back only when
                // both name and password match.
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM USERS WHERE USERNAME = @user AND PASSWORD = @pass", con);
                da.SelectCommand.Parameters.AddWithValue("@user", textBoxUser.Text.Trim());
                da.SelectCommand.Parameters.AddWithValue("@pass", textBoxPassword.Text);
                da.Fill(ds);

                // Zero rows means no match; the password box is cleared and focused so only it
                // needs retyping. If several rows match, the first one is used.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("ユーザー名またはパスワードが違います。");
                    textBoxPassword.Text = "";
                    textBoxPassword.Select();
                    return;
                }
                // USERS の列: 0 ID, 1 ユーザー名, 3 権限, 4 医師フラグ, 5 医師名
                DataRow row = ds.Tables[0].Rows[0];
                // The cast expects column 0 to be a 32-bit integer; any other type throws and is
                // reported by the catch as a connection error.
                pLoginUserID = (Int32)row[0];
                pLoginUser = row[1].ToString();
                pLoginUserRole = row[3].ToString();
                // The doctor name is set only when the flag reads "1"; otherwise pDoctorName keeps
                // whatever value it already had.
                if (row[4].ToString() == "1")
                {
                    pDoctorName = row[5].ToString();
                }
                pLogin = true;
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Any failure, including query and cast errors, is logged under this method's name
                // and shown as a connection error; the form stays open for another try.
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("データベースに接続できません：" + ex.Message);
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        private void roundButton2_Click(object sender, EventArgs e)
        {
            pLogin = false;
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region Windows フォーム デザイナで生成されたコード
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(40, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "ログイン";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "ユーザー名";
            // 
            // textBoxUser
            // 
            this.textBoxUser.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxUser.Location = new System.Drawing.Point(170, 77);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(260, 28);
            this.textBoxUser.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "パスワード";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPassword.Location = new System.Drawing.Point(170, 122);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(260, 28);
            this.textBoxPassword.TabIndex = 4;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "ログイン";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(100, 180);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(150, 50);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton1.TabIndex = 5;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "キャンセル";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(280, 180);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(150, 50);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton2.TabIndex = 6;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxUser);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.roundButton2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ログイン";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
