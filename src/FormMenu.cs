/*
 * Main menu form for the certificate program. On load it shows a splash screen and adds any
 * missing tables, columns and generator to the database at sd.ConnectString. It then either runs a
 * login dialog or, when Program.sUserID is already set, calls CheckDB and loads that user from a
 * separate Firebird database; the process exits if either path fails. Menu buttons open the
 * settings, certificate, search and statistics dialogs modally, passing login state through
 * SetLoginData. The window position is read from sd.appSettings on load and saved there on
 * closing.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Reflection;

namespace DeathCertificate
{
    public class FormMenu : DeathCertificate.BasicForm
    {
        /// <summary>
        /// Certificate form instance; built once during load and replaced by a fresh instance on
        /// each click of roundButton2.
        /// </summary>
        private FormCertificate frmCer;
        private System.ComponentModel.IContainer components;
        private RoundButton roundButton3;
        private RoundButton roundButton4;
        private RoundButton roundButton5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private RoundButton roundButton1;
        private RoundButton roundButton6;
        private RoundButton roundButton2;
        private RoundButton roundButton7;
        private RoundButton roundButton8;

        public FormMenu()
        {
            this.InitializeComponent();
        }

        private void FormMenu_Load(object sender, System.EventArgs e)
        {
            // The splash is shown before AddCSVFormatTable so something is on screen while the
            // schema statements run, and it is closed only after FormCertificate is constructed.
            FormSplash frm = new FormSplash();
            frm.Show();
            this.AddCSVFormatTable();
            // Processes pending window messages so the splash can paint before the form keeps the
            // UI thread busy.
            Application.DoEvents();
            this.roundButton2.SetFocus();
            // The menu stays hidden until one of the login paths below succeeds.
            this.Visible = false;
            frmCer = new FormCertificate();
            frm.Close();
            if (Program.sUserID == "")
            {
                FormLogin frmLog = new FormLogin();
                DialogResult res = frmLog.ShowDialog();
                // Both the dialog's own pLogin flag and an OK result are required; cancelling or
                // closing the dialog ends the program.
                if (frmLog.pLogin && res == DialogResult.OK)
                {
                    SetLoginData(frmLog, this);
                    this.Visible = true;
                }
                else
                {
                    Environment.Exit(0);
                    return;
                }
            }
            else
            {
                // When a user ID is already set, no login dialog is shown, and the user's details
                // come from GetMICANUserData.
                if (CheckDB())
                {
                    GetMICANUserData();
                    this.Visible = true;
                }
                else
                {
                    Environment.Exit(0);
                    return;
                }
            }
            // Stored coordinates are applied only when non-negative, so a value such as -1 keeps
            // the designer position.
            if (sd.appSettings.MenuTop >= 0)
            {
                this.Top = sd.appSettings.MenuTop;
            }
            if (sd.appSettings.MenuLeft >= 0)
            {
                this.Left = sd.appSettings.MenuLeft;
            }
        }

        private void roundButton1_Click(object sender, System.EventArgs e)
        {
            FormSetting frmStg = new FormSetting();
            frmStg.Owner = this;
            SetLoginData(this, frmStg);
            frmStg.ShowDialog();
            frmStg.Dispose();
            // Reloads sd after the dialog closes so the menu sees any settings it saved.
            sd.ReLoad();
        }

        private void roundButton2_Click(object sender, System.EventArgs e)
        {
            frmCer = new FormCertificate();
            frmCer.Owner = this;
            SetLoginData(this, frmCer);
            // A pDocID of 0 is the same value roundButton7_Click treats as no document chosen.
            frmCer.pDocID = 0;
            // The menu is hidden while the modal certificate form is open and shown again after it
            // is disposed.
            this.Visible = false;
            frmCer.ShowDialog();
            frmCer.Dispose();
            this.Visible = true;
        }

        private void roundButton3_Click(object sender, System.EventArgs e)
        {

        }

        private void FormMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving only the two position values over freshly reloaded settings avoids
            // overwriting other values with stale copies. A minimized window reports large
            // negative coordinates, so negative positions are not stored.
            sd.ReLoad();//他PCで書き換えられた場合を想定
            if (this.Top >= 0) sd.appSettings.MenuTop = this.Top;
            if (this.Left >= 0) sd.appSettings.MenuLeft = this.Left;
            sd.Save();
        }

        private void roundButton7_Click(object sender, System.EventArgs e)
        {
            FormSearch frmSch = new FormSearch();
            frmSch.Owner = this;
            SetLoginData(this, frmSch);
            this.Visible = false;
            frmSch.ShowDialog();
            // A non-zero pDocID means a document was picked in the search form; it is opened in a
            // new certificate form before the search form is disposed.
            if (frmSch.pDocID != 0)
            {
                FormCertificate frmCerDoc = new FormCertificate();
                frmCerDoc.Owner = this;
                SetLoginData(this, frmCerDoc);
                frmCerDoc.pDocID = frmSch.pDocID;
                this.Visible = false;
                frmCerDoc.ShowDialog();
                frmCerDoc.Dispose();
                this.Visible = true;
            }
            frmSch.Dispose();
            this.Visible = true;
        }

        #region getMICANInfo

        private void roundButton8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Does nothing when no user ID is set. Otherwise it reads the USERS row whose id matches,
        /// using a bound parameter. It then copies fields by column position: 0 as the Int32 user
        /// ID, 1 as the user name, 3 as the role, and 5 as the doctor name, used only when column 4
        /// is "1". pLogin becomes true only when a row is found. On any error, including a failed
        /// cast of column 0, the error is logged and shown, and pLogin keeps its earlier value.
        /// </summary>
        private void GetMICANUserData()
        {
            string sUserID = Program.sUserID;
            if (sUserID == "")
            {
                return;
            }

            FbConnection con = null;
            try
            {
                con = new FbConnection();
                con.ConnectionString = _mican_connectionString;
                con.Open();
                DataSet ds = new DataSet();
                FbDataAdapter da = new FbDataAdapter("SELECT * FROM USERS where id = @id", con);
                da.SelectCommand.Parameters.AddWithValue("@id", sUserID);

                da.Fill(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    string sDoctor = ds.Tables[0].Rows[0][4].ToString();
                    if (sDoctor == "1")
                    {
                        pDoctorName = ds.Tables[0].Rows[0][5].ToString();
                    }
                    pLoginUser = ds.Tables[0].Rows[0][1].ToString();
                    pLoginUserID = (Int32)ds.Tables[0].Rows[0][0];
                    pLoginUserRole = ds.Tables[0].Rows[0][3].ToString();
                    pLogin = true;
                }
                return;
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("MI_CANのDBに接続できません：" + ex.Message);
            }
            finally
            {
                // The connection is closed on success and on error alike.
                if (con != null)
                {
                    con.Close();
                }
            }


            return;
        }
        #endregion

        private void roundButton9_Click(object sender, EventArgs e)
        {
            FormTokei frmTok = new FormTokei();
            frmTok.ShowDialog(this);
        }
        /// <summary>
        /// Opens the statistics dialog owned by the menu and disposes it when it closes.
        /// </summary>
        private void roundButton5_Click(object sender, EventArgs e)
        {
            FormTokei frmTok = new FormTokei();
            frmTok.ShowDialog(this);
            frmTok.Dispose();
        }

        /// <summary>
        /// CSVフォーマットのDB定義がなければ追加する
        /// </summary>
        private void AddCSVFormatTable()
        {
            // Each step probes for a schema object and swallows the error, so repeated runs on an
            // up-to-date database change nothing. Any failure, such as the PTID column already
            // existing, is ignored.
            FbConnection cn = new FbConnection();
            try
            {
                cn.ConnectionString = sd.ConnectString;
                cn.Open();

                DataSet ds = new DataSet();
                try
                {
                    #region DOCUMENTテーブルに追加

                    string sSql = "ALTER TABLE DOCUMENT ADD PTID Varchar(20)";
                    FbCommand cmd = new FbCommand(sSql, cn);
                    cmd.ExecuteNonQuery();

                    #endregion
                }
                catch
                {
                }

                //PATIENTテーブルが無ければ作る
                try
                {
                    // ROWS 1 limits the probe to one row; any exception is taken to mean the
                    // PATIENT table is missing.
                    String sSql = "SELECT * FROM PATIENT ROWS 1";

                    FbDataAdapter da = new FbDataAdapter(sSql, cn);
                    da.Fill(ds);
                }
                catch
                {
                    #region テーブル新規作成

                    try
                    {
                        string strNew = "CREATE TABLE PATIENT(" +
                            "PTID Varchar(50) NOT NULL, " +
                            "NAME Varchar(300), " +
                            "NAME_KANA Varchar(600), " +
                            "BIRTH Date, " +
                            "SEX Integer, " +
                            "CREATED Date, " +
                            "UPDATED Date, PRIMARY KEY (PTID));";
                        FbCommand cmd = new FbCommand(strNew, cn);
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                    }

                    #endregion テーブル新規作成
                }


                #region テーブル新規作成

                //CSVフォーマットのテーブルが無ければ作る
                try
                {
                    // Same probe-then-create pattern as PATIENT, for CSVFORMAT.
                    String sSql = "SELECT * FROM CSVFORMAT ROWS 1";

                    FbDataAdapter da = new FbDataAdapter(sSql, cn);
                    da.Fill(ds);
                }
                catch
                {
                    try
                    {
                        string strNew = "CREATE TABLE CSVFORMAT(" +
                            "ID Integer NOT NULL, " +
                            "NAME Varchar(1000) NOT NULL, " +
                            "EXE Varchar(1000), " +
                            "TEMPLATE Varchar(1000), " +
                            "SORT_ID Integer, " +
                            "ISHEAD Varchar(10), " +
                            "PARAM Varchar(1000), " +
                            "PRIMARY KEY (ID));";
                        FbCommand cmd = new FbCommand(strNew, cn);
                        cmd.ExecuteNonQuery();
                    }
                    catch
                    {
                    }
                }
                #endregion テーブル新規作成

                #region 採番テーブル作成
                try
                {
                    // GEN_ID with an increment of 0 reads the generator without advancing it, so
                    // the probe leaves the sequence unchanged.
                    String sGen = "SELECT GEN_ID(CSVFORMAT_SEQ, 0) FROM RDB$DATABASE;";

                    FbDataAdapter da = new FbDataAdapter(sGen, cn);
                    da.Fill(ds);
                }
                catch
                {
                    // This CREATE has no inner try, so a failure here goes to the outer catch.
                    string strGen = "CREATE GENERATOR CSVFORMAT_SEQ;";
                    FbCommand cmd = new FbCommand(strGen, cn);
                    cmd.ExecuteNonQuery();
                }
                #endregion 採番テーブル作成

            }
            catch
            {
            }
            // Runs after the outer try/catch, so the connection is closed whether or not the steps
            // succeeded.
            cn.Close();

            return;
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

        /// <summary>
        /// Only roundButton1, 2, 3, 5, 7 and 8 get Click handlers; roundButton3, 4 and 6 are
        /// disabled, and roundButton6 is styled as a label.
        /// </summary>
        private void InitializeComponent()
        {
            this.roundButton8 = new DeathCertificate.RoundButton();
            this.roundButton7 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.roundButton6 = new DeathCertificate.RoundButton();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.roundButton5 = new DeathCertificate.RoundButton();
            this.roundButton4 = new DeathCertificate.RoundButton();
            this.roundButton3 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // roundButton8
            // 
            this.roundButton8.BackColor = System.Drawing.Color.Transparent;
            this.roundButton8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton8.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton8.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton8.ButtonText = "終了";
            this.roundButton8.CornerR = 10;
            this.roundButton8.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton8.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton8.HighLightColor = System.Drawing.Color.White;
            this.roundButton8.Location = new System.Drawing.Point(730, 605);
            this.roundButton8.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton8.Name = "roundButton8";
            this.roundButton8.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton8.ShadowColor = System.Drawing.Color.Black;
            this.roundButton8.ShadowSize = 2;
            this.roundButton8.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton8.Size = new System.Drawing.Size(221, 77);
            this.roundButton8.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton8.TabIndex = 6;
            this.roundButton8.Click += new System.EventHandler(this.roundButton8_Click);
            // 
            // roundButton7
            // 
            this.roundButton7.BackColor = System.Drawing.Color.Transparent;
            this.roundButton7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton7.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton7.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton7.ButtonText = "検索";
            this.roundButton7.CornerR = 10;
            this.roundButton7.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton7.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton7.HighLightColor = System.Drawing.Color.White;
            this.roundButton7.Location = new System.Drawing.Point(609, 137);
            this.roundButton7.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton7.Name = "roundButton7";
            this.roundButton7.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton7.ShadowColor = System.Drawing.Color.Black;
            this.roundButton7.ShadowSize = 2;
            this.roundButton7.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton7.Size = new System.Drawing.Size(349, 77);
            this.roundButton7.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton7.TabIndex = 4;
            this.roundButton7.Click += new System.EventHandler(this.roundButton7_Click);
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "死亡診断書（死体検案書）作成";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(60, 137);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(438, 77);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton2.TabIndex = 0;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // roundButton6
            // 
            this.roundButton6.BackColor = System.Drawing.Color.Transparent;
            this.roundButton6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton6.BorderColor = System.Drawing.Color.SlateGray;
            this.roundButton6.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.label;
            this.roundButton6.ButtonText = "死亡診断書（死体検案書）作成ソフト";
            this.roundButton6.CornerR = 10;
            this.roundButton6.Enabled = false;
            this.roundButton6.FocusColor = System.Drawing.Color.White;
            this.roundButton6.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton6.HighLightColor = System.Drawing.Color.White;
            this.roundButton6.Location = new System.Drawing.Point(60, 28);
            this.roundButton6.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton6.Name = "roundButton6";
            this.roundButton6.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton6.ShadowColor = System.Drawing.Color.Black;
            this.roundButton6.ShadowSize = 2;
            this.roundButton6.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton6.Size = new System.Drawing.Size(891, 67);
            this.roundButton6.SurfaceColor = System.Drawing.Color.White;
            this.roundButton6.TabIndex = 5;
            this.roundButton6.TabStop = false;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "システム設定";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(730, 510);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(221, 77);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton1.TabIndex = 5;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(65, 645);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "サンプル開発センター";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(65, 672);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(488, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "厚生労働行政推進調査事業費補助金地域医療基盤開発推進研究事業";
            // 
            // roundButton5
            // 
            this.roundButton5.BackColor = System.Drawing.Color.Transparent;
            this.roundButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton5.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton5.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton5.ButtonText = "統計データ作成";
            this.roundButton5.CornerR = 10;
            this.roundButton5.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton5.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton5.ForeColor = System.Drawing.Color.Black;
            this.roundButton5.HighLightColor = System.Drawing.Color.White;
            this.roundButton5.Location = new System.Drawing.Point(60, 510);
            this.roundButton5.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton5.Name = "roundButton5";
            this.roundButton5.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton5.ShadowColor = System.Drawing.Color.Black;
            this.roundButton5.ShadowSize = 2;
            this.roundButton5.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton5.Size = new System.Drawing.Size(438, 77);
            this.roundButton5.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton5.TabIndex = 3;
            this.roundButton5.TabStop = false;
            this.roundButton5.Click += new System.EventHandler(this.roundButton5_Click);
            // 
            // roundButton4
            // 
            this.roundButton4.BackColor = System.Drawing.Color.Transparent;
            this.roundButton4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton4.BorderColor = System.Drawing.Color.RoyalBlue;
            this.roundButton4.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton4.ButtonText = "出生証明書作成";
            this.roundButton4.CornerR = 10;
            this.roundButton4.Enabled = false;
            this.roundButton4.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton4.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton4.ForeColor = System.Drawing.Color.Gray;
            this.roundButton4.HighLightColor = System.Drawing.Color.White;
            this.roundButton4.Location = new System.Drawing.Point(60, 415);
            this.roundButton4.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton4.Name = "roundButton4";
            this.roundButton4.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton4.ShadowColor = System.Drawing.Color.Black;
            this.roundButton4.ShadowSize = 2;
            this.roundButton4.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton4.Size = new System.Drawing.Size(438, 77);
            this.roundButton4.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton4.TabIndex = 2;
            this.roundButton4.TabStop = false;
            // 
            // roundButton3
            // 
            this.roundButton3.BackColor = System.Drawing.Color.Transparent;
            this.roundButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton3.BorderColor = System.Drawing.Color.RoyalBlue;
            this.roundButton3.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton3.ButtonText = "死産証書（死胎検案書）作成";
            this.roundButton3.CornerR = 10;
            this.roundButton3.Enabled = false;
            this.roundButton3.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton3.ForeColor = System.Drawing.Color.Gray;
            this.roundButton3.HighLightColor = System.Drawing.Color.White;
            this.roundButton3.Location = new System.Drawing.Point(60, 232);
            this.roundButton3.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton3.ShadowColor = System.Drawing.Color.Black;
            this.roundButton3.ShadowSize = 2;
            this.roundButton3.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton3.Size = new System.Drawing.Size(438, 77);
            this.roundButton3.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton3.TabIndex = 1;
            this.roundButton3.TabStop = false;
            this.roundButton3.Click += new System.EventHandler(this.roundButton3_Click);
            // 
            // FormMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.roundButton8);
            this.Controls.Add(this.roundButton7);
            this.Controls.Add(this.roundButton2);
            this.Controls.Add(this.roundButton6);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.roundButton5);
            this.Controls.Add(this.roundButton4);
            this.Controls.Add(this.roundButton3);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormMenu";
            this.Text = "メインメニュー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMenu_FormClosing);
            this.Load += new System.EventHandler(this.FormMenu_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
