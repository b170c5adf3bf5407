/*
 * Yes/No confirmation dialog: the 確定する button closes it with DialogResult.Yes and the 原因欄に戻る
 * button closes it with DialogResult.No. The overloaded constructor fills in the message and name
 * texts and lines them up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// 病名使用の確認ダイアログです。
    /// </summary>
    public class FormMessage : System.Windows.Forms.Form
    {
        #region 変数
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbByomei;
        private Label label5;
        private RoundButton roundButton1;
        private RoundButton roundButton2;
        #endregion

        public FormMessage()
        {
            // Windows フォーム デザイナ サポートに必要です。
            this.InitializeComponent();
        }

        /// <summary>
        /// After setting the texts, lbByomei is placed right after label2 and label5 right after
        /// lbByomei, so the three labels read as one line. For example, label2 at 56 and 153 wide
        /// puts lbByomei at 209.
        /// </summary>
        public FormMessage(string Mes1, string Mes2, string sByomei)
        {
            // Windows フォーム デザイナ サポートに必要です。
            this.InitializeComponent();
            label1.Text = Mes1;
            label2.Text = Mes2;
            lbByomei.Text = sByomei;

            lbByomei.Left = label2.Left + label2.Width;
            label5.Left = lbByomei.Left + lbByomei.Width;

        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult is what the caller of ShowDialog receives as its return value.
            DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            this.Close();
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            this.lbByomei = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "（ア）「";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(56, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 19);
            this.label2.TabIndex = 3;
            this.label2.Text = "死亡統計に（ア）「";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(56, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(198, 19);
            this.label3.TabIndex = 4;
            this.label3.Text = "本当によろしいですか？";
            // 
            // lbByomei
            // 
            this.lbByomei.AutoSize = true;
            this.lbByomei.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lbByomei.ForeColor = System.Drawing.Color.Red;
            this.lbByomei.Location = new System.Drawing.Point(206, 65);
            this.lbByomei.Name = "lbByomei";
            this.lbByomei.Size = new System.Drawing.Size(49, 19);
            this.lbByomei.TabIndex = 5;
            this.lbByomei.Text = "病名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(261, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 19);
            this.label5.TabIndex = 6;
            this.label5.Text = "」】が使用されます。";
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BorderColor = System.Drawing.Color.Black;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "確定する";
            this.roundButton2.CornerR = 5;
            this.roundButton2.FocusColor = System.Drawing.Color.Red;
            this.roundButton2.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.roundButton2.Location = new System.Drawing.Point(138, 151);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(8);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(4);
            this.roundButton2.ShadowColor = System.Drawing.Color.Gray;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(175, 57);
            this.roundButton2.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton2.TabIndex = 7;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BorderColor = System.Drawing.Color.Black;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "原因欄に戻る";
            this.roundButton1.CornerR = 5;
            this.roundButton1.FocusColor = System.Drawing.Color.Red;
            this.roundButton1.HighLightColor = System.Drawing.Color.WhiteSmoke;
            this.roundButton1.Location = new System.Drawing.Point(349, 151);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(5);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(4);
            this.roundButton1.ShadowColor = System.Drawing.Color.Gray;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(175, 57);
            this.roundButton1.SurfaceColor = System.Drawing.Color.Gainsboro;
            this.roundButton1.TabIndex = 0;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // FormMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 234);
            this.Controls.Add(this.roundButton2);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbByomei);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "FormMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "病名入力";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
