/*
 * Finds saved certificates in the DOCUMENT table of a Firebird database and returns the chosen
 * one's ID to the caller. On load and on each search click, SearchDocument builds a parameterised
 * query from the filters the user has filled in and refills the list. Each list item stores its
 * row ID in its Tag. Choosing a row with the select button or a double click copies that Tag into
 * the inherited pDocID and closes with OK, so callers should read pDocID only after the dialog
 * returns.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace DeathCertificate
{
    /// <summary>
    /// 保存済みの死亡診断書（死体検案書）の検索。選ばれた証明書の ID を pDocID に入れて閉じます。
    /// 閉じるで終わった場合、pDocID は 0 のままです。
    /// </summary>
    public class FormSearch : DeathCertificate.BasicForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private RoundButton roundButton1;
        private RoundButton roundButton2;
        private RoundButton roundButton3;

        public FormSearch()
        {
            this.InitializeComponent();
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            // Because pDocID is cleared here, closing the window from its title bar also leaves 0.
            // With an empty name box and unchecked pickers, the first search lists every document.
            pDocID = 0;
            SearchDocument();
            this.textBox1.Focus();
        }

        /// <summary>
        /// 検索条件（氏名・ふりがなの一部、作成日の期間）で DOCUMENT を読み、新しい順に一覧へ表示します。
        /// 条件が空のものは絞り込みに使いません。
        /// </summary>
        private void SearchDocument()
        {
            // Declared outside the try so the finally can close the connection and the catch can
            // log the query built so far.
            FbConnection fcon = null;
            string sQuery = "";
            try
            {
                fcon = new FbConnection();
                fcon.ConnectionString = sd.ConnectString;
                fcon.Open();

                // WHERE 1 = 1 lets each optional filter be appended with AND, whether or not an
                // earlier filter was added.
                sQuery = "SELECT ID, NAME, KANA, DOCTYPE, DIED_DATE, CREYMD FROM DOCUMENT WHERE 1 = 1";
                FbCommand cmd = new FbCommand();
                cmd.Connection = fcon;
                string sName = this.textBox1.Text.Trim();
                if (sName != "")
                {
                    // CONTAINING is Firebird's case-insensitive substring test, and the single
                    // @name value serves both the NAME and KANA comparisons.
                    sQuery += " AND (NAME CONTAINING @name OR KANA CONTAINING @name)";
                    cmd.Parameters.AddWithValue("@name", sName);
                }
                // A picker counts only when its check box is ticked. The start keeps only the
                // date, so starting on day D includes records from midnight of D.
                if (this.dateTimePicker1.Checked)
                {
                    sQuery += " AND CREYMD >= @from";
                    cmd.Parameters.AddWithValue("@from", this.dateTimePicker1.Value.Date);
                }
                if (this.dateTimePicker2.Checked)
                {
                    // 終了日の当日分を含めるため、翌日の 0 時より前とします。
                    sQuery += " AND CREYMD < @to";
                    cmd.Parameters.AddWithValue("@to", this.dateTimePicker2.Value.Date.AddDays(1));
                }
                // Newest first, with the higher ID first when records share a creation time.
                sQuery += " ORDER BY CREYMD DESC, ID DESC";
                cmd.CommandText = sQuery;

                DataTable dt = new DataTable();
                FbDataAdapter da = new FbDataAdapter(cmd);
                da.Fill(dt);

                this.listView1.BeginUpdate();
                // Clearing first makes each search replace the list instead of adding to it.
                this.listView1.Items.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    ListViewItem item = new ListViewItem(row["NAME"].ToString());
                    item.SubItems.Add(row["KANA"].ToString());
                    // A DOCTYPE of 1 shows as 検案書, and any other value, including empty, shows as
                    // 診断書.
                    item.SubItems.Add(row["DOCTYPE"].ToString() == "1" ? "検案書" : "診断書");
                    item.SubItems.Add(row["DIED_DATE"].ToString());
                    // A null CREYMD shows as blank; any other value must be a DateTime for the
                    // cast to succeed.
                    item.SubItems.Add(row["CREYMD"] == DBNull.Value ? "" : ((DateTime)row["CREYMD"]).ToString("yyyy/MM/dd HH:mm"));
                    // Stored as a boxed int because SelectDocument unboxes Tag with an (int) cast,
                    // which would throw for any other numeric type.
                    item.Tag = Convert.ToInt32(row["ID"]);
                    this.listView1.Items.Add(item);
                }
                this.listView1.EndUpdate();
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex, sQuery);
                MessageBox.Show("検索時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
            }
            finally
            {
                if (fcon != null)
                {
                    fcon.Close();
                }
            }
        }

        /// <summary>
        /// 選択中の証明書の ID を pDocID に入れて閉じます。
        /// </summary>
        private void SelectDocument()
        {
            // With nothing selected, the form stays open and pDocID keeps its value.
            if (this.listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("一覧から証明書を選択してください。");
                return;
            }
            // MultiSelect is off, so the first selected item is the only one.
            pDocID = (int)this.listView1.SelectedItems[0].Tag;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            SearchDocument();
        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            SelectDocument();
        }

        private void roundButton3_Click(object sender, EventArgs e)
        {
            pDocID = 0;
            // Cancel tells a ShowDialog caller that no certificate was chosen.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            SelectDocument();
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.roundButton3 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(40, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "氏名（ふりがな）";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox1.Location = new System.Drawing.Point(200, 36);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(300, 23);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(40, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "作成日";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(200, 81);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 23);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(370, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "～";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Checked = false;
            this.dateTimePicker2.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(400, 81);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(160, 23);
            this.dateTimePicker2.TabIndex = 5;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "検索";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(600, 30);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(160, 77);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton1.TabIndex = 6;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.listView1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(40, 130);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(920, 450);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "氏名";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ふりがな";
            this.columnHeader2.Width = 220;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "種別";
            this.columnHeader3.Width = 90;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "死亡日";
            this.columnHeader4.Width = 180;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "作成日時";
            this.columnHeader5.Width = 200;
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "選択";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(500, 605);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(221, 77);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton2.TabIndex = 8;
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
            this.roundButton3.Location = new System.Drawing.Point(739, 605);
            this.roundButton3.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton3.ShadowColor = System.Drawing.Color.Black;
            this.roundButton3.ShadowSize = 2;
            this.roundButton3.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton3.Size = new System.Drawing.Size(221, 77);
            this.roundButton3.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton3.TabIndex = 9;
            this.roundButton3.Click += new System.EventHandler(this.roundButton3_Click);
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.roundButton2);
            this.Controls.Add(this.roundButton3);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索";
            this.Load += new System.EventHandler(this.FormSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
