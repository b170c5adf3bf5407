/*
 * Collects up to four cause-of-death rows, each a disease name and its code, and copies them into
 * the certificate form that owns this dialog. Pressing Enter in a name box opens FormByomei with
 * the typed text; choosing OK there fills that row's name and code. The OK button finds the last
 * non-blank row and asks the user to confirm it through FormMessage. Only a Yes answer copies all
 * four rows into the owner. Rows are matched purely by position, so SiinBoxes, IcdBoxes and
 * SIIN_MARK must keep the same order.
 */
using System;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// 死亡の原因 入力補助。直接死因（ア）から順に、その原因（イ）（ウ）（エ）を入力し、
    /// 最後に入力した傷病名（死亡統計に使用される原死因）を確認してから、
    /// 呼び出し元の FormCertificate の死因欄（textBox16～19）とICD10欄（textBox20, 23, 25, 27）に書き込みます。
    /// </summary>
    public class FormSiin : DeathCertificate.BasicForm
    {
        /// <summary>
        /// Row labels indexed like SiinBoxes; the index of the last filled row picks the label,
        /// e.g. last = 2 gives the third entry.
        /// </summary>
        private static readonly string[] SIIN_MARK = { "（ア）", "（イ）", "（ウ）", "（エ）" };

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSiin1;
        private System.Windows.Forms.TextBox textBoxICD1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSiin2;
        private System.Windows.Forms.TextBox textBoxICD2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxSiin3;
        private System.Windows.Forms.TextBox textBoxICD3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSiin4;
        private System.Windows.Forms.TextBox textBoxICD4;
        private RoundButton roundButton1;
        private RoundButton roundButton2;

        public FormSiin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Enter opens the disease name search with the typed text, as in the certificate form.
        /// Only OK writes back the name and its code; the key is swallowed so no line break is added.
        /// </summary>
        private void textBoxSiin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TextBox[] siin = SiinBoxes();
                // The row is found by reference. The handler is attached only to the four name
                // boxes, so i is always 0 to 3.
                int i = Array.IndexOf(siin, sender);
                FormByomei f = new FormByomei();
                f.pSearchString = siin[i].Text;
                // Owner is set before the modal call so the search dialog belongs to this form.
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    siin[i].Text = f.pSelectByomei;
                    // The code boxes are ReadOnly, so within this form a code only gets filled
                    // here, from the search result.
                    IcdBoxes()[i].Text = f.pSelectICD;
                }
                // The selected values are read above, before the search form is disposed.
                f.Dispose();
            }
        }

        /// <summary>
        /// The last filled row is the cause death statistics will use; the user confirms it in
        /// FormMessage. Yes writes all four rows
        /// into the certificate; No returns to that row.
        /// </summary>
        private void roundButton1_Click(object sender, EventArgs e)
        {
            TextBox[] siin = SiinBoxes();
            TextBox[] icd = IcdBoxes();
            int last = -1;
            // Keeps the highest index with non-blank trimmed text, so gaps are allowed: with (ア)
            // and (ウ) filled and (イ) blank, last ends as 2.
            for (int i = 0; i < siin.Length; i++)
            {
                if (siin[i].Text.Trim() != "")
                {
                    last = i;
                }
            }
            // Every row is blank: the dialog closes as Cancel and the certificate is left
            // untouched.
            if (last < 0)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            string sByomei = siin[last].Text.Trim();
            FormMessage frm = new FormMessage(SIIN_MARK[last] + "「" + sByomei + "」", "死亡統計に【" + SIIN_MARK[last] + "「", sByomei);
            DialogResult ret = frm.ShowDialog(this);
            frm.Dispose();
            if (ret != DialogResult.Yes)
            {
                // Any answer other than Yes leaves the dialog open, with the caret at the end of
                // the confirmed row for editing.
                siin[last].Select();
                siin[last].SelectionStart = siin[last].Text.Length;
                return;
            }

            // If the owner is not a FormCertificate, nothing is written, but the dialog still
            // closes with OK.
            FormCertificate cer = this.Owner as FormCertificate;
            if (cer != null)
            {
                // All four rows are copied, including blank ones, so a blank row clears that
                // certificate field. Names are trimmed; codes are copied as they are.
                cer.textBox16.Text = siin[0].Text.Trim();
                cer.textBox17.Text = siin[1].Text.Trim();
                cer.textBox18.Text = siin[2].Text.Trim();
                cer.textBox19.Text = siin[3].Text.Trim();
                cer.textBox20.Text = icd[0].Text;
                cer.textBox23.Text = icd[1].Text;
                cer.textBox25.Text = icd[2].Text;
                cer.textBox27.Text = icd[3].Text;
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A new array is built on each call, in row order (ア) to (エ).
        /// </summary>
        private TextBox[] SiinBoxes()
        {
            return new TextBox[] { textBoxSiin1, textBoxSiin2, textBoxSiin3, textBoxSiin4 };
        }

        private TextBox[] IcdBoxes()
        {
            return new TextBox[] { textBoxICD1, textBoxICD2, textBoxICD3, textBoxICD4 };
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
        /// Only the four name boxes get the Enter handler. The code boxes are ReadOnly with TabStop
        /// off, so Tab moves through the names and then the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSiin1 = new System.Windows.Forms.TextBox();
            this.textBoxICD1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSiin2 = new System.Windows.Forms.TextBox();
            this.textBoxICD2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxSiin3 = new System.Windows.Forms.TextBox();
            this.textBoxICD3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSiin4 = new System.Windows.Forms.TextBox();
            this.textBoxICD4 = new System.Windows.Forms.TextBox();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(760, 48);
            this.label5.TabIndex = 10;
            this.label5.Text = "直接死亡の原因となった傷病名を（ア）に、その原因となった傷病名を（イ）（ウ）（エ）の順に入力してください。"
                + "傷病名を入力してEnterキーを押すと病名を検索します。最後に入力した傷病名が死亡統計に使用されます。";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(650, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 11;
            this.label6.Text = "ICD10";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 60);
            this.label1.TabIndex = 12;
            this.label1.Text = "（ア）直接死因";
            // 
            // textBoxSiin1
            // 
            this.textBoxSiin1.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxSiin1.Location = new System.Drawing.Point(190, 90);
            this.textBoxSiin1.Multiline = true;
            this.textBoxSiin1.Name = "textBoxSiin1";
            this.textBoxSiin1.Size = new System.Drawing.Size(440, 60);
            this.textBoxSiin1.TabIndex = 0;
            this.textBoxSiin1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSiin_KeyDown);
            // 
            // textBoxICD1
            // 
            this.textBoxICD1.Location = new System.Drawing.Point(650, 90);
            this.textBoxICD1.Name = "textBoxICD1";
            this.textBoxICD1.ReadOnly = true;
            this.textBoxICD1.Size = new System.Drawing.Size(120, 23);
            this.textBoxICD1.TabIndex = 13;
            this.textBoxICD1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 174);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 60);
            this.label2.TabIndex = 14;
            this.label2.Text = "（イ）（ア）の原因";
            // 
            // textBoxSiin2
            // 
            this.textBoxSiin2.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxSiin2.Location = new System.Drawing.Point(190, 170);
            this.textBoxSiin2.Multiline = true;
            this.textBoxSiin2.Name = "textBoxSiin2";
            this.textBoxSiin2.Size = new System.Drawing.Size(440, 60);
            this.textBoxSiin2.TabIndex = 1;
            this.textBoxSiin2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSiin_KeyDown);
            // 
            // textBoxICD2
            // 
            this.textBoxICD2.Location = new System.Drawing.Point(650, 170);
            this.textBoxICD2.Name = "textBoxICD2";
            this.textBoxICD2.ReadOnly = true;
            this.textBoxICD2.Size = new System.Drawing.Size(120, 23);
            this.textBoxICD2.TabIndex = 15;
            this.textBoxICD2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 254);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 60);
            this.label3.TabIndex = 16;
            this.label3.Text = "（ウ）（イ）の原因";
            // 
            // textBoxSiin3
            // 
            this.textBoxSiin3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxSiin3.Location = new System.Drawing.Point(190, 250);
            this.textBoxSiin3.Multiline = true;
            this.textBoxSiin3.Name = "textBoxSiin3";
            this.textBoxSiin3.Size = new System.Drawing.Size(440, 60);
            this.textBoxSiin3.TabIndex = 2;
            this.textBoxSiin3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSiin_KeyDown);
            // 
            // textBoxICD3
            // 
            this.textBoxICD3.Location = new System.Drawing.Point(650, 250);
            this.textBoxICD3.Name = "textBoxICD3";
            this.textBoxICD3.ReadOnly = true;
            this.textBoxICD3.Size = new System.Drawing.Size(120, 23);
            this.textBoxICD3.TabIndex = 17;
            this.textBoxICD3.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 334);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 60);
            this.label4.TabIndex = 18;
            this.label4.Text = "（エ）（ウ）の原因";
            // 
            // textBoxSiin4
            // 
            this.textBoxSiin4.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.textBoxSiin4.Location = new System.Drawing.Point(190, 330);
            this.textBoxSiin4.Multiline = true;
            this.textBoxSiin4.Name = "textBoxSiin4";
            this.textBoxSiin4.Size = new System.Drawing.Size(440, 60);
            this.textBoxSiin4.TabIndex = 3;
            this.textBoxSiin4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSiin_KeyDown);
            // 
            // textBoxICD4
            // 
            this.textBoxICD4.Location = new System.Drawing.Point(650, 330);
            this.textBoxICD4.Name = "textBoxICD4";
            this.textBoxICD4.ReadOnly = true;
            this.textBoxICD4.Size = new System.Drawing.Size(120, 23);
            this.textBoxICD4.TabIndex = 19;
            this.textBoxICD4.TabStop = false;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "OK";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(470, 420);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(140, 50);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton1.TabIndex = 4;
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
            this.roundButton2.Location = new System.Drawing.Point(630, 420);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(140, 50);
            this.roundButton2.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton2.TabIndex = 5;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // FormSiin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSiin1);
            this.Controls.Add(this.textBoxICD1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxSiin2);
            this.Controls.Add(this.textBoxICD2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSiin3);
            this.Controls.Add(this.textBoxICD3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSiin4);
            this.Controls.Add(this.textBoxICD4);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.roundButton2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FormSiin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "死亡の原因 入力補助";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
