namespace DeathCertificate
{
    public partial class FormCertificate
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.選択1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本情報2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死亡の原因3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手術欄4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.解剖5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ａｉ6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死因究明検査7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死因種類8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.外因死追加事項9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生後１年未満追記事項AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.その他BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.マニュアルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelSelect = new DeathCertificate.SectionPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panelBasic = new DeathCertificate.SectionPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.roundButton76 = new DeathCertificate.RoundButton();
            this.panelSiin = new DeathCertificate.SectionPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.panelSyujutu = new DeathCertificate.SectionPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.panelKaibo = new DeathCertificate.SectionPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.radioButton21 = new System.Windows.Forms.RadioButton();
            this.radioButton22 = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.panelAI = new DeathCertificate.SectionPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.label38 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.panelKyumei = new DeathCertificate.SectionPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.label43 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.panelSyurui = new DeathCertificate.SectionPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton23 = new System.Windows.Forms.RadioButton();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.radioButton24 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.panelGaiin = new DeathCertificate.SectionPanel();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.panelSeigo = new DeathCertificate.SectionPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton52 = new System.Windows.Forms.RadioButton();
            this.radioButton51 = new System.Windows.Forms.RadioButton();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.radioButton50 = new System.Windows.Forms.RadioButton();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.radioButton53 = new System.Windows.Forms.RadioButton();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.panelSonota = new DeathCertificate.SectionPanel();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.labelHosp = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.labelHospZip = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.labelHospAddr1 = new System.Windows.Forms.Label();
            this.labelHospAddr2 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.labelDoctor = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.roundButton78 = new DeathCertificate.RoundButton();
            this.roundButton79 = new DeathCertificate.RoundButton();
            this.roundButton77 = new DeathCertificate.RoundButton();
            this.menuStrip1.SuspendLayout();
            this.panelSelect.SuspendLayout();
            this.panelBasic.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelSiin.SuspendLayout();
            this.panelSyujutu.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelKaibo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelAI.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panelKyumei.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panelSyurui.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panelGaiin.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.panelSeigo.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panelSonota.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.選択1ToolStripMenuItem,
            this.基本情報2ToolStripMenuItem,
            this.死亡の原因3ToolStripMenuItem,
            this.手術欄4ToolStripMenuItem,
            this.解剖5ToolStripMenuItem,
            this.ａｉ6ToolStripMenuItem,
            this.死因究明検査7ToolStripMenuItem,
            this.死因種類8ToolStripMenuItem,
            this.外因死追加事項9ToolStripMenuItem,
            this.生後１年未満追記事項AToolStripMenuItem,
            this.その他BToolStripMenuItem,
            this.マニュアルToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 選択1ToolStripMenuItem
            // 
            this.選択1ToolStripMenuItem.Name = "選択1ToolStripMenuItem";
            this.選択1ToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.選択1ToolStripMenuItem.Text = "選択(&1)";
            this.選択1ToolStripMenuItem.Click += new System.EventHandler(this.選択1ToolStripMenuItem_Click);
            // 
            // 基本情報2ToolStripMenuItem
            // 
            this.基本情報2ToolStripMenuItem.Name = "基本情報2ToolStripMenuItem";
            this.基本情報2ToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.基本情報2ToolStripMenuItem.Text = "基本情報(&2)";
            this.基本情報2ToolStripMenuItem.Click += new System.EventHandler(this.基本情報2ToolStripMenuItem_Click);
            // 
            // 死亡の原因3ToolStripMenuItem
            // 
            this.死亡の原因3ToolStripMenuItem.Name = "死亡の原因3ToolStripMenuItem";
            this.死亡の原因3ToolStripMenuItem.Size = new System.Drawing.Size(118, 20);
            this.死亡の原因3ToolStripMenuItem.Text = "死亡の原因(&3)";
            this.死亡の原因3ToolStripMenuItem.Click += new System.EventHandler(this.死亡の原因3ToolStripMenuItem_Click);
            // 
            // 手術欄4ToolStripMenuItem
            // 
            this.手術欄4ToolStripMenuItem.Name = "手術欄4ToolStripMenuItem";
            this.手術欄4ToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.手術欄4ToolStripMenuItem.Text = "手術欄(&4)";
            this.手術欄4ToolStripMenuItem.Click += new System.EventHandler(this.手術欄4ToolStripMenuItem_Click);
            // 
            // 解剖5ToolStripMenuItem
            // 
            this.解剖5ToolStripMenuItem.Name = "解剖5ToolStripMenuItem";
            this.解剖5ToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.解剖5ToolStripMenuItem.Text = "解剖(&5)";
            this.解剖5ToolStripMenuItem.Click += new System.EventHandler(this.解剖5ToolStripMenuItem_Click);
            // 
            // ａｉ6ToolStripMenuItem
            // 
            this.ａｉ6ToolStripMenuItem.Name = "ａｉ6ToolStripMenuItem";
            this.ａｉ6ToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.ａｉ6ToolStripMenuItem.Text = "Ａｉ(&6)";
            this.ａｉ6ToolStripMenuItem.Click += new System.EventHandler(this.ａｉ6ToolStripMenuItem_Click);
            // 
            // 死因究明検査7ToolStripMenuItem
            // 
            this.死因究明検査7ToolStripMenuItem.Name = "死因究明検査7ToolStripMenuItem";
            this.死因究明検査7ToolStripMenuItem.Size = new System.Drawing.Size(134, 20);
            this.死因究明検査7ToolStripMenuItem.Text = "死因究明検査(&7)";
            this.死因究明検査7ToolStripMenuItem.Click += new System.EventHandler(this.死因究明検査7ToolStripMenuItem_Click);
            // 
            // 死因種類8ToolStripMenuItem
            // 
            this.死因種類8ToolStripMenuItem.Name = "死因種類8ToolStripMenuItem";
            this.死因種類8ToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
            this.死因種類8ToolStripMenuItem.Text = "死因種類(&8)";
            this.死因種類8ToolStripMenuItem.Click += new System.EventHandler(this.死因種類8ToolStripMenuItem_Click);
            // 
            // 外因死追加事項9ToolStripMenuItem
            // 
            this.外因死追加事項9ToolStripMenuItem.Name = "外因死追加事項9ToolStripMenuItem";
            this.外因死追加事項9ToolStripMenuItem.Size = new System.Drawing.Size(150, 20);
            this.外因死追加事項9ToolStripMenuItem.Text = "外因死追加事項(&9)";
            this.外因死追加事項9ToolStripMenuItem.Click += new System.EventHandler(this.外因死追加事項9ToolStripMenuItem_Click);
            // 
            // 生後１年未満追記事項AToolStripMenuItem
            // 
            this.生後１年未満追記事項AToolStripMenuItem.Name = "生後１年未満追記事項AToolStripMenuItem";
            this.生後１年未満追記事項AToolStripMenuItem.Size = new System.Drawing.Size(134, 20);
            this.生後１年未満追記事項AToolStripMenuItem.Text = "生後１年未満(&A)";
            this.生後１年未満追記事項AToolStripMenuItem.Click += new System.EventHandler(this.生後１年未満追記事項AToolStripMenuItem_Click);
            // 
            // その他BToolStripMenuItem
            // 
            this.その他BToolStripMenuItem.Name = "その他BToolStripMenuItem";
            this.その他BToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.その他BToolStripMenuItem.Text = "その他(&B)";
            this.その他BToolStripMenuItem.Click += new System.EventHandler(this.その他BToolStripMenuItem_Click);
            // 
            // マニュアルToolStripMenuItem
            // 
            this.マニュアルToolStripMenuItem.Name = "マニュアルToolStripMenuItem";
            this.マニュアルToolStripMenuItem.Size = new System.Drawing.Size(118, 20);
            this.マニュアルToolStripMenuItem.Text = "マニュアル(&M)";
            this.マニュアルToolStripMenuItem.Click += new System.EventHandler(this.マニュアルToolStripMenuItem_Click);
            // 
            // panelSelect
            // 
            this.panelSelect.Controls.Add(this.label1);
            this.panelSelect.Controls.Add(this.radioButton1);
            this.panelSelect.Controls.Add(this.radioButton2);
            this.panelSelect.Controls.Add(this.label2);
            this.panelSelect.Location = new System.Drawing.Point(10, 32);
            this.panelSelect.Name = "panelSelect";
            this.panelSelect.Size = new System.Drawing.Size(988, 624);
            this.panelSelect.TabIndex = 1;
            this.panelSelect.Enter += new System.EventHandler(this.panelSelect_Enter);
            this.panelSelect.VisibleChanged += new System.EventHandler(this.panelSelect_VisibleChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(256, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "作成する書類を選択してください。";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(80, 90);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(100, 20);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.Text = "死亡診断書";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(80, 130);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(100, 20);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.Text = "死体検案書";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 200);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(632, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "画面上部のメニューから各項目を選んで入力し、「その他」の画面でPDFを出力します。";
            // 
            // panelBasic
            // 
            this.panelBasic.Controls.Add(this.label3);
            this.panelBasic.Controls.Add(this.textBox1);
            this.panelBasic.Controls.Add(this.label4);
            this.panelBasic.Controls.Add(this.textBox2);
            this.panelBasic.Controls.Add(this.label5);
            this.panelBasic.Controls.Add(this.textBox3);
            this.panelBasic.Controls.Add(this.label6);
            this.panelBasic.Controls.Add(this.label7);
            this.panelBasic.Controls.Add(this.textBox4);
            this.panelBasic.Controls.Add(this.label8);
            this.panelBasic.Controls.Add(this.label9);
            this.panelBasic.Controls.Add(this.textBox5);
            this.panelBasic.Controls.Add(this.label10);
            this.panelBasic.Controls.Add(this.textBox6);
            this.panelBasic.Controls.Add(this.textBox7);
            this.panelBasic.Controls.Add(this.label11);
            this.panelBasic.Controls.Add(this.textBox8);
            this.panelBasic.Controls.Add(this.label12);
            this.panelBasic.Controls.Add(this.textBox9);
            this.panelBasic.Controls.Add(this.label13);
            this.panelBasic.Controls.Add(this.textBox10);
            this.panelBasic.Controls.Add(this.label14);
            this.panelBasic.Controls.Add(this.textBox11);
            this.panelBasic.Controls.Add(this.label15);
            this.panelBasic.Controls.Add(this.textBox12);
            this.panelBasic.Controls.Add(this.label16);
            this.panelBasic.Controls.Add(this.textBox13);
            this.panelBasic.Controls.Add(this.comboBox1);
            this.panelBasic.Controls.Add(this.label17);
            this.panelBasic.Controls.Add(this.groupBox1);
            this.panelBasic.Controls.Add(this.label18);
            this.panelBasic.Controls.Add(this.textBox14);
            this.panelBasic.Controls.Add(this.label19);
            this.panelBasic.Controls.Add(this.textBox15);
            this.panelBasic.Controls.Add(this.roundButton76);
            this.panelBasic.Location = new System.Drawing.Point(10, 32);
            this.panelBasic.Name = "panelBasic";
            this.panelBasic.Size = new System.Drawing.Size(988, 624);
            this.panelBasic.TabIndex = 2;
            this.panelBasic.Visible = false;
            this.panelBasic.Enter += new System.EventHandler(this.panelBasic_Enter);
            this.panelBasic.VisibleChanged += new System.EventHandler(this.panelBasic_VisibleChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "氏名";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("IPAmj明朝", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox1.Location = new System.Drawing.Point(170, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 24);
            this.textBox1.TabIndex = 1;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "ふりがな";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(620, 17);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(340, 23);
            this.textBox2.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "性別";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(170, 57);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(50, 23);
            this.textBox3.TabIndex = 5;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(230, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 16);
            this.label6.TabIndex = 6;
            this.label6.Text = "（1:男　2:女）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(500, 60);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 16);
            this.label7.TabIndex = 7;
            this.label7.Text = "年齢";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(620, 57);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(60, 23);
            this.textBox4.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(685, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 16);
            this.label8.TabIndex = 9;
            this.label8.Text = "歳";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "郵便番号";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(170, 97);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(120, 23);
            this.textBox5.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 12;
            this.label10.Text = "住所";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(170, 137);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(790, 23);
            this.textBox6.TabIndex = 13;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(170, 172);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(790, 23);
            this.textBox7.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 215);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 16);
            this.label11.TabIndex = 15;
            this.label11.Text = "電話番号";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(170, 212);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(200, 23);
            this.textBox8.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(500, 215);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 16);
            this.label12.TabIndex = 17;
            this.label12.Text = "FAX";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(620, 212);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(200, 23);
            this.textBox9.TabIndex = 18;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 16);
            this.label13.TabIndex = 19;
            this.label13.Text = "生年月日";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(170, 252);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(250, 23);
            this.textBox10.TabIndex = 20;
            this.textBox10.Leave += new System.EventHandler(this.textBox10_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(500, 255);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 16);
            this.label14.TabIndex = 21;
            this.label14.Text = "生まれた時刻";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(620, 252);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(200, 23);
            this.textBox11.TabIndex = 22;
            this.textBox11.Leave += new System.EventHandler(this.textBox11_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 295);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 16);
            this.label15.TabIndex = 23;
            this.label15.Text = "死亡日";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(170, 292);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(250, 23);
            this.textBox12.TabIndex = 24;
            this.textBox12.Leave += new System.EventHandler(this.textBox12_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(500, 295);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 16);
            this.label16.TabIndex = 25;
            this.label16.Text = "死亡時刻";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(620, 292);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(160, 23);
            this.textBox13.TabIndex = 26;
            this.textBox13.Leave += new System.EventHandler(this.textBox13_Leave);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "推定",
            "頃",
            "不詳"});
            this.comboBox1.Location = new System.Drawing.Point(790, 292);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 24);
            this.comboBox1.TabIndex = 27;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 330);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(752, 16);
            this.label17.TabIndex = 28;
            this.label17.Text = "日付は「S150315」（元号の頭文字＋年月日）、時刻は「1430」のように入力できます。";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.radioButton6);
            this.groupBox1.Controls.Add(this.radioButton7);
            this.groupBox1.Controls.Add(this.radioButton8);
            this.groupBox1.Controls.Add(this.radioButton9);
            this.groupBox1.Location = new System.Drawing.Point(20, 360);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(940, 90);
            this.groupBox1.TabIndex = 29;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "死亡したところの種別";
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(20, 25);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(52, 20);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.Text = "病院";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(120, 25);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(68, 20);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "診療所";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(240, 25);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(244, 20);
            this.radioButton5.TabIndex = 2;
            this.radioButton5.Text = "介護医療院・介護老人保健施設";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(520, 25);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(68, 20);
            this.radioButton6.TabIndex = 3;
            this.radioButton6.Text = "助産所";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(20, 57);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(100, 20);
            this.radioButton7.TabIndex = 4;
            this.radioButton7.Text = "老人ホーム";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(160, 57);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(52, 20);
            this.radioButton8.TabIndex = 5;
            this.radioButton8.Text = "自宅";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Location = new System.Drawing.Point(260, 57);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(68, 20);
            this.radioButton9.TabIndex = 6;
            this.radioButton9.Text = "その他";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 470);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(112, 16);
            this.label18.TabIndex = 30;
            this.label18.Text = "死亡したところ";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(170, 467);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(790, 23);
            this.textBox14.TabIndex = 31;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 510);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 16);
            this.label19.TabIndex = 32;
            this.label19.Text = "施設の名称";
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(170, 507);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(790, 23);
            this.textBox15.TabIndex = 33;
            // 
            // roundButton76
            // 
            this.roundButton76.BackColor = System.Drawing.Color.Transparent;
            this.roundButton76.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton76.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton76.ButtonText = "戻る";
            this.roundButton76.CornerR = 10;
            this.roundButton76.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton76.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton76.HighLightColor = System.Drawing.Color.White;
            this.roundButton76.Location = new System.Drawing.Point(20, 555);
            this.roundButton76.Name = "roundButton76";
            this.roundButton76.ShadowColor = System.Drawing.Color.Black;
            this.roundButton76.ShadowSize = 2;
            this.roundButton76.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton76.Size = new System.Drawing.Size(150, 50);
            this.roundButton76.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton76.TabIndex = 34;
            this.roundButton76.Click += new System.EventHandler(this.roundButton76_Click);
            // 
            // panelSiin
            // 
            this.panelSiin.Controls.Add(this.label20);
            this.panelSiin.Controls.Add(this.label21);
            this.panelSiin.Controls.Add(this.label22);
            this.panelSiin.Controls.Add(this.label23);
            this.panelSiin.Controls.Add(this.label24);
            this.panelSiin.Controls.Add(this.textBox16);
            this.panelSiin.Controls.Add(this.textBox20);
            this.panelSiin.Controls.Add(this.textBox21);
            this.panelSiin.Controls.Add(this.label25);
            this.panelSiin.Controls.Add(this.textBox17);
            this.panelSiin.Controls.Add(this.textBox23);
            this.panelSiin.Controls.Add(this.textBox22);
            this.panelSiin.Controls.Add(this.label26);
            this.panelSiin.Controls.Add(this.textBox18);
            this.panelSiin.Controls.Add(this.textBox25);
            this.panelSiin.Controls.Add(this.textBox24);
            this.panelSiin.Controls.Add(this.label27);
            this.panelSiin.Controls.Add(this.textBox19);
            this.panelSiin.Controls.Add(this.textBox27);
            this.panelSiin.Controls.Add(this.textBox26);
            this.panelSiin.Controls.Add(this.label28);
            this.panelSiin.Controls.Add(this.textBox30);
            this.panelSiin.Controls.Add(this.textBox29);
            this.panelSiin.Controls.Add(this.textBox28);
            this.panelSiin.Controls.Add(this.label29);
            this.panelSiin.Location = new System.Drawing.Point(10, 32);
            this.panelSiin.Name = "panelSiin";
            this.panelSiin.Size = new System.Drawing.Size(988, 624);
            this.panelSiin.TabIndex = 3;
            this.panelSiin.Visible = false;
            this.panelSiin.Enter += new System.EventHandler(this.panelSiin_Enter);
            this.panelSiin.VisibleChanged += new System.EventHandler(this.panelSiin_VisibleChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 16);
            this.label20.TabIndex = 0;
            this.label20.Text = "Ⅰ";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(180, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 16);
            this.label21.TabIndex = 1;
            this.label21.Text = "傷病名等";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(655, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 16);
            this.label22.TabIndex = 2;
            this.label22.Text = "ICD10";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(760, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(176, 32);
            this.label23.TabIndex = 3;
            this.label23.Text = "発病(発症)又は受傷から\r\n死亡までの期間";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 16);
            this.label24.TabIndex = 4;
            this.label24.Text = "(ア)直接死因";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(180, 50);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(460, 23);
            this.textBox16.TabIndex = 5;
            this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox16_KeyDown);
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(655, 50);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(90, 23);
            this.textBox20.TabIndex = 6;
            // 
            // textBox21
            // 
            this.textBox21.Location = new System.Drawing.Point(760, 50);
            this.textBox21.Name = "textBox21";
            this.textBox21.Size = new System.Drawing.Size(200, 23);
            this.textBox21.TabIndex = 7;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(20, 93);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(112, 16);
            this.label25.TabIndex = 8;
            this.label25.Text = "(イ)(ア)の原因";
            // 
            // textBox17
            // 
            this.textBox17.Location = new System.Drawing.Point(180, 90);
            this.textBox17.Name = "textBox17";
            this.textBox17.Size = new System.Drawing.Size(460, 23);
            this.textBox17.TabIndex = 9;
            this.textBox17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox17_KeyDown);
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(655, 90);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(90, 23);
            this.textBox23.TabIndex = 10;
            // 
            // textBox22
            // 
            this.textBox22.Location = new System.Drawing.Point(760, 90);
            this.textBox22.Name = "textBox22";
            this.textBox22.Size = new System.Drawing.Size(200, 23);
            this.textBox22.TabIndex = 11;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(20, 133);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(112, 16);
            this.label26.TabIndex = 12;
            this.label26.Text = "(ウ)(イ)の原因";
            // 
            // textBox18
            // 
            this.textBox18.Location = new System.Drawing.Point(180, 130);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(460, 23);
            this.textBox18.TabIndex = 13;
            this.textBox18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox18_KeyDown);
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(655, 130);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(90, 23);
            this.textBox25.TabIndex = 14;
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(760, 130);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(200, 23);
            this.textBox24.TabIndex = 15;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(20, 173);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(112, 16);
            this.label27.TabIndex = 16;
            this.label27.Text = "(エ)(ウ)の原因";
            // 
            // textBox19
            // 
            this.textBox19.Location = new System.Drawing.Point(180, 170);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(460, 23);
            this.textBox19.TabIndex = 17;
            this.textBox19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox19_KeyDown);
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(655, 170);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(90, 23);
            this.textBox27.TabIndex = 18;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(760, 170);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(200, 23);
            this.textBox26.TabIndex = 19;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 225);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(544, 16);
            this.label28.TabIndex = 20;
            this.label28.Text = "Ⅱ　直接には死因に関係しないがⅠ欄の傷病経過に影響を及ぼした傷病名等";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(180, 252);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(460, 23);
            this.textBox30.TabIndex = 21;
            this.textBox30.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox30_KeyDown);
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(655, 252);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(90, 23);
            this.textBox29.TabIndex = 22;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(760, 252);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(200, 23);
            this.textBox28.TabIndex = 23;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(20, 310);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(648, 16);
            this.label29.TabIndex = 24;
            this.label29.Text = "傷病名等の欄で Enter キーを押すと、傷病名を検索して選べます（ICD10 も入ります）。";
            // 
            // panelSyujutu
            // 
            this.panelSyujutu.Controls.Add(this.groupBox2);
            this.panelSyujutu.Controls.Add(this.label30);
            this.panelSyujutu.Controls.Add(this.panel1);
            this.panelSyujutu.Controls.Add(this.label31);
            this.panelSyujutu.Controls.Add(this.textBox31);
            this.panelSyujutu.Controls.Add(this.label32);
            this.panelSyujutu.Controls.Add(this.textBox32);
            this.panelSyujutu.Location = new System.Drawing.Point(10, 32);
            this.panelSyujutu.Name = "panelSyujutu";
            this.panelSyujutu.Size = new System.Drawing.Size(988, 624);
            this.panelSyujutu.TabIndex = 4;
            this.panelSyujutu.Visible = false;
            this.panelSyujutu.Enter += new System.EventHandler(this.panelSyujutu_Enter);
            this.panelSyujutu.VisibleChanged += new System.EventHandler(this.panelSyujutu_VisibleChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton10);
            this.groupBox2.Controls.Add(this.radioButton11);
            this.groupBox2.Location = new System.Drawing.Point(20, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 65);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "手術";
            // 
            // radioButton10
            // 
            this.radioButton10.AutoSize = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Location = new System.Drawing.Point(20, 28);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(36, 20);
            this.radioButton10.TabIndex = 0;
            this.radioButton10.Text = "無";
            // 
            // radioButton11
            // 
            this.radioButton11.AutoSize = true;
            this.radioButton11.Location = new System.Drawing.Point(120, 28);
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.Size = new System.Drawing.Size(36, 20);
            this.radioButton11.TabIndex = 1;
            this.radioButton11.Text = "有";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(310, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(64, 16);
            this.label30.TabIndex = 1;
            this.label30.Text = "記載方法";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton12);
            this.panel1.Controls.Add(this.radioButton13);
            this.panel1.Location = new System.Drawing.Point(400, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 36);
            this.panel1.TabIndex = 2;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoSize = true;
            this.radioButton12.Location = new System.Drawing.Point(5, 8);
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.Size = new System.Drawing.Size(52, 20);
            this.radioButton12.TabIndex = 0;
            this.radioButton12.Text = "別添";
            // 
            // radioButton13
            // 
            this.radioButton13.AutoSize = true;
            this.radioButton13.Checked = true;
            this.radioButton13.Location = new System.Drawing.Point(110, 8);
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.Size = new System.Drawing.Size(100, 20);
            this.radioButton13.TabIndex = 1;
            this.radioButton13.Text = "本欄に記載";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(20, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 16);
            this.label31.TabIndex = 3;
            this.label31.Text = "手術年月日";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(170, 97);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(250, 23);
            this.textBox31.TabIndex = 4;
            this.textBox31.Leave += new System.EventHandler(this.textBox31_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(20, 140);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(128, 16);
            this.label32.TabIndex = 5;
            this.label32.Text = "部位及び主要所見";
            // 
            // textBox32
            // 
            this.textBox32.AcceptsReturn = true;
            this.textBox32.Location = new System.Drawing.Point(20, 165);
            this.textBox32.Multiline = true;
            this.textBox32.Name = "textBox32";
            this.textBox32.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox32.Size = new System.Drawing.Size(940, 380);
            this.textBox32.TabIndex = 6;
            // 
            // panelKaibo
            // 
            this.panelKaibo.Controls.Add(this.groupBox3);
            this.panelKaibo.Controls.Add(this.label33);
            this.panelKaibo.Controls.Add(this.panel7);
            this.panelKaibo.Controls.Add(this.label34);
            this.panelKaibo.Controls.Add(this.panel6);
            this.panelKaibo.Controls.Add(this.label35);
            this.panelKaibo.Controls.Add(this.textBox34);
            this.panelKaibo.Controls.Add(this.label36);
            this.panelKaibo.Controls.Add(this.textBox33);
            this.panelKaibo.Location = new System.Drawing.Point(10, 32);
            this.panelKaibo.Name = "panelKaibo";
            this.panelKaibo.Size = new System.Drawing.Size(988, 624);
            this.panelKaibo.TabIndex = 5;
            this.panelKaibo.Visible = false;
            this.panelKaibo.Enter += new System.EventHandler(this.panelKaibo_Enter);
            this.panelKaibo.VisibleChanged += new System.EventHandler(this.panelKaibo_VisibleChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton17);
            this.groupBox3.Controls.Add(this.radioButton16);
            this.groupBox3.Location = new System.Drawing.Point(20, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(260, 65);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "解剖";
            // 
            // radioButton17
            // 
            this.radioButton17.AutoSize = true;
            this.radioButton17.Checked = true;
            this.radioButton17.Location = new System.Drawing.Point(20, 28);
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.Size = new System.Drawing.Size(36, 20);
            this.radioButton17.TabIndex = 0;
            this.radioButton17.Text = "無";
            // 
            // radioButton16
            // 
            this.radioButton16.AutoSize = true;
            this.radioButton16.Location = new System.Drawing.Point(120, 28);
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.Size = new System.Drawing.Size(36, 20);
            this.radioButton16.TabIndex = 1;
            this.radioButton16.Text = "有";
            this.radioButton16.CheckedChanged += new System.EventHandler(this.radioButton16_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(310, 40);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(64, 16);
            this.label33.TabIndex = 1;
            this.label33.Text = "記載方法";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.radioButton14);
            this.panel7.Controls.Add(this.radioButton15);
            this.panel7.Location = new System.Drawing.Point(400, 32);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(400, 36);
            this.panel7.TabIndex = 2;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoSize = true;
            this.radioButton14.Location = new System.Drawing.Point(5, 8);
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.Size = new System.Drawing.Size(52, 20);
            this.radioButton14.TabIndex = 0;
            this.radioButton14.Text = "別添";
            // 
            // radioButton15
            // 
            this.radioButton15.AutoSize = true;
            this.radioButton15.Checked = true;
            this.radioButton15.Location = new System.Drawing.Point(110, 8);
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.Size = new System.Drawing.Size(100, 20);
            this.radioButton15.TabIndex = 1;
            this.radioButton15.Text = "本欄に記載";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(20, 100);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 16);
            this.label34.TabIndex = 3;
            this.label34.Text = "解剖の種類";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButton18);
            this.panel6.Controls.Add(this.radioButton19);
            this.panel6.Controls.Add(this.radioButton20);
            this.panel6.Controls.Add(this.radioButton21);
            this.panel6.Controls.Add(this.radioButton22);
            this.panel6.Location = new System.Drawing.Point(170, 92);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(790, 66);
            this.panel6.TabIndex = 4;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoSize = true;
            this.radioButton18.Checked = true;
            this.radioButton18.Location = new System.Drawing.Point(5, 5);
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.Size = new System.Drawing.Size(84, 20);
            this.radioButton18.TabIndex = 0;
            this.radioButton18.Text = "行政解剖";
            // 
            // radioButton19
            // 
            this.radioButton19.AutoSize = true;
            this.radioButton19.Location = new System.Drawing.Point(130, 5);
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.Size = new System.Drawing.Size(84, 20);
            this.radioButton19.TabIndex = 1;
            this.radioButton19.Text = "司法解剖";
            // 
            // radioButton20
            // 
            this.radioButton20.AutoSize = true;
            this.radioButton20.Location = new System.Drawing.Point(255, 5);
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.Size = new System.Drawing.Size(84, 20);
            this.radioButton20.TabIndex = 2;
            this.radioButton20.Text = "新法解剖";
            // 
            // radioButton21
            // 
            this.radioButton21.AutoSize = true;
            this.radioButton21.Location = new System.Drawing.Point(380, 5);
            this.radioButton21.Name = "radioButton21";
            this.radioButton21.Size = new System.Drawing.Size(84, 20);
            this.radioButton21.TabIndex = 3;
            this.radioButton21.Text = "承諾解剖";
            // 
            // radioButton22
            // 
            this.radioButton22.AutoSize = true;
            this.radioButton22.Location = new System.Drawing.Point(5, 37);
            this.radioButton22.Name = "radioButton22";
            this.radioButton22.Size = new System.Drawing.Size(228, 20);
            this.radioButton22.TabIndex = 4;
            this.radioButton22.Text = "病理解剖（系統解剖を含む）";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(20, 180);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 16);
            this.label35.TabIndex = 5;
            this.label35.Text = "解剖年月日";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(170, 177);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(250, 23);
            this.textBox34.TabIndex = 6;
            this.textBox34.Leave += new System.EventHandler(this.textBox34_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(20, 220);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(64, 16);
            this.label36.TabIndex = 7;
            this.label36.Text = "主要所見";
            // 
            // textBox33
            // 
            this.textBox33.AcceptsReturn = true;
            this.textBox33.Location = new System.Drawing.Point(20, 245);
            this.textBox33.Multiline = true;
            this.textBox33.Name = "textBox33";
            this.textBox33.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox33.Size = new System.Drawing.Size(940, 300);
            this.textBox33.TabIndex = 8;
            // 
            // panelAI
            // 
            this.panelAI.Controls.Add(this.groupBox4);
            this.panelAI.Controls.Add(this.label37);
            this.panelAI.Controls.Add(this.panel10);
            this.panelAI.Controls.Add(this.label38);
            this.panelAI.Controls.Add(this.panel8);
            this.panelAI.Controls.Add(this.label39);
            this.panelAI.Controls.Add(this.textBox37);
            this.panelAI.Controls.Add(this.label40);
            this.panelAI.Controls.Add(this.textBox38);
            this.panelAI.Controls.Add(this.label41);
            this.panelAI.Controls.Add(this.textBox36);
            this.panelAI.Controls.Add(this.label42);
            this.panelAI.Controls.Add(this.textBox35);
            this.panelAI.Location = new System.Drawing.Point(10, 32);
            this.panelAI.Name = "panelAI";
            this.panelAI.Size = new System.Drawing.Size(988, 624);
            this.panelAI.TabIndex = 6;
            this.panelAI.Visible = false;
            this.panelAI.Enter += new System.EventHandler(this.panelAI_Enter);
            this.panelAI.VisibleChanged += new System.EventHandler(this.panelAI_VisibleChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radioButton31);
            this.groupBox4.Controls.Add(this.radioButton30);
            this.groupBox4.Location = new System.Drawing.Point(20, 15);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(260, 65);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ａｉ（死亡時画像診断）";
            // 
            // radioButton31
            // 
            this.radioButton31.AutoSize = true;
            this.radioButton31.Checked = true;
            this.radioButton31.Location = new System.Drawing.Point(20, 28);
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.Size = new System.Drawing.Size(36, 20);
            this.radioButton31.TabIndex = 0;
            this.radioButton31.Text = "無";
            // 
            // radioButton30
            // 
            this.radioButton30.AutoSize = true;
            this.radioButton30.Location = new System.Drawing.Point(120, 28);
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.Size = new System.Drawing.Size(36, 20);
            this.radioButton30.TabIndex = 1;
            this.radioButton30.Text = "有";
            this.radioButton30.CheckedChanged += new System.EventHandler(this.radioButton30_CheckedChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(310, 40);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(64, 16);
            this.label37.TabIndex = 1;
            this.label37.Text = "記載方法";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.radioButton28);
            this.panel10.Controls.Add(this.radioButton29);
            this.panel10.Location = new System.Drawing.Point(400, 32);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(400, 36);
            this.panel10.TabIndex = 2;
            // 
            // radioButton28
            // 
            this.radioButton28.AutoSize = true;
            this.radioButton28.Checked = true;
            this.radioButton28.Location = new System.Drawing.Point(5, 8);
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.Size = new System.Drawing.Size(52, 20);
            this.radioButton28.TabIndex = 0;
            this.radioButton28.Text = "別添";
            // 
            // radioButton29
            // 
            this.radioButton29.AutoSize = true;
            this.radioButton29.Location = new System.Drawing.Point(110, 8);
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.Size = new System.Drawing.Size(100, 20);
            this.radioButton29.TabIndex = 1;
            this.radioButton29.Text = "本欄に記載";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(20, 100);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(64, 16);
            this.label38.TabIndex = 3;
            this.label38.Text = "実施区分";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radioButton35);
            this.panel8.Controls.Add(this.radioButton36);
            this.panel8.Location = new System.Drawing.Point(170, 92);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(300, 36);
            this.panel8.TabIndex = 4;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoSize = true;
            this.radioButton35.Location = new System.Drawing.Point(5, 8);
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.Size = new System.Drawing.Size(52, 20);
            this.radioButton35.TabIndex = 0;
            this.radioButton35.Text = "警察";
            // 
            // radioButton36
            // 
            this.radioButton36.AutoSize = true;
            this.radioButton36.Checked = true;
            this.radioButton36.Location = new System.Drawing.Point(105, 8);
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.Size = new System.Drawing.Size(52, 20);
            this.radioButton36.TabIndex = 1;
            this.radioButton36.Text = "病院";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(20, 140);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(48, 16);
            this.label39.TabIndex = 5;
            this.label39.Text = "依頼元";
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(170, 137);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(300, 23);
            this.textBox37.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(500, 140);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(48, 16);
            this.label40.TabIndex = 7;
            this.label40.Text = "依頼者";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(620, 137);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(340, 23);
            this.textBox38.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(20, 180);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(48, 16);
            this.label41.TabIndex = 9;
            this.label41.Text = "実施日";
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(170, 177);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(250, 23);
            this.textBox36.TabIndex = 10;
            this.textBox36.Leave += new System.EventHandler(this.textBox36_Leave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(20, 220);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(32, 16);
            this.label42.TabIndex = 11;
            this.label42.Text = "所見";
            // 
            // textBox35
            // 
            this.textBox35.AcceptsReturn = true;
            this.textBox35.Location = new System.Drawing.Point(20, 245);
            this.textBox35.Multiline = true;
            this.textBox35.Name = "textBox35";
            this.textBox35.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox35.Size = new System.Drawing.Size(940, 300);
            this.textBox35.TabIndex = 12;
            // 
            // panelKyumei
            // 
            this.panelKyumei.Controls.Add(this.groupBox5);
            this.panelKyumei.Controls.Add(this.label43);
            this.panelKyumei.Controls.Add(this.panel12);
            this.panelKyumei.Controls.Add(this.label44);
            this.panelKyumei.Controls.Add(this.textBox42);
            this.panelKyumei.Controls.Add(this.label45);
            this.panelKyumei.Controls.Add(this.textBox40);
            this.panelKyumei.Controls.Add(this.label46);
            this.panelKyumei.Controls.Add(this.textBox41);
            this.panelKyumei.Location = new System.Drawing.Point(10, 32);
            this.panelKyumei.Name = "panelKyumei";
            this.panelKyumei.Size = new System.Drawing.Size(988, 624);
            this.panelKyumei.TabIndex = 7;
            this.panelKyumei.Visible = false;
            this.panelKyumei.Enter += new System.EventHandler(this.panelKyumei_Enter);
            this.panelKyumei.VisibleChanged += new System.EventHandler(this.panelKyumei_VisibleChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton32);
            this.groupBox5.Controls.Add(this.radioButton27);
            this.groupBox5.Location = new System.Drawing.Point(20, 15);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(260, 65);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "死因究明検査";
            // 
            // radioButton32
            // 
            this.radioButton32.AutoSize = true;
            this.radioButton32.Checked = true;
            this.radioButton32.Location = new System.Drawing.Point(20, 28);
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.Size = new System.Drawing.Size(36, 20);
            this.radioButton32.TabIndex = 0;
            this.radioButton32.Text = "無";
            // 
            // radioButton27
            // 
            this.radioButton27.AutoSize = true;
            this.radioButton27.Location = new System.Drawing.Point(120, 28);
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.Size = new System.Drawing.Size(36, 20);
            this.radioButton27.TabIndex = 1;
            this.radioButton27.Text = "有";
            this.radioButton27.CheckedChanged += new System.EventHandler(this.radioButton27_CheckedChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(310, 40);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 16);
            this.label43.TabIndex = 1;
            this.label43.Text = "記載方法";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.radioButton25);
            this.panel12.Controls.Add(this.radioButton26);
            this.panel12.Location = new System.Drawing.Point(400, 32);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(400, 36);
            this.panel12.TabIndex = 2;
            // 
            // radioButton25
            // 
            this.radioButton25.AutoSize = true;
            this.radioButton25.Checked = true;
            this.radioButton25.Location = new System.Drawing.Point(5, 8);
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.Size = new System.Drawing.Size(52, 20);
            this.radioButton25.TabIndex = 0;
            this.radioButton25.Text = "別添";
            // 
            // radioButton26
            // 
            this.radioButton26.AutoSize = true;
            this.radioButton26.Location = new System.Drawing.Point(110, 8);
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.Size = new System.Drawing.Size(100, 20);
            this.radioButton26.TabIndex = 1;
            this.radioButton26.Text = "本欄に記載";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(20, 100);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 16);
            this.label44.TabIndex = 3;
            this.label44.Text = "実施日";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(170, 97);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(250, 23);
            this.textBox42.TabIndex = 4;
            this.textBox42.Leave += new System.EventHandler(this.textBox42_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(20, 140);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(64, 16);
            this.label45.TabIndex = 5;
            this.label45.Text = "実施検査";
            // 
            // textBox40
            // 
            this.textBox40.AcceptsReturn = true;
            this.textBox40.Location = new System.Drawing.Point(20, 165);
            this.textBox40.Multiline = true;
            this.textBox40.Name = "textBox40";
            this.textBox40.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox40.Size = new System.Drawing.Size(940, 170);
            this.textBox40.TabIndex = 6;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(20, 350);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(64, 16);
            this.label46.TabIndex = 7;
            this.label46.Text = "検査所見";
            // 
            // textBox41
            // 
            this.textBox41.AcceptsReturn = true;
            this.textBox41.Location = new System.Drawing.Point(20, 375);
            this.textBox41.Multiline = true;
            this.textBox41.Name = "textBox41";
            this.textBox41.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox41.Size = new System.Drawing.Size(940, 170);
            this.textBox41.TabIndex = 8;
            // 
            // panelSyurui
            // 
            this.panelSyurui.Controls.Add(this.groupBox6);
            this.panelSyurui.Location = new System.Drawing.Point(10, 32);
            this.panelSyurui.Name = "panelSyurui";
            this.panelSyurui.Size = new System.Drawing.Size(988, 624);
            this.panelSyurui.TabIndex = 8;
            this.panelSyurui.Visible = false;
            this.panelSyurui.Enter += new System.EventHandler(this.panelSyurui_Enter);
            this.panelSyurui.VisibleChanged += new System.EventHandler(this.panelSyurui_VisibleChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton23);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Controls.Add(this.label48);
            this.groupBox6.Controls.Add(this.radioButton24);
            this.groupBox6.Controls.Add(this.radioButton33);
            this.groupBox6.Controls.Add(this.radioButton34);
            this.groupBox6.Controls.Add(this.radioButton37);
            this.groupBox6.Controls.Add(this.radioButton38);
            this.groupBox6.Controls.Add(this.radioButton39);
            this.groupBox6.Controls.Add(this.radioButton40);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.radioButton41);
            this.groupBox6.Controls.Add(this.radioButton42);
            this.groupBox6.Controls.Add(this.radioButton43);
            this.groupBox6.Controls.Add(this.radioButton44);
            this.groupBox6.Location = new System.Drawing.Point(20, 15);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(940, 260);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "死因の種類";
            // 
            // radioButton23
            // 
            this.radioButton23.AutoSize = true;
            this.radioButton23.Checked = true;
            this.radioButton23.Location = new System.Drawing.Point(20, 30);
            this.radioButton23.Name = "radioButton23";
            this.radioButton23.Size = new System.Drawing.Size(132, 20);
            this.radioButton23.TabIndex = 0;
            this.radioButton23.Text = "病死及び自然死";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(20, 70);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 16);
            this.label47.TabIndex = 1;
            this.label47.Text = "外因死";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(60, 100);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(96, 16);
            this.label48.TabIndex = 2;
            this.label48.Text = "不慮の外因死";
            // 
            // radioButton24
            // 
            this.radioButton24.AutoSize = true;
            this.radioButton24.Location = new System.Drawing.Point(260, 98);
            this.radioButton24.Name = "radioButton24";
            this.radioButton24.Size = new System.Drawing.Size(84, 20);
            this.radioButton24.TabIndex = 3;
            this.radioButton24.Text = "交通事故";
            // 
            // radioButton33
            // 
            this.radioButton33.AutoSize = true;
            this.radioButton33.Location = new System.Drawing.Point(380, 98);
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.Size = new System.Drawing.Size(100, 20);
            this.radioButton33.TabIndex = 4;
            this.radioButton33.Text = "転倒・転落";
            // 
            // radioButton34
            // 
            this.radioButton34.AutoSize = true;
            this.radioButton34.Location = new System.Drawing.Point(520, 98);
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.Size = new System.Drawing.Size(52, 20);
            this.radioButton34.TabIndex = 5;
            this.radioButton34.Text = "溺水";
            // 
            // radioButton37
            // 
            this.radioButton37.AutoSize = true;
            this.radioButton37.Location = new System.Drawing.Point(610, 98);
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.Size = new System.Drawing.Size(148, 20);
            this.radioButton37.TabIndex = 6;
            this.radioButton37.Text = "煙・火災及び火焔";
            // 
            // radioButton38
            // 
            this.radioButton38.AutoSize = true;
            this.radioButton38.Location = new System.Drawing.Point(260, 130);
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.Size = new System.Drawing.Size(52, 20);
            this.radioButton38.TabIndex = 7;
            this.radioButton38.Text = "窒息";
            // 
            // radioButton39
            // 
            this.radioButton39.AutoSize = true;
            this.radioButton39.Location = new System.Drawing.Point(380, 130);
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.Size = new System.Drawing.Size(52, 20);
            this.radioButton39.TabIndex = 8;
            this.radioButton39.Text = "中毒";
            // 
            // radioButton40
            // 
            this.radioButton40.AutoSize = true;
            this.radioButton40.Location = new System.Drawing.Point(520, 130);
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.Size = new System.Drawing.Size(68, 20);
            this.radioButton40.TabIndex = 9;
            this.radioButton40.Text = "その他";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(60, 172);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(176, 16);
            this.label49.TabIndex = 10;
            this.label49.Text = "その他及び不詳の外因死";
            // 
            // radioButton41
            // 
            this.radioButton41.AutoSize = true;
            this.radioButton41.Location = new System.Drawing.Point(260, 170);
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.Size = new System.Drawing.Size(52, 20);
            this.radioButton41.TabIndex = 11;
            this.radioButton41.Text = "自殺";
            // 
            // radioButton42
            // 
            this.radioButton42.AutoSize = true;
            this.radioButton42.Location = new System.Drawing.Point(380, 170);
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.Size = new System.Drawing.Size(52, 20);
            this.radioButton42.TabIndex = 12;
            this.radioButton42.Text = "他殺";
            // 
            // radioButton43
            // 
            this.radioButton43.AutoSize = true;
            this.radioButton43.Location = new System.Drawing.Point(520, 170);
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.Size = new System.Drawing.Size(180, 20);
            this.radioButton43.TabIndex = 13;
            this.radioButton43.Text = "その他及び不詳の外因";
            // 
            // radioButton44
            // 
            this.radioButton44.AutoSize = true;
            this.radioButton44.Location = new System.Drawing.Point(20, 215);
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.Size = new System.Drawing.Size(84, 20);
            this.radioButton44.TabIndex = 14;
            this.radioButton44.Text = "不詳の死";
            // 
            // panelGaiin
            // 
            this.panelGaiin.Controls.Add(this.label50);
            this.panelGaiin.Controls.Add(this.textBox47);
            this.panelGaiin.Controls.Add(this.label51);
            this.panelGaiin.Controls.Add(this.textBox46);
            this.panelGaiin.Controls.Add(this.groupBox7);
            this.panelGaiin.Controls.Add(this.label52);
            this.panelGaiin.Controls.Add(this.textBox43);
            this.panelGaiin.Controls.Add(this.label53);
            this.panelGaiin.Controls.Add(this.textBox44);
            this.panelGaiin.Location = new System.Drawing.Point(10, 32);
            this.panelGaiin.Name = "panelGaiin";
            this.panelGaiin.Size = new System.Drawing.Size(988, 624);
            this.panelGaiin.TabIndex = 9;
            this.panelGaiin.Visible = false;
            this.panelGaiin.Enter += new System.EventHandler(this.panelGaiin_Enter);
            this.panelGaiin.VisibleChanged += new System.EventHandler(this.panelGaiin_VisibleChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(20, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(144, 16);
            this.label50.TabIndex = 0;
            this.label50.Text = "傷害が発生したとき";
            // 
            // textBox47
            // 
            this.textBox47.Location = new System.Drawing.Point(200, 17);
            this.textBox47.Name = "textBox47";
            this.textBox47.Size = new System.Drawing.Size(250, 23);
            this.textBox47.TabIndex = 1;
            this.textBox47.Leave += new System.EventHandler(this.textBox47_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(480, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(32, 16);
            this.label51.TabIndex = 2;
            this.label51.Text = "時刻";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(530, 17);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(180, 23);
            this.textBox46.TabIndex = 3;
            this.textBox46.Leave += new System.EventHandler(this.textBox46_Leave);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.radioButton45);
            this.groupBox7.Controls.Add(this.radioButton46);
            this.groupBox7.Controls.Add(this.radioButton47);
            this.groupBox7.Controls.Add(this.radioButton48);
            this.groupBox7.Controls.Add(this.textBox39);
            this.groupBox7.Location = new System.Drawing.Point(20, 60);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(940, 70);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "傷害が発生したところの種別";
            // 
            // radioButton45
            // 
            this.radioButton45.AutoSize = true;
            this.radioButton45.Location = new System.Drawing.Point(20, 30);
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.Size = new System.Drawing.Size(52, 20);
            this.radioButton45.TabIndex = 0;
            this.radioButton45.Text = "住居";
            // 
            // radioButton46
            // 
            this.radioButton46.AutoSize = true;
            this.radioButton46.Location = new System.Drawing.Point(120, 30);
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.Size = new System.Drawing.Size(148, 20);
            this.radioButton46.TabIndex = 1;
            this.radioButton46.Text = "工場及び建築現場";
            // 
            // radioButton47
            // 
            this.radioButton47.AutoSize = true;
            this.radioButton47.Location = new System.Drawing.Point(330, 30);
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.Size = new System.Drawing.Size(52, 20);
            this.radioButton47.TabIndex = 2;
            this.radioButton47.Text = "道路";
            // 
            // radioButton48
            // 
            this.radioButton48.AutoSize = true;
            this.radioButton48.Location = new System.Drawing.Point(430, 30);
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.Size = new System.Drawing.Size(68, 20);
            this.radioButton48.TabIndex = 3;
            this.radioButton48.Text = "その他";
            this.radioButton48.CheckedChanged += new System.EventHandler(this.radioButton48_CheckedChanged);
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(530, 28);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(390, 23);
            this.textBox39.TabIndex = 4;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(20, 150);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(160, 16);
            this.label52.TabIndex = 5;
            this.label52.Text = "傷害が発生したところ";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(200, 147);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(760, 23);
            this.textBox43.TabIndex = 6;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(20, 190);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(96, 16);
            this.label53.TabIndex = 7;
            this.label53.Text = "手段及び状況";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(200, 187);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(760, 23);
            this.textBox44.TabIndex = 8;
            // 
            // panelSeigo
            // 
            this.panelSeigo.Controls.Add(this.label54);
            this.panelSeigo.Controls.Add(this.textBox51);
            this.panelSeigo.Controls.Add(this.label55);
            this.panelSeigo.Controls.Add(this.groupBox8);
            this.panelSeigo.Controls.Add(this.label58);
            this.panelSeigo.Controls.Add(this.label59);
            this.panelSeigo.Controls.Add(this.textBox54);
            this.panelSeigo.Controls.Add(this.label60);
            this.panelSeigo.Controls.Add(this.groupBox9);
            this.panelSeigo.Controls.Add(this.label61);
            this.panelSeigo.Controls.Add(this.textBox49);
            this.panelSeigo.Controls.Add(this.label62);
            this.panelSeigo.Controls.Add(this.label63);
            this.panelSeigo.Controls.Add(this.textBox55);
            this.panelSeigo.Controls.Add(this.label64);
            this.panelSeigo.Controls.Add(this.label65);
            this.panelSeigo.Controls.Add(this.textBox56);
            this.panelSeigo.Controls.Add(this.label66);
            this.panelSeigo.Controls.Add(this.label67);
            this.panelSeigo.Location = new System.Drawing.Point(10, 32);
            this.panelSeigo.Name = "panelSeigo";
            this.panelSeigo.Size = new System.Drawing.Size(988, 624);
            this.panelSeigo.TabIndex = 10;
            this.panelSeigo.Visible = false;
            this.panelSeigo.Enter += new System.EventHandler(this.panelSeigo_Enter);
            this.panelSeigo.VisibleChanged += new System.EventHandler(this.panelSeigo_VisibleChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(20, 20);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(80, 16);
            this.label54.TabIndex = 0;
            this.label54.Text = "出生時体重";
            // 
            // textBox51
            // 
            this.textBox51.Location = new System.Drawing.Point(200, 17);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(100, 23);
            this.textBox51.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(305, 20);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(48, 16);
            this.label55.TabIndex = 2;
            this.label55.Text = "グラム";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton52);
            this.groupBox8.Controls.Add(this.radioButton51);
            this.groupBox8.Controls.Add(this.textBox50);
            this.groupBox8.Controls.Add(this.label56);
            this.groupBox8.Controls.Add(this.textBox52);
            this.groupBox8.Controls.Add(this.label57);
            this.groupBox8.Location = new System.Drawing.Point(20, 60);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(940, 65);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "単胎・多胎の別";
            // 
            // radioButton52
            // 
            this.radioButton52.AutoSize = true;
            this.radioButton52.Location = new System.Drawing.Point(20, 28);
            this.radioButton52.Name = "radioButton52";
            this.radioButton52.Size = new System.Drawing.Size(52, 20);
            this.radioButton52.TabIndex = 0;
            this.radioButton52.Text = "単胎";
            // 
            // radioButton51
            // 
            this.radioButton51.AutoSize = true;
            this.radioButton51.Location = new System.Drawing.Point(120, 28);
            this.radioButton51.Name = "radioButton51";
            this.radioButton51.Size = new System.Drawing.Size(68, 20);
            this.radioButton51.TabIndex = 1;
            this.radioButton51.Text = "多胎（";
            this.radioButton51.CheckedChanged += new System.EventHandler(this.radioButton51_CheckedChanged);
            // 
            // textBox50
            // 
            this.textBox50.Location = new System.Drawing.Point(205, 26);
            this.textBox50.Name = "textBox50";
            this.textBox50.Size = new System.Drawing.Size(50, 23);
            this.textBox50.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(260, 30);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(48, 16);
            this.label56.TabIndex = 3;
            this.label56.Text = "子中第";
            // 
            // textBox52
            // 
            this.textBox52.Location = new System.Drawing.Point(315, 26);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(50, 23);
            this.textBox52.TabIndex = 4;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(370, 30);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 16);
            this.label57.TabIndex = 5;
            this.label57.Text = "子）";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(20, 145);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(64, 16);
            this.label58.TabIndex = 4;
            this.label58.Text = "妊娠週数";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(200, 145);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(16, 16);
            this.label59.TabIndex = 5;
            this.label59.Text = "満";
            // 
            // textBox54
            // 
            this.textBox54.Location = new System.Drawing.Point(225, 142);
            this.textBox54.Name = "textBox54";
            this.textBox54.Size = new System.Drawing.Size(60, 23);
            this.textBox54.TabIndex = 6;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(290, 145);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(16, 16);
            this.label60.TabIndex = 7;
            this.label60.Text = "週";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.radioButton49);
            this.groupBox9.Controls.Add(this.radioButton50);
            this.groupBox9.Controls.Add(this.textBox48);
            this.groupBox9.Controls.Add(this.radioButton53);
            this.groupBox9.Location = new System.Drawing.Point(20, 185);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(940, 65);
            this.groupBox9.TabIndex = 8;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "妊娠・分娩時における母体の病態又は異状";
            // 
            // radioButton49
            // 
            this.radioButton49.AutoSize = true;
            this.radioButton49.Location = new System.Drawing.Point(20, 28);
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.Size = new System.Drawing.Size(36, 20);
            this.radioButton49.TabIndex = 0;
            this.radioButton49.Text = "無";
            // 
            // radioButton50
            // 
            this.radioButton50.AutoSize = true;
            this.radioButton50.Location = new System.Drawing.Point(100, 28);
            this.radioButton50.Name = "radioButton50";
            this.radioButton50.Size = new System.Drawing.Size(36, 20);
            this.radioButton50.TabIndex = 1;
            this.radioButton50.Text = "有";
            this.radioButton50.CheckedChanged += new System.EventHandler(this.radioButton50_CheckedChanged);
            // 
            // textBox48
            // 
            this.textBox48.Location = new System.Drawing.Point(160, 26);
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(560, 23);
            this.textBox48.TabIndex = 2;
            // 
            // radioButton53
            // 
            this.radioButton53.AutoSize = true;
            this.radioButton53.Location = new System.Drawing.Point(740, 28);
            this.radioButton53.Name = "radioButton53";
            this.radioButton53.Size = new System.Drawing.Size(52, 20);
            this.radioButton53.TabIndex = 3;
            this.radioButton53.Text = "不詳";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(20, 270);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(96, 16);
            this.label61.TabIndex = 9;
            this.label61.Text = "母の生年月日";
            // 
            // textBox49
            // 
            this.textBox49.Location = new System.Drawing.Point(200, 267);
            this.textBox49.Name = "textBox49";
            this.textBox49.Size = new System.Drawing.Size(250, 23);
            this.textBox49.TabIndex = 10;
            this.textBox49.Leave += new System.EventHandler(this.textBox49_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(20, 310);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(160, 16);
            this.label62.TabIndex = 11;
            this.label62.Text = "前回までの妊娠の結果";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(200, 310);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(48, 16);
            this.label63.TabIndex = 12;
            this.label63.Text = "出生児";
            // 
            // textBox55
            // 
            this.textBox55.Location = new System.Drawing.Point(260, 307);
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(60, 23);
            this.textBox55.TabIndex = 13;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(325, 310);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(16, 16);
            this.label64.TabIndex = 14;
            this.label64.Text = "人";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(370, 310);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(48, 16);
            this.label65.TabIndex = 15;
            this.label65.Text = "死産児";
            // 
            // textBox56
            // 
            this.textBox56.Location = new System.Drawing.Point(430, 307);
            this.textBox56.Name = "textBox56";
            this.textBox56.Size = new System.Drawing.Size(60, 23);
            this.textBox56.TabIndex = 16;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(495, 310);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(16, 16);
            this.label66.TabIndex = 17;
            this.label66.Text = "胎";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(530, 310);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(192, 16);
            this.label67.TabIndex = 18;
            this.label67.Text = "（妊娠満22週以後に限る）";
            // 
            // panelSonota
            // 
            this.panelSonota.Controls.Add(this.label68);
            this.panelSonota.Controls.Add(this.textBox45);
            this.panelSonota.Controls.Add(this.label69);
            this.panelSonota.Controls.Add(this.textBox57);
            this.panelSonota.Controls.Add(this.label70);
            this.panelSonota.Controls.Add(this.textBox58);
            this.panelSonota.Controls.Add(this.label71);
            this.panelSonota.Controls.Add(this.labelHosp);
            this.panelSonota.Controls.Add(this.label72);
            this.panelSonota.Controls.Add(this.labelHospZip);
            this.panelSonota.Controls.Add(this.label73);
            this.panelSonota.Controls.Add(this.labelHospAddr1);
            this.panelSonota.Controls.Add(this.labelHospAddr2);
            this.panelSonota.Controls.Add(this.label74);
            this.panelSonota.Controls.Add(this.labelDoctor);
            this.panelSonota.Controls.Add(this.checkBox5);
            this.panelSonota.Controls.Add(this.checkBox6);
            this.panelSonota.Controls.Add(this.checkBox7);
            this.panelSonota.Controls.Add(this.checkBox8);
            this.panelSonota.Controls.Add(this.roundButton78);
            this.panelSonota.Controls.Add(this.roundButton79);
            this.panelSonota.Location = new System.Drawing.Point(10, 32);
            this.panelSonota.Name = "panelSonota";
            this.panelSonota.Size = new System.Drawing.Size(988, 624);
            this.panelSonota.TabIndex = 11;
            this.panelSonota.Visible = false;
            this.panelSonota.Enter += new System.EventHandler(this.panelSonota_Enter);
            this.panelSonota.VisibleChanged += new System.EventHandler(this.panelSonota_VisibleChanged);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(20, 15);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(224, 16);
            this.label68.TabIndex = 0;
            this.label68.Text = "その他特に付言すべきことがら";
            // 
            // textBox45
            // 
            this.textBox45.AcceptsReturn = true;
            this.textBox45.Location = new System.Drawing.Point(20, 40);
            this.textBox45.Multiline = true;
            this.textBox45.Name = "textBox45";
            this.textBox45.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox45.Size = new System.Drawing.Size(940, 170);
            this.textBox45.TabIndex = 1;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(20, 230);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(80, 16);
            this.label69.TabIndex = 2;
            this.label69.Text = "診断年月日";
            // 
            // textBox57
            // 
            this.textBox57.Location = new System.Drawing.Point(200, 227);
            this.textBox57.Name = "textBox57";
            this.textBox57.Size = new System.Drawing.Size(250, 23);
            this.textBox57.TabIndex = 3;
            this.textBox57.Leave += new System.EventHandler(this.textBox57_Leave);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(480, 230);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(224, 16);
            this.label70.TabIndex = 4;
            this.label70.Text = "本診断書（検案書）発行年月日";
            // 
            // textBox58
            // 
            this.textBox58.Location = new System.Drawing.Point(710, 227);
            this.textBox58.Name = "textBox58";
            this.textBox58.Size = new System.Drawing.Size(250, 23);
            this.textBox58.TabIndex = 5;
            this.textBox58.Leave += new System.EventHandler(this.textBox58_Leave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(20, 275);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(80, 16);
            this.label71.TabIndex = 6;
            this.label71.Text = "医療機関名";
            // 
            // labelHosp
            // 
            this.labelHosp.AutoSize = true;
            this.labelHosp.Location = new System.Drawing.Point(200, 275);
            this.labelHosp.Name = "labelHosp";
            this.labelHosp.Size = new System.Drawing.Size(0, 16);
            this.labelHosp.TabIndex = 7;
            this.labelHosp.Text = "";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(20, 305);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(64, 16);
            this.label72.TabIndex = 8;
            this.label72.Text = "郵便番号";
            // 
            // labelHospZip
            // 
            this.labelHospZip.AutoSize = true;
            this.labelHospZip.Location = new System.Drawing.Point(200, 305);
            this.labelHospZip.Name = "labelHospZip";
            this.labelHospZip.Size = new System.Drawing.Size(0, 16);
            this.labelHospZip.TabIndex = 9;
            this.labelHospZip.Text = "";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(20, 335);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(48, 16);
            this.label73.TabIndex = 10;
            this.label73.Text = "所在地";
            // 
            // labelHospAddr1
            // 
            this.labelHospAddr1.AutoSize = true;
            this.labelHospAddr1.Location = new System.Drawing.Point(200, 335);
            this.labelHospAddr1.Name = "labelHospAddr1";
            this.labelHospAddr1.Size = new System.Drawing.Size(0, 16);
            this.labelHospAddr1.TabIndex = 11;
            this.labelHospAddr1.Text = "";
            // 
            // labelHospAddr2
            // 
            this.labelHospAddr2.AutoSize = true;
            this.labelHospAddr2.Location = new System.Drawing.Point(200, 360);
            this.labelHospAddr2.Name = "labelHospAddr2";
            this.labelHospAddr2.Size = new System.Drawing.Size(0, 16);
            this.labelHospAddr2.TabIndex = 12;
            this.labelHospAddr2.Text = "";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(20, 390);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(64, 16);
            this.label74.TabIndex = 13;
            this.label74.Text = "医師氏名";
            // 
            // labelDoctor
            // 
            this.labelDoctor.AutoSize = true;
            this.labelDoctor.Location = new System.Drawing.Point(200, 390);
            this.labelDoctor.Name = "labelDoctor";
            this.labelDoctor.Size = new System.Drawing.Size(0, 16);
            this.labelDoctor.TabIndex = 14;
            this.labelDoctor.Text = "";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(20, 430);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(116, 20);
            this.checkBox5.TabIndex = 15;
            this.checkBox5.Text = "電子署名する";
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(220, 430);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(148, 20);
            this.checkBox6.TabIndex = 16;
            this.checkBox6.Text = "死亡届を出力する";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(440, 430);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(180, 20);
            this.checkBox7.TabIndex = 17;
            this.checkBox7.Text = "本籍に住所を転記する";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(680, 430);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(196, 20);
            this.checkBox8.TabIndex = 18;
            this.checkBox8.Text = "死亡届に氏名を転記する";
            // 
            // roundButton78
            // 
            this.roundButton78.BackColor = System.Drawing.Color.Transparent;
            this.roundButton78.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton78.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton78.ButtonText = "添付ファイル選択";
            this.roundButton78.CornerR = 10;
            this.roundButton78.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton78.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton78.HighLightColor = System.Drawing.Color.White;
            this.roundButton78.Location = new System.Drawing.Point(540, 490);
            this.roundButton78.Name = "roundButton78";
            this.roundButton78.ShadowColor = System.Drawing.Color.Black;
            this.roundButton78.ShadowSize = 2;
            this.roundButton78.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton78.Size = new System.Drawing.Size(210, 52);
            this.roundButton78.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton78.TabIndex = 19;
            this.roundButton78.Click += new System.EventHandler(this.roundButton78_Click);
            // 
            // roundButton79
            // 
            this.roundButton79.BackColor = System.Drawing.Color.Transparent;
            this.roundButton79.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton79.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton79.ButtonText = "PDF出力";
            this.roundButton79.CornerR = 10;
            this.roundButton79.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton79.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton79.HighLightColor = System.Drawing.Color.White;
            this.roundButton79.Location = new System.Drawing.Point(770, 490);
            this.roundButton79.Name = "roundButton79";
            this.roundButton79.ShadowColor = System.Drawing.Color.Black;
            this.roundButton79.ShadowSize = 2;
            this.roundButton79.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton79.Size = new System.Drawing.Size(190, 52);
            this.roundButton79.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton79.TabIndex = 20;
            this.roundButton79.Click += new System.EventHandler(this.roundButton79_Click);
            // 
            // roundButton77
            // 
            this.roundButton77.BackColor = System.Drawing.Color.Transparent;
            this.roundButton77.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton77.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton77.ButtonText = "閉じる";
            this.roundButton77.CornerR = 10;
            this.roundButton77.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton77.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton77.HighLightColor = System.Drawing.Color.White;
            this.roundButton77.Location = new System.Drawing.Point(848, 666);
            this.roundButton77.Name = "roundButton77";
            this.roundButton77.ShadowColor = System.Drawing.Color.Black;
            this.roundButton77.ShadowSize = 2;
            this.roundButton77.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton77.Size = new System.Drawing.Size(150, 50);
            this.roundButton77.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton77.TabIndex = 12;
            this.roundButton77.Click += new System.EventHandler(this.roundButton77_Click);
            // 
            // FormCertificate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.roundButton77);
            this.Controls.Add(this.panelSonota);
            this.Controls.Add(this.panelSeigo);
            this.Controls.Add(this.panelGaiin);
            this.Controls.Add(this.panelSyurui);
            this.Controls.Add(this.panelKyumei);
            this.Controls.Add(this.panelAI);
            this.Controls.Add(this.panelKaibo);
            this.Controls.Add(this.panelSyujutu);
            this.Controls.Add(this.panelSiin);
            this.Controls.Add(this.panelBasic);
            this.Controls.Add(this.panelSelect);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormCertificate";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormCertificate_KeyDown);
            this.Load += new System.EventHandler(this.FormCertificate_Load);
            this.panelSonota.ResumeLayout(false);
            this.panelSonota.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.panelSeigo.ResumeLayout(false);
            this.panelSeigo.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelGaiin.ResumeLayout(false);
            this.panelGaiin.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panelSyurui.ResumeLayout(false);
            this.panelSyurui.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelKyumei.ResumeLayout(false);
            this.panelKyumei.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelAI.ResumeLayout(false);
            this.panelAI.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelKaibo.ResumeLayout(false);
            this.panelKaibo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelSyujutu.ResumeLayout(false);
            this.panelSyujutu.PerformLayout();
            this.panelSiin.ResumeLayout(false);
            this.panelSiin.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelBasic.ResumeLayout(false);
            this.panelBasic.PerformLayout();
            this.panelSelect.ResumeLayout(false);
            this.panelSelect.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 選択1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 基本情報2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死亡の原因3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 手術欄4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 解剖5ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ａｉ6ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死因究明検査7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死因種類8ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 外因死追加事項9ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生後１年未満追記事項AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem その他BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem マニュアルToolStripMenuItem;
        private DeathCertificate.SectionPanel panelSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label2;
        private DeathCertificate.SectionPanel panelBasic;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox15;
        private DeathCertificate.RoundButton roundButton76;
        private DeathCertificate.SectionPanel panelSiin;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox textBox16;
        public System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox21;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox textBox17;
        public System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.TextBox textBox22;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox textBox18;
        public System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label27;
        public System.Windows.Forms.TextBox textBox19;
        public System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label29;
        private DeathCertificate.SectionPanel panelSyujutu;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.RadioButton radioButton11;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.RadioButton radioButton13;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox32;
        private DeathCertificate.SectionPanel panelKaibo;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton17;
        private System.Windows.Forms.RadioButton radioButton16;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton radioButton14;
        private System.Windows.Forms.RadioButton radioButton15;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton radioButton18;
        private System.Windows.Forms.RadioButton radioButton19;
        private System.Windows.Forms.RadioButton radioButton20;
        private System.Windows.Forms.RadioButton radioButton21;
        private System.Windows.Forms.RadioButton radioButton22;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox33;
        private DeathCertificate.SectionPanel panelAI;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton31;
        private System.Windows.Forms.RadioButton radioButton30;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton radioButton28;
        private System.Windows.Forms.RadioButton radioButton29;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton radioButton35;
        private System.Windows.Forms.RadioButton radioButton36;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox35;
        private DeathCertificate.SectionPanel panelKyumei;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton32;
        private System.Windows.Forms.RadioButton radioButton27;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton radioButton25;
        private System.Windows.Forms.RadioButton radioButton26;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox41;
        private DeathCertificate.SectionPanel panelSyurui;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton23;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.RadioButton radioButton24;
        private System.Windows.Forms.RadioButton radioButton33;
        private System.Windows.Forms.RadioButton radioButton34;
        private System.Windows.Forms.RadioButton radioButton37;
        private System.Windows.Forms.RadioButton radioButton38;
        private System.Windows.Forms.RadioButton radioButton39;
        private System.Windows.Forms.RadioButton radioButton40;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.RadioButton radioButton41;
        private System.Windows.Forms.RadioButton radioButton42;
        private System.Windows.Forms.RadioButton radioButton43;
        private System.Windows.Forms.RadioButton radioButton44;
        private DeathCertificate.SectionPanel panelGaiin;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton45;
        private System.Windows.Forms.RadioButton radioButton46;
        private System.Windows.Forms.RadioButton radioButton47;
        private System.Windows.Forms.RadioButton radioButton48;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textBox44;
        private DeathCertificate.SectionPanel panelSeigo;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton52;
        private System.Windows.Forms.RadioButton radioButton51;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBox52;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButton49;
        private System.Windows.Forms.RadioButton radioButton50;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.RadioButton radioButton53;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox49;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private DeathCertificate.SectionPanel panelSonota;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox57;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox58;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label labelHosp;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label labelHospZip;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label labelHospAddr1;
        private System.Windows.Forms.Label labelHospAddr2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label labelDoctor;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private DeathCertificate.RoundButton roundButton78;
        private DeathCertificate.RoundButton roundButton79;
        private DeathCertificate.RoundButton roundButton77;
    }
}
