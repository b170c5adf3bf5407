/*
 * Builds a two-page PDF in the temp folder, points the settings at it, and calls the certificate
 * form's ViewManual through reflection inside a Ui run, then checks the manual window's picture
 * and its page label. Each page is identified by the centre pixel of the shown bitmap: black for
 * page 1, whose filled rectangle covers the middle, and white for page 2. When the file is
 * missing, the test expects exactly one answered message and no manual window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace DeathCertificate.Tests
{
    public class ManualTests
    {
        /// <summary>A two-page manual: page 1 almost all black, page 2 white with a short line in a corner.</summary>
        static string MakeManual()
        {
            string path = Path.Combine(Path.GetTempPath(), "dc_manual_" + Guid.NewGuid().ToString("N") + ".pdf");
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                Document doc = new Document(PageSize.A4);
                PdfWriter w = PdfWriter.GetInstance(doc, fs);
                doc.Open();
                // Rectangle takes x, y, width and height, so it spans 50 to 545 by 50 to 792 on
                // the 595 by 842 point A4 page, and the centre (297, 421) falls inside the black
                // fill.
                w.DirectContent.Rectangle(50, 50, 495, 742);
                w.DirectContent.Fill();
                doc.NewPage();
                // Page 2 gets only a 10-point diagonal in the bottom-left corner, so its centre
                // stays white.
                w.DirectContent.MoveTo(0, 0);
                w.DirectContent.LineTo(10, 10);
                w.DirectContent.Stroke();
                doc.Close();
            }
            return path;
        }

        static int Centre(FormManual man)
        {
            Bitmap b = (Bitmap)TestEnv.Get<PictureBox>(man, "pictureBox1").Image;
            // ToArgb is compared with Color.Black and Color.White, so the rendered centre pixel
            // must be exactly opaque black or opaque white.
            return b.GetPixel(b.Width / 2, b.Height / 2).ToArgb();
        }

        [Fact]
        public void ViewManualShowsPageAndReusesWindow()
        {
            string pdf = MakeManual();
            TestEnv.ResetSettings(s => s.ManualPDFFile = pdf);
            new Ui().Run(() =>
            {
                using (FormCertificate frm = new FormCertificate())
                {
                    TestEnv.Call(frm, "ViewManual", 1);
                    FormManual man = TestEnv.Get<FormManual>(frm, "frmManual");
                    Assert.Equal(Color.Black.ToArgb(), Centre(man));
                    Assert.Equal("1 / 2", TestEnv.Get<Label>(man, "label1").Text);

                    TestEnv.Click(man, "roundButton2");     // 次のページ
                    Assert.Equal(Color.White.ToArgb(), Centre(man));

                    // A page past the end goes to the last page of the window already open.
                    TestEnv.Call(frm, "ViewManual", 99);
                    Assert.Same(man, TestEnv.Get<FormManual>(frm, "frmManual"));
                    Assert.Equal("2 / 2", TestEnv.Get<Label>(man, "label1").Text);
                }
            });
        }

        [Fact]
        public void MissingManualIsReported()
        {
            TestEnv.ResetSettings(s => s.ManualPDFFile = "/nonexistent/manual.pdf");
            Ui ui = new Ui().OnMessage(DialogResult.OK);
            ui.Run(() =>
            {
                using (FormCertificate frm = new FormCertificate())
                {
                    TestEnv.Call(frm, "ViewManual", 1);
                    Assert.Null(TestEnv.Get<FormManual>(frm, "frmManual"));
                }
            });
            Assert.Equal(new[] { "マニュアルが見つかりません。" }, ui.Messages);
        }
    }
}
