/*
 * Displays a PDF manual one page at a time by rendering each page with Docnet into a bitmap shown
 * in a zooming picture box. SetPage opens the document from sFileName on first use, clamps the
 * requested page, renders it through RenderPage and refreshes the page label and buttons. The
 * previous and next buttons just call SetPage with iPage minus or plus one. The reader and the
 * displayed bitmap belong to the form until it closes or is disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Docnet.Core;
using Docnet.Core.Models;
using Docnet.Core.Readers;

namespace DeathCertificate
{
    /// <summary>
    /// Manual viewer. Shows one page of the manual PDF (sFileName) at a time as a picture;
    /// FormCertificate opens it and moves it to the page for the current section with SetPage.
    /// </summary>
    public class FormManual : System.Windows.Forms.Form
    {
        // Pages are rendered to fit this box (smaller side, larger side) keeping their aspect ratio.
        private const int RENDER_DIM_ONE = 1080;
        private const int RENDER_DIM_TWO = 1920;

        /// <summary>
        /// Read only when the reader is first opened, so it must be set before the first SetPage,
        /// and later changes have no effect.
        /// </summary>
        public string sFileName = "";

        /// <summary>
        /// Stays null if opening throws, so the next SetPage tries to open the document again.
        /// </summary>
        private IDocReader docReader;
        /// <summary>
        /// Starts at 0, so pressing next before any page is shown asks for page 1.
        /// </summary>
        private int iPage = 0;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel2;
        private RoundButton roundButton1;
        private RoundButton roundButton2;
        private System.Windows.Forms.Label label1;

        public FormManual()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows page n (1-based). n outside the document is moved to the first or last page.
        /// The document is opened on the first call and kept until the form closes.
        /// </summary>
        public void SetPage(int n)
        {
            try
            {
                if (docReader == null)
                {
                    docReader = DocLib.Instance.GetDocReader(sFileName, new PageDimensions(RENDER_DIM_ONE, RENDER_DIM_TWO));
                }
                int iCount = docReader.GetPageCount();
                // An empty document leaves the picture, label and buttons as they were.
                if (iCount < 1)
                {
                    return;
                }
                // With 10 pages, SetPage(15) shows page 10 and SetPage(0) shows page 1, so the
                // button handlers need no bounds check of their own.
                if (n > iCount) n = iCount;
                if (n < 1) n = 1;

                Bitmap bmp = RenderPage(n - 1);
                // The new bitmap is installed before the old one is disposed, so the control never
                // holds a disposed image it might repaint.
                Image old = pictureBox1.Image;
                pictureBox1.Image = bmp;
                if (old != null)
                {
                    old.Dispose();
                }
                // Reached only after rendering succeeds, so a failure leaves the previous page,
                // label and buttons in place.
                iPage = n;
                label1.Text = n.ToString() + " / " + iCount.ToString();
                // On page 4 of 10 both buttons are enabled, on page 1 previous is disabled, and on
                // page 10 next is disabled.
                roundButton1.Enabled = n > 1;
                roundButton2.Enabled = n < iCount;
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("マニュアルの表示に失敗しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Renders one page (0-based). pdfium leaves the page background transparent, so the
        /// BGRA picture is drawn onto white.
        /// </summary>
        private Bitmap RenderPage(int index)
        {
            using (IPageReader page = docReader.GetPageReader(index))
            {
                int w = page.GetPageWidth();
                int h = page.GetPageHeight();
                byte[] raw = page.GetImage();
                using (Bitmap src = new Bitmap(w, h, PixelFormat.Format32bppArgb))
                {
                    // The raw buffer is packed at w * 4 bytes per row, so each row is copied to
                    // the bitmap's own Stride. GDI+ keeps Format32bppArgb pixels in B, G, R, A
                    // byte order, which matches the BGRA data without swapping channels.
                    BitmapData bd = src.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    try
                    {
                        for (int y = 0; y < h; y++)
                        {
                            Marshal.Copy(raw, y * w * 4, IntPtr.Add(bd.Scan0, y * bd.Stride), w * 4);
                        }
                    }
                    finally
                    {
                        src.UnlockBits(bd);
                    }
                    // A separate bitmap is returned because src is disposed at the end of its
                    // using block, and the caller becomes its owner.
                    Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        g.DrawImageUnscaled(src, 0, 0);
                    }
                    return bmp;
                }
            }
        }

        private void roundButton1_Click(object sender, EventArgs e)
        {
            SetPage(iPage - 1);
        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            SetPage(iPage + 1);
        }

        /// <summary>
        /// Setting the field to null keeps Dispose from releasing the reader a second time.
        /// </summary>
        private void FormManual_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (docReader != null)
            {
                docReader.Dispose();
                docReader = null;
            }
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
                // The last rendered page belongs to the form, so it is released here along with
                // the reader.
                if (pictureBox1 != null && pictureBox1.Image != null)
                {
                    pictureBox1.Image.Dispose();
                    pictureBox1.Image = null;
                }
                if (docReader != null)
                {
                    docReader.Dispose();
                    docReader = null;
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DimGray;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(700, 870);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(690, 860);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.roundButton1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.roundButton2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 870);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(700, 60);
            this.panel2.TabIndex = 1;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "前のページ";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(130, 8);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(150, 44);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton1.TabIndex = 0;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(290, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 24);
            this.label1.TabIndex = 2;
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "次のページ";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(420, 8);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(150, 44);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton2.TabIndex = 1;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // FormManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(700, 930);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "マニュアル";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormManual_FormClosed);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
