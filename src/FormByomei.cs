/*
 * Runs a modal lookup over the BYOMEI table. On load, the caller's pSearchString goes into the
 * search box and SearchByomei fills a two-column list with name and ICD10 through a Firebird
 * query. Enter in the box or the search button repeats the query. Enter on the list, a
 * double-click or the decide button go through SelectByomei, which copies the selected row into
 * pSelectByomei and pSelectICD and closes with OK. Cancel closes without touching either output,
 * so callers should read them only after an OK result.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace DeathCertificate
{
    /// <summary>
    /// 病名検索。病名マスタ（BYOMEI）から pSearchString を含む病名を探し、選ばれた病名と
    /// ICD10コードを pSelectByomei / pSelectICD に返します（DialogResult.OK）。
    /// </summary>
    public class FormByomei : DeathCertificate.BasicForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private RoundButton roundButton3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
        private RoundButton roundButton1;
        private RoundButton roundButton2;

        public string pSearchString = "";
        public string pSelectByomei = "";
        public string pSelectICD = "";

        public FormByomei()
        {
            this.InitializeComponent();
        }

        private void FormByomei_Load(object sender, EventArgs e)
        {
            // A null pSearchString is treated as empty, which lists every name.
            textBox1.Text = (pSearchString == null) ? "" : pSearchString.Trim();
            SearchByomei();
        }

        /// <summary>
        /// Fills the list with the master names that contain the search text (all names when it is
        /// empty). The first row is selected, so Enter or 決定 takes it at once; with no row the
        /// label says so and focus stays in the search box for another try.
        /// </summary>
        private void SearchByomei()
        {
            // Clearing first means a query that throws leaves an empty list, so the no-match label
            // below also appears after an error.
            listView1.Items.Clear();
            FbConnection cn = null;
            try
            {
                cn = new FbConnection(sd.ConnectString);
                cn.Open();
                // CONTAINING is Firebird's case-insensitive substring test, and the parameter
                // keeps typed text out of the SQL. ID breaks ties so rows with the same name keep
                // a fixed order.
                FbCommand cmd = new FbCommand("SELECT ID, BYOMEI, ICD10 FROM BYOMEI WHERE BYOMEI CONTAINING @s ORDER BY BYOMEI, ID", cn);
                cmd.Parameters.AddWithValue("@s", textBox1.Text.Trim());
                DataTable dt = new DataTable();
                new FbDataAdapter(cmd).Fill(dt);
                listView1.BeginUpdate();
                foreach (DataRow row in dt.Rows)
                {
                    // Indexes follow the SELECT list: 1 is the name and 2 is the ICD10 code. The
                    // ID at 0 is read but not shown.
                    ListViewItem item = new ListViewItem(row[1].ToString());
                    item.SubItems.Add(row[2].ToString().Trim());
                    listView1.Items.Add(item);
                }
                listView1.EndUpdate();
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("病名マスタを読み込めません：" + ex.Message);
            }
            finally
            {
                // cn stays null when the constructor itself throws, so there is nothing to close.
                if (cn != null)
                {
                    cn.Close();
                }
            }

            label2.Visible = (listView1.Items.Count == 0);
            if (listView1.Items.Count > 0)
            {
                listView1.Items[0].Selected = true;
                listView1.Items[0].Focused = true;
                // Focus must sit on the list so that the next Enter reaches the list branch of
                // OnKeyDown rather than the search branch.
                listView1.Select();
            }
            else
            {
                textBox1.Select();
                textBox1.SelectAll();
            }
        }

        /// <summary>
        /// Returns the selected row. Without a selection the form stays open.
        /// </summary>
        private void SelectByomei()
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem item = listView1.SelectedItems[0];
            pSelectByomei = item.Text;
            // SubItems[0] is the item text itself, so index 1 is the ICD10 column added during the
            // search.
            pSelectICD = item.SubItems[1].Text;
            // DialogResult is set before Close so ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enter searches in the search box and decides on the list. BasicForm would otherwise
        /// turn it into Tab, because the form sees keys first.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && this.ActiveControl == textBox1)
            {
                e.Handled = true;
                // SuppressKeyPress also drops the KeyPress that Enter would raise, and the return
                // keeps BasicForm from seeing the key.
                e.SuppressKeyPress = true;
                SearchByomei();
                return;
            }
            if (e.KeyCode == Keys.Enter && this.ActiveControl == listView1)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SelectByomei();
                return;
            }
            // Other keys, and Enter while a button has focus, keep BasicForm's handling.
            base.OnKeyDown(e);
        }

        private void roundButton3_Click(object sender, EventArgs e)
        {
            SearchByomei();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            SelectByomei();
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            SelectByomei();
        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            // The outputs keep whatever values they held before, usually the empty defaults.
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.roundButton3 = new DeathCertificate.RoundButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "病名";
            // 
            // textBox1
            // 
            this.textBox1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBox1.Location = new System.Drawing.Point(80, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(380, 23);
            this.textBox1.TabIndex = 0;
            // 
            // roundButton3
            // 
            this.roundButton3.BackColor = System.Drawing.Color.Transparent;
            this.roundButton3.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton3.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton3.ButtonText = "検索";
            this.roundButton3.CornerR = 10;
            this.roundButton3.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton3.HighLightColor = System.Drawing.Color.White;
            this.roundButton3.Location = new System.Drawing.Point(480, 12);
            this.roundButton3.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton3.ShadowColor = System.Drawing.Color.Black;
            this.roundButton3.ShadowSize = 2;
            this.roundButton3.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton3.Size = new System.Drawing.Size(140, 40);
            this.roundButton3.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton3.TabIndex = 1;
            this.roundButton3.Click += new System.EventHandler(this.roundButton3_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(20, 64);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(600, 310);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "病名";
            this.columnHeader1.Width = 440;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ICD10";
            this.columnHeader2.Width = 130;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(20, 386);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "該当する病名がありません。";
            this.label2.Visible = false;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "決定";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(320, 412);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(140, 50);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton1.TabIndex = 3;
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
            this.roundButton2.Location = new System.Drawing.Point(480, 412);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(140, 50);
            this.roundButton2.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton2.TabIndex = 4;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // FormByomei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.roundButton3);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.roundButton2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormByomei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "病名検索";
            this.Load += new System.EventHandler(this.FormByomei_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
