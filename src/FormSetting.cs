/*
 * Loads the values of sd.appSettings into the controls when the form loads and lets the user edit
 * them. The 参照 button fills the PDF folder box from a folder dialog. Save calls sd.ReLoad, copies
 * the control values back into sd.appSettings, calls sd.Save and closes the form with OK. Close
 * ends the form with Cancel and leaves sd.appSettings as it was.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// システム設定。AppSettings の各項目を表示・編集し、保存で設定ファイルへ書き込みます。
    /// メニューの位置（MenuTop / MenuLeft）と印刷の選択（Print*）はここでは扱いません。
    /// </summary>
    public class FormSetting : DeathCertificate.BasicForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox9;
        private RoundButton roundButton1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox13;
        private RoundButton roundButton2;
        private RoundButton roundButton3;
        /// <summary>
        /// Only roundButton1_Click uses this dialog, and the same instance lives as long as the
        /// form, so a chosen path stays its SelectedPath for the next click.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;

        public FormSetting()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown, so the controls start from the stored
        /// settings, and Save later copies every control back.
        /// </summary>
        private void FormSetting_Load(object sender, EventArgs e)
        {
            AppSettings s = sd.appSettings;
            this.textBox1.Text = s.HospName;
            this.textBox2.Text = s.HospZip;
            this.textBox3.Text = s.HospAddr1;
            this.textBox4.Text = s.HospAddr2;
            this.textBox5.Text = s.DBServer;
            this.textBox6.Text = s.DBFile;
            this.checkBox1.Checked = s.MicanCon;
            this.textBox7.Text = s.MicanFDB;
            this.checkBox2.Checked = s.QuarivoCon;
            this.textBox8.Text = s.QuarivoFDB;
            this.textBox9.Text = s.PdfFolder;
            this.textBox10.Text = s.hpkiApp;
            this.textBox11.Text = s.hpkiCert;
            // 範囲外の値（手で書き換えられた設定ファイルなど）は先頭の項目として表示します。
            this.comboBox1.SelectedIndex = (s.MarkPos >= 0 && s.MarkPos < this.comboBox1.Items.Count) ? s.MarkPos : 0;
            // This check works like the one for MarkPos: with the 8 colour items, a stored
            // MarkColor of 8 or -1 shows index 0 (黒).
            this.comboBox2.SelectedIndex = (s.MarkColor >= 0 && s.MarkColor < this.comboBox2.Items.Count) ? s.MarkColor : 0;
            // MarkText is the one text field that Save does not trim, so any leading or trailing
            // spaces loaded here survive a save.
            this.textBox12.Text = s.MarkText;
            this.textBox13.Text = s.ManualPDFFile;
        }

        /// <summary>
        /// PDF出力先の参照
        /// </summary>
        private void roundButton1_Click(object sender, EventArgs e)
        {
            // A path that is empty or does not exist is not passed to the dialog, so the dialog
            // opens on whatever SelectedPath it already has.
            if (Directory.Exists(this.textBox9.Text))
            {
                this.folderBrowserDialog1.SelectedPath = this.textBox9.Text;
            }
            // If the user cancels the dialog, textBox9 keeps its current text.
            if (this.folderBrowserDialog1.ShowDialog(this) == DialogResult.OK)
            {
                this.textBox9.Text = this.folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// 保存：画面の値を設定へ写して設定ファイルに書き込み、閉じます。
        /// </summary>
        private void roundButton2_Click(object sender, EventArgs e)
        {
            // 他PCやメニューで書き換えられた項目（メニュー位置など）を残すため、読み直してから写します。
            sd.ReLoad();
            AppSettings s = sd.appSettings;
            // Each text field except MarkText is trimmed, so " 123-4567 " is stored as "123-4567"
            // and a field of only spaces is stored as an empty string.
            s.HospName = this.textBox1.Text.Trim();
            s.HospZip = this.textBox2.Text.Trim();
            s.HospAddr1 = this.textBox3.Text.Trim();
            s.HospAddr2 = this.textBox4.Text.Trim();
            s.DBServer = this.textBox5.Text.Trim();
            s.DBFile = this.textBox6.Text.Trim();
            s.MicanCon = this.checkBox1.Checked;
            s.MicanFDB = this.textBox7.Text.Trim();
            s.QuarivoCon = this.checkBox2.Checked;
            s.QuarivoFDB = this.textBox8.Text.Trim();
            s.PdfFolder = this.textBox9.Text.Trim();
            s.hpkiApp = this.textBox10.Text.Trim();
            s.hpkiCert = this.textBox11.Text.Trim();
            // SelectedIndex is -1 when nothing is selected, and that is stored as 0 instead of a
            // negative index.
            s.MarkPos = this.comboBox1.SelectedIndex < 0 ? 0 : this.comboBox1.SelectedIndex;
            s.MarkColor = this.comboBox2.SelectedIndex < 0 ? 0 : this.comboBox2.SelectedIndex;
            s.MarkText = this.textBox12.Text;
            s.ManualPDFFile = this.textBox13.Text.Trim();
            // If Save throws, the next two lines do not run, so the form stays open and no OK
            // result is set.
            sd.Save();
            // The caller can test for OK to know that the settings were written.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 閉じる：保存せずに閉じます。
        /// </summary>
        private void roundButton3_Click(object sender, EventArgs e)
        {
            // The form only writes to sd.appSettings in the save handler, so closing here discards
            // every edit made in the controls.
            this.DialogResult = DialogResult.Cancel;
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

        /// <summary>
        /// The order of the combo box items fixes the integers that are saved: MarkPos 0–3 are 左上,
        /// 左下, 右上 and 右下, and MarkColor 0–7 go from 黒 to 灰色. Reordering the items would change what
        /// existing settings mean.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.roundButton3 = new DeathCertificate.RoundButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(40, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "医療機関名";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox1.Location = new System.Drawing.Point(300, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(500, 23);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(40, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "郵便番号";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox2.Location = new System.Drawing.Point(300, 56);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(120, 23);
            this.textBox2.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(40, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "住所１";
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox3.Location = new System.Drawing.Point(300, 92);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(600, 23);
            this.textBox3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(40, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "住所２";
            // 
            // textBox4
            // 
            this.textBox4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox4.Location = new System.Drawing.Point(300, 128);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(600, 23);
            this.textBox4.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(40, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "データベースサーバー";
            // 
            // textBox5
            // 
            this.textBox5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox5.Location = new System.Drawing.Point(300, 164);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(250, 23);
            this.textBox5.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(40, 204);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "データベースファイル";
            // 
            // textBox6
            // 
            this.textBox6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox6.Location = new System.Drawing.Point(300, 200);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(600, 23);
            this.textBox6.TabIndex = 11;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox1.Location = new System.Drawing.Point(300, 236);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(180, 20);
            this.checkBox1.TabIndex = 12;
            this.checkBox1.Text = "電子カルテと連携する";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(40, 276);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(208, 16);
            this.label7.TabIndex = 13;
            this.label7.Text = "電子カルテ データフォルダ";
            // 
            // textBox7
            // 
            this.textBox7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox7.Location = new System.Drawing.Point(300, 272);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(600, 23);
            this.textBox7.TabIndex = 14;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox2.Location = new System.Drawing.Point(300, 308);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(276, 20);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.Text = "カルテDBに死亡フラグを書き込む";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.Location = new System.Drawing.Point(40, 348);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(208, 16);
            this.label8.TabIndex = 16;
            this.label8.Text = "カルテDB データフォルダ";
            // 
            // textBox8
            // 
            this.textBox8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox8.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox8.Location = new System.Drawing.Point(300, 344);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(600, 23);
            this.textBox8.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(40, 384);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "PDF出力先";
            // 
            // textBox9
            // 
            this.textBox9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox9.Location = new System.Drawing.Point(300, 380);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(500, 23);
            this.textBox9.TabIndex = 19;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "参照";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(810, 376);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(90, 32);
            this.roundButton1.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton1.TabIndex = 20;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(40, 420);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(192, 16);
            this.label10.TabIndex = 21;
            this.label10.Text = "電子署名アプリケーション";
            // 
            // textBox10
            // 
            this.textBox10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox10.Location = new System.Drawing.Point(300, 416);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(600, 23);
            this.textBox10.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(40, 456);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 16);
            this.label11.TabIndex = 23;
            this.label11.Text = "電子署名 証明書";
            // 
            // textBox11
            // 
            this.textBox11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox11.Location = new System.Drawing.Point(300, 452);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(600, 23);
            this.textBox11.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(40, 492);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 16);
            this.label12.TabIndex = 25;
            this.label12.Text = "添付マーク位置";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "左上",
            "左下",
            "右上",
            "右下"});
            this.comboBox1.Location = new System.Drawing.Point(300, 488);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 24);
            this.comboBox1.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(460, 492);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 16);
            this.label13.TabIndex = 27;
            this.label13.Text = "色";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "黒",
            "赤",
            "青",
            "緑",
            "黄",
            "橙",
            "水色",
            "灰色"});
            this.comboBox2.Location = new System.Drawing.Point(500, 488);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 24);
            this.comboBox2.TabIndex = 28;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(40, 528);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 16);
            this.label14.TabIndex = 29;
            this.label14.Text = "添付マーク文字";
            // 
            // textBox12
            // 
            this.textBox12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox12.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox12.Location = new System.Drawing.Point(300, 524);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(300, 23);
            this.textBox12.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label15.Location = new System.Drawing.Point(40, 564);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(160, 16);
            this.label15.TabIndex = 31;
            this.label15.Text = "マニュアル（PDF）";
            // 
            // textBox13
            // 
            this.textBox13.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox13.Location = new System.Drawing.Point(300, 560);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(600, 23);
            this.textBox13.TabIndex = 32;
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "保存";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(500, 620);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(221, 77);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton2.TabIndex = 33;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // roundButton3
            // 
            this.roundButton3.BackColor = System.Drawing.Color.Transparent;
            this.roundButton3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton3.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton3.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton3.ButtonText = "閉じる";
            this.roundButton3.CornerR = 10;
            this.roundButton3.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton3.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton3.HighLightColor = System.Drawing.Color.White;
            this.roundButton3.Location = new System.Drawing.Point(739, 620);
            this.roundButton3.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton3.ShadowColor = System.Drawing.Color.Black;
            this.roundButton3.ShadowSize = 2;
            this.roundButton3.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton3.Size = new System.Drawing.Size(221, 77);
            this.roundButton3.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton3.TabIndex = 34;
            this.roundButton3.Click += new System.EventHandler(this.roundButton3_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "PDF出力先のフォルダを選択してください。";
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBox11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textBox12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textBox13);
            this.Controls.Add(this.roundButton2);
            this.Controls.Add(this.roundButton3);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "システム設定";
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
