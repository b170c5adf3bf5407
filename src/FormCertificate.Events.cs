/*
 * Event handlers and helpers for the certificate form: they tidy entered values, open lookup
 * dialogs, load patient data and post-process the generated PDF. Key and Leave handlers rewrite
 * text boxes in place. Date fields go through GetSeireki and then GetWareki, and leaving either of
 * the two date boxes recomputes the age in textBox4. Each panel's Enter and VisibleChanged
 * handlers set the window caption and move focus when that panel is shown. Patient details come
 * from a Firebird query into the basic-information boxes. addPageNum and addAttachments each read
 * one PDF, write another and then delete their input file.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using FirebirdSql.Data.FirebirdClient;
using System.Reflection;
using System.Drawing.Drawing2D;

namespace DeathCertificate
{
    public partial class FormCertificate : BasicForm
    {

        /// <summary>
        /// Captures the kana reading of the text the IME has just committed and stores it in
        /// KanaFurigana. KanaFurigana is cleared on every key press, so a skipped key leaves it
        /// empty rather than stale. The IME context obtained below is released on each exit path,
        /// including the two early returns.
        /// </summary>
        void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // A zero handle means the control has no input context, and that case is caught by the
            // first check.
            IntPtr hIMC = ImmGetContext(textBox1.Handle);    //IMEのウィンドウハンドルを取得

            // Reset before any early return, so editing and navigation keys never leave an earlier
            // reading behind.
            KanaFurigana = "";
            //ハンドルが取れなかった場合、リターン・BS・矢印キーの場合は終了
            if (hIMC == System.IntPtr.Zero
                || e.KeyCode == Keys.Return
                || e.KeyCode == Keys.Back
                || e.KeyCode == Keys.Left
                || e.KeyCode == Keys.Right
                || e.KeyCode == Keys.Up
                || e.KeyCode == Keys.Down
                || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Shift
                || e.KeyCode == Keys.Control
                || e.KeyCode == Keys.ShiftKey
                || e.KeyCode == Keys.ControlKey
                || e.KeyCode == Keys.LControlKey
                || e.KeyCode == Keys.RControlKey
                || e.KeyCode == Keys.LShiftKey
                || e.KeyCode == Keys.RShiftKey
                || e.KeyCode == Keys.IMEModeChange
                || e.KeyCode == Keys.RShiftKey
                || e.KeyCode == Keys.Insert
                || e.KeyCode == Keys.End
                )
            {
                // Each early return must release the context it obtained, or the handle would be
                // held.
                ImmReleaseContext(textBox1.Handle, hIMC);
                return;
            }
            //IMEがオフの場合は終了
            if (textBox1.ImeMode == ImeMode.Off)
            {
                ImmReleaseContext(textBox1.Handle, hIMC);
                return;
            }

            // The first call passes a null buffer and a size of 0 to ask only for the size of the
            // result reading. The second call fills a buffer of that size.
            try
            {
                int Size = ImmGetCompositionString(hIMC, GCS_RESULTREADSTR, null, 0);
                StringBuilder Comp = new StringBuilder(Size);
                ImmGetCompositionString(hIMC, GCS_RESULTREADSTR, Comp, Size);
                // Forces the builder to the reported size so ToString returns exactly that span.
                Comp.Length = Size;
                KanaFurigana = Comp.ToString();
            }
            finally
            {
                // Runs even when reading the composition throws, so the context is never held past
                // this handler.
                ImmReleaseContext(textBox1.Handle, hIMC);     //IMEのウィンドウハンドルの解放
            }

        }


        /// <summary>
        /// Opens the manual PDF at the given page, or shows a message and stops if the configured
        /// file does not exist. A single viewer form is reused while it is open; a new one is
        /// created only when none exists or the last one was closed and disposed. The page is set
        /// after the form is shown, and the viewer is then brought to the foreground.
        /// </summary>
        private void ViewManual(int iPageNumber)
        {
            if (!File.Exists(sd.appSettings.ManualPDFFile))
            {
                MessageBox.Show("マニュアルが見つかりません。");
                return;
            }
            if (frmManual == null || frmManual.IsDisposed)
            {
                frmManual = new FormManual();
                frmManual.sFileName = sd.appSettings.ManualPDFFile;
                frmManual.Show();
            }
            frmManual.SetPage(iPageNumber);
            SetForegroundWindow(frmManual.Handle);

        }

        /// <summary>
        /// Pressing Enter searches the disease-name dialog with the current text. On OK the chosen
        /// name replaces this box and its code goes into textBox20. Cancel leaves both boxes
        /// unchanged. The dialog is disposed on both paths because a modal form is not disposed
        /// when it closes.
        /// </summary>
        private void textBox16_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormByomei f = new FormByomei();
                f.pSearchString = textBox16.Text;
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    textBox16.Text = f.pSelectByomei;
                    textBox20.Text = f.pSelectICD;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Same lookup as textBox16_KeyDown, but the code goes into textBox23.
        /// </summary>
        private void textBox17_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormByomei f = new FormByomei();
                f.pSearchString = textBox17.Text;
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    textBox17.Text = f.pSelectByomei;
                    textBox23.Text = f.pSelectICD;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Same lookup, with the code going into textBox25.
        /// </summary>
        private void textBox18_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormByomei f = new FormByomei();
                f.pSearchString = textBox18.Text;
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    textBox18.Text = f.pSelectByomei;
                    textBox25.Text = f.pSelectICD;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Same lookup, with the code going into textBox27.
        /// </summary>
        private void textBox19_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                FormByomei f = new FormByomei();
                f.pSearchString = textBox19.Text;
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    textBox19.Text = f.pSelectByomei;
                    textBox27.Text = f.pSelectICD;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Same lookup for the fifth cause box, which pairs with textBox29 rather than a following
        /// box.
        /// </summary>
        private void textBox30_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Return )
            {
                FormByomei f = new FormByomei();
                f.pSearchString = textBox30.Text;
                f.Owner = this;
                DialogResult ret = f.ShowDialog();
                if ( ret == DialogResult.OK )
                {
                    textBox30.Text = f.pSelectByomei;
                    textBox29.Text = f.pSelectICD;
                }
                f.Dispose();
            }
        }

        /// <summary>
        /// Turns shorthand sex entries into the form's characters: 1, M or m becomes 男, and 2, F,
        /// f, W or w becomes 女. Setting Text raises this event again, but the new value matches
        /// neither list, so it runs only once more. Any other text, including multi-character
        /// input, is kept as typed.
        /// </summary>
        private void textBox3_TextChanged(object sender, EventArgs e)
        {
            if (textBox3.Text == "1" || textBox3.Text == "M" || textBox3.Text == "m")
            {
                textBox3.Text = "男";
            }
            if (textBox3.Text == "2" || textBox3.Text == "F" || textBox3.Text == "f" || textBox3.Text=="W" || textBox3.Text=="w")
            {
                textBox3.Text = "女";
            }
        }


        /// <summary>
        /// On leaving the first date box, it normalizes the text through GetSeireki and GetWareki
        /// and then recomputes the age. An empty result keeps the typed text. The age is recomputed
        /// in either case, and GetAge returns "" if the text still will not parse.
        /// </summary>
        private void textBox10_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox10.Text));
            if (sDate != "")
            {
                textBox10.Text = sDate;
            }
            textBox4.Text = GetAge();
        }

        /// <summary>
        /// If GetAP returns a non-empty value, it replaces the time in the box; otherwise the typed
        /// text stays.
        /// </summary>
        private void textBox11_Leave(object sender, EventArgs e)
        {
            string sTime;
            sTime = GetAP(textBox11.Text);
            if (sTime != "")
            {
                textBox11.Text = sTime;
            }
        }

        /// <summary>
        /// The second date is the end date for GetAge, so leaving this box also refreshes textBox4.
        /// </summary>
        private void textBox12_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox12.Text));
            if (sDate != "")
            {
                textBox12.Text = sDate;
            }
            textBox4.Text = GetAge();
        }

        /// <summary>
        /// Same time normalization as textBox11_Leave.
        /// </summary>
        private void textBox13_Leave(object sender, EventArgs e)
        {
            string sTime;
            sTime = GetAP(textBox13.Text);
            if (sTime != "")
            {
                textBox13.Text = sTime;
            }
        }

        /// <summary>
        /// These date boxes get the same normalization as textBox10 but do not affect the age.
        /// </summary>
        private void textBox57_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox57.Text));
            if (sDate != "")
            {
                textBox57.Text = sDate;
            }
        }

        private void textBox58_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox58.Text));
            if (sDate != "")
            {
                textBox58.Text = sDate;
            }
        }

        private void textBox49_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox49.Text));
            if (sDate != "")
            {
                textBox49.Text = sDate;
            }
        }

        private void textBox47_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox47.Text));
            if (sDate != "")
            {
                textBox47.Text = sDate;
            }
        }

        /// <summary>
        /// Same time normalization as textBox11_Leave.
        /// </summary>
        private void textBox46_Leave(object sender, EventArgs e)
        {
            string sTime;
            sTime = GetAP(textBox46.Text);
            if (sTime != "")
            {
                textBox46.Text = sTime;
            }
        }

        private void textBox42_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox42.Text));
            if (sDate != "")
            {
                textBox42.Text = sDate;
            }
        }

        private void textBox36_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox36.Text));
            if (sDate != "")
            {
                textBox36.Text = sDate;
            }
        }

        private void textBox31_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox31.Text));
            if (sDate != "")
            {
                textBox31.Text = sDate;
            }
        }

        private void textBox34_Leave(object sender, EventArgs e)
        {
            string sDate;
            sDate = GetWareki(GetSeireki(textBox34.Text));
            if (sDate != "")
            {
                textBox34.Text = sDate;
            }
        }

        private void roundButton77_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Going back shows the selection panel and hides the basic panel. The panelSelect
        /// VisibleChanged handler then sets the caption and focus.
        /// </summary>
        private void roundButton76_Click(object sender, EventArgs e)
        {
            panelSelect.Visible = true;
            panelBasic.Visible = false;
        }

        /// <summary>
        /// Returns the age in whole years from the date in textBox10 to the date in textBox12, or
        /// to now when textBox12 is empty. Spaces are removed before parsing with the ja-JP
        /// culture. The year difference drops by one when the end date falls before the birthday in
        /// its year. For example, born 2000-05-20 with an end date of 2023-05-10 gives 23 - 1 = 22.
        /// A negative age or any parse failure gives "", and the failure is logged.
        /// </summary>
        private string GetAge()
        {
            try
            {
                CultureInfo culture = new CultureInfo("ja-JP");
                string str1 = textBox10.Text.Replace(" ", "");
                string str2 = textBox12.Text.Replace(" ", "");

                DateTime baseDate = DateTime.Parse(str1, culture, DateTimeStyles.AssumeLocal);
                DateTime today = DateTime.Now;
                if (str2 != "")
                {
                    today = DateTime.Parse(str2, culture, DateTimeStyles.AssumeLocal);
                }
                int age = today.Year - baseDate.Year;
                // Month and day are compared together, so an end date on the birthday itself
                // counts the full year.
                if (today.Month < baseDate.Month || (today.Month == baseDate.Month && today.Day < baseDate.Day))
                {
                    age--;
                }
                if (age < 0)
                {
                    return "";
                }
                else
                {
                    return age.ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                return "";
            }
        }

        /// <summary>
        /// Returns an age with leftover months, such as "19歳11ヶ月", measured from textBox10 to
        /// textBox12. Unlike GetAge, textBox12 must parse here; an empty box throws, which is
        /// logged, and the method returns "". The year count follows the same birthday rule as
        /// GetAge.
        /// </summary>
        private string GetAge2()
        {
            string sAge = "";

            try
            {
                CultureInfo culture = new CultureInfo("ja-JP");
                string str1 = textBox10.Text.Replace(" ", "");
                string str2 = textBox12.Text.Replace(" ", "");
                string str3 = "";

                DateTime baseDate = DateTime.Parse(str1, culture, DateTimeStyles.AssumeLocal);
                DateTime d2 = DateTime.Parse(str2, culture, DateTimeStyles.AssumeLocal);
                int age = d2.Year - baseDate.Year;
                if (d2.Month < baseDate.Month || (d2.Month == baseDate.Month && d2.Day < baseDate.Day))
                {
                    age--;
                }
                int m2 = d2.Month;
                int m1 = baseDate.Month;
                // A month is only full once the day of birth is reached, so before that day the
                // death month counts one less. Born on March 15, a death on March 10 gives 11 months.
                if (d2.Day < baseDate.Day)
                {
                    m2--;
                }
                // Wraps into the next year. Born in March and dying the following February gives 2
                // + 12 - 3 = 11 months.
                if (m2 < m1)
                {
                    m2 += 12;
                }
                // When no months are left over, the months part is left out and only "N歳" is
                // returned.
                if (m2 != m1)
                {
                    str3 = (m2 - m1).ToString() + "ヶ月";

                }
                if (age < 0)
                {
                    sAge = "";
                }
                else
                {
                    sAge = age.ToString() + "歳" + str3;
                }
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                sAge = "";
            }
            return sAge;
        }

        /// <summary>
        /// Copies sTempFile into sFileName page by page on A4 and stamps a centred "j/total" number
        /// 10 points above the bottom of each page from index ParentPage on. The pages before that
        /// index are copied without a number. For example, with 5 pages and ParentPage 2, pageLen
        /// is 3, and pages 3 to 5 read 1/3, 2/3 and 3/3. Errors are logged and rethrown, so the
        /// caller decides what to do.
        /// </summary>
        void addPageNum(string sTempFile,string sFileName,int ParentPage)
        {
            try
            {
                PdfReader reader = new PdfReader(sTempFile);
                int n = reader.NumberOfPages;
                Document document = new Document(PageSize.A4);
                PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(sFileName, FileMode.Create));
                // Loads the first face of the system MS Gothic TrueType collection with Identity-H
                // encoding, so Japanese glyphs can be drawn.
                iTextSharp.text.Font font = FontFactory.GetFont(@"c:\windows\fonts\msgothic.ttc,0", "Identity-H", false);
                BaseFont bf = font.BaseFont;
                document.Open();
                int j = 1;
                int pageLen = n - ParentPage;

                for (int i = 0; i < n; i++)
                {
                    PdfImportedPage page = writer.GetImportedPage(reader, i + 1);
                    PdfContentByte cb = writer.DirectContent;
                    float width = reader.GetPageSize(i + 1).Width;

                    // Each imported page is drawn at the origin of a fresh A4 page. A source page
                    // of another size is not scaled.
                    cb.AddTemplate(page, 0, 0);
                    if (ParentPage <= i)
                    { 
                        cb.BeginText();
                        cb.SetFontAndSize(bf, 9);
                        // Alignment 1 is iText's centre alignment, so the text is centred on half
                        // the source page's width.
                        cb.ShowTextAligned(1, j.ToString() + "/" + pageLen.ToString(), (int)(width / 2), 10, 0);
                        cb.EndText();
                        j++;
                    }
                    // Starts the next output page after every source page, so output and input
                    // page counts match.
                    document.NewPage();
                }
                document.Close();
                reader.Close();
                writer.Close();
                // The temporary file is deleted only once the output is fully written. If anything
                // throws, the error goes on to the caller, which reports it and removes the
                // temporary files.
                File.Delete(sTempFile);
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                throw;
            }
        }


        /// <summary>
        /// Embeds every file in attachfile into the PDF at src and writes the result to dest, then
        /// deletes src. A missing src returns silently and creates no dest. Unlike addPageNum,
        /// errors here are logged and shown to the user, not rethrown. When an error occurs, src is
        /// not deleted.
        /// </summary>
        public void addAttachments(string src, string dest, ArrayList attachfile)
        {
            try
            {
                if (!File.Exists(src)) return;
                PdfReader reader = new PdfReader(src);
                // The stamper must be closed before the reader, because closing it writes the
                // output from the reader's content.
                PdfStamper stamp = new PdfStamper(reader, new FileStream(dest, FileMode.Create));

                addAttachment(stamp, attachfile, reader.NumberOfPages);
                stamp.Close();
                reader.Close();
                File.Delete(src);
            }
            catch(Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("ファイル添付に失敗しました。\r\n詳細はログファイルをご確認ください。");
            }
        }


        /// <summary>
        /// Adds one file-attachment icon per file to a single page, with the corner, label and
        /// colour taken from freshly reloaded settings. The page is 2 when PrintTodoke is set,
        /// otherwise 1. Errors are logged and shown here and do not reach addAttachments. An error
        /// part-way leaves the earlier icons in place, and the stamper is still closed by the
        /// caller.
        /// </summary>
        protected void addAttachment(PdfStamper stamper, ArrayList filelist, int MaxPage)
        {
            try
            {
                int iTop = 820;
                int iLeft = 5;
                int iPage = 1;
                int pos = -20;


                // A local settings object, reloaded here, hides the form's sd field, so the latest
                // saved settings apply.
                SetDoc sd = new SetDoc();
                sd.ReLoad();
                // MarkPos chooses the corner: 1 is bottom left, 2 is top right, 3 is bottom right,
                // and any other value is top left. Each icon is 15 by 15 points. From a top corner
                // the icons go down the page, from a bottom corner up.
                switch(sd.appSettings.MarkPos)
                {
                    case 1:
                        iTop=10;
                        iLeft=5;
                        pos = 20;
                        break;
                    case 2:
                        iTop=820;
                        iLeft=575;
                        pos = -20;
                        break;
                    case 3:
                        iTop=10;
                        iLeft=575;
                        pos = 20;
                        break;
                    default:
                        iTop=820;
                        iLeft=5;
                        pos=-20;
                        break;
                }

                if(sd.appSettings.PrintTodoke)
                {
                    iPage = 2;
                }

                for (int i= 0; i < filelist.Count; i++)
                {
                    string fileName = filelist[i].ToString();

                    // MidB with a start of 1 returns the whole name, so the description is the
                    // plain file name. The Unicode file name is also set so viewers can show
                    // non-ASCII names.
                    PdfFileSpecification fs = PdfFileSpecification.FileEmbedded(stamper.Writer, fileName, MidB(Path.GetFileName(fileName),1), null);
                    fs.SetUnicodeFileName(Path.GetFileName(fileName), true);
                    string st = sd.appSettings.MarkText;
                    // A blank MarkText falls back to the file name as the icon's label.
                    if (st.Trim() == "") st = MidB(Path.GetFileName(fileName), 1);

                    // Each later file is moved by pos times its index. With iTop = 820 and
                    // pos = -20, the third file (i = 2) gets a rectangle from y = 780 to 795.
                    PdfAnnotation desc2 = PdfAnnotation.CreateFileAttachment(stamper.Writer, new iTextSharp.text.Rectangle(iLeft, iTop + pos * i, iLeft+15, iTop+15+pos*i), st, fs);

                    // MarkColor 1 to 7 picks a fixed colour; any other value, including 0, gives
                    // black.
                    switch(sd.appSettings.MarkColor)
                    {
                        case 1:
                            desc2.Color = BaseColor.Red;
                            break;
                        case 2:
                            desc2.Color = BaseColor.Blue;
                            break;
                        case 3:
                            desc2.Color = BaseColor.Green ;
                            break;
                        case 4:
                            desc2.Color = BaseColor.Yellow ;
                            break;
                        case 5:
                            desc2.Color = BaseColor.Orange ;
                            break;
                        case 6:
                            desc2.Color = BaseColor.Cyan ;
                            break;
                        case 7:
                            desc2.Color = BaseColor.LightGray ;
                            break;
                        default:
                            desc2.Color = BaseColor.Black;
                            break;
                    }
                    stamper.AddAnnotation(desc2, iPage);
                }

            }
            catch(Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("ファイル添付に失敗しました。\r\n詳細はログファイルをご確認ください。");
            }
        }


        /// <summary>
        /// Returns the part of stTarget from a 1-based UTF-8 byte offset to the end. Offsets count
        /// bytes, not characters, so a Japanese character uses three. With a start of 1 the whole
        /// string comes back unchanged, and with "abc" and a start of 2 the result is "bc". A start
        /// below 1 or past the end throws ArgumentOutOfRangeException.
        /// </summary>
        public static string MidB(string stTarget, int iStart)
        {
            Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
            byte[] stTargetBytes = enc.GetBytes(stTarget);

            return enc.GetString(stTargetBytes, iStart - 1, stTargetBytes.Length - iStart + 1);
        }

        /// <summary>
        /// Returns iByteSize UTF-8 bytes starting at the 1-based byte offset iStart, decoded back
        /// to text. For example, "abcdef" with a start of 2 and a size of 3 gives "bcd". A range
        /// that runs past the end throws.
        /// </summary>
        public static string MidB(string stTarget, int iStart, int iByteSize)
        {
            Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
            byte[] stTargetBytes = enc.GetBytes(stTarget);

            return enc.GetString(stTargetBytes, iStart - 1, iByteSize);
        }


        private void FormCertificate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// On entering a panel with a radio group, focus goes to the checked button, or to the
        /// group's other button when the first is not checked. The panel Enter and VisibleChanged
        /// handlers below follow the same pattern.
        /// </summary>
        private void panelAI_Enter(object sender, EventArgs e)
        {
            if (radioButton30.Checked)
            {
                radioButton30.Select();
            }
            else
            {
                radioButton31.Select();
            }
        }

        /// <summary>
        /// Runs for both hiding and showing, so the Visible test keeps the caption and focus from
        /// changing when the panel is hidden.
        /// </summary>
        private void panelAI_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelAI.Visible == true)
            {
                this.Text = "Ai";
                if (radioButton30.Checked)
                {
                    radioButton30.Select();
                }
                else
                {
                    radioButton31.Select();
                }
            }
        }

        private void panelBasic_Enter(object sender, EventArgs e)
        {
            textBox1.Select();
        }

        private void panelBasic_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelBasic.Visible == true)
            {
                this.Text = "死亡者の基本情報";
                this.textBox1.Select();
            }
        }

        private void panelGaiin_Enter(object sender, EventArgs e)
        {
            textBox47.Select();
        }

        private void panelGaiin_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelGaiin.Visible == true)
            {
                this.Text = "外因死の追加事項";
                textBox47.Select();
            }
        }

        private void panelKaibo_Enter(object sender, EventArgs e)
        {
            if (radioButton17.Checked)
            {
                radioButton17.Select();
            }
            else
            {
                radioButton16.Select();
            }
        }

        private void panelKaibo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelKaibo.Visible == true)
            {
                this.Text = "解剖";
                if (radioButton17.Checked)
                {
                    radioButton17.Select();
                }
                else
                {
                    radioButton16.Select();
                }
            }
        }

        private void panelKyumei_Enter(object sender, EventArgs e)
        {
            if (radioButton32.Checked)
            {
                radioButton32.Select();
            }
            else
            {
                radioButton27.Select();
            }
        }

        private void panelKyumei_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelKyumei.Visible == true)
            {
                this.Text = "死因究明検査";
                if (radioButton32.Checked)
                {
                    radioButton32.Select();
                }
                else
                {
                    radioButton27.Select();
                }
            }
        }

        private void panelSeigo_Enter(object sender, EventArgs e)
        {
            textBox51.Select();
        }

        private void panelSeigo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSeigo.Visible == true)
            {
                this.Text = "生後１年未満で病死した場合の追加事項";
                textBox51.Select();
            }
        }

        private void panelSelect_Enter(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                radioButton1.Select();
            }
            else
            {
                radioButton2.Select();
            }
        }

        private void panelSelect_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSelect.Visible == true)
            {
                this.Text = "死亡診断書（死体検案書）作成";
                if (radioButton1.Checked)
                {
                    radioButton1.Select();
                }
                else
                {
                    radioButton2.Select();
                }
            }
        }

        private void panelSiin_Enter(object sender, EventArgs e)
        {
            textBox16.Select();
        }

        /// <summary>
        /// Besides setting the caption and focus, it opens the FormSiin dialog with this form as
        /// owner when the first cause box is still empty. If that box holds text once the dialog
        /// closes, focus moves on to textBox30.
        /// </summary>
        private void panelSiin_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSiin.Visible == true)
            {
                this.Text = "死亡の原因";
                this.textBox16.Select();

                if (textBox16.Text == "")
                {
                    FormSiin frm = new FormSiin();
                    frm.ShowDialog(this);
                    frm.Dispose();
                    if (textBox16.Text != "")
                    {
                        textBox30.Select();
                    }
                }
            }
        }

        private void panelSonota_Enter(object sender, EventArgs e)
        {
            textBox45.Select();
        }

        private void panelSonota_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSonota.Visible == true)
            {
                this.Text = "その他特に付言すべきことがら";
                textBox45.Select();
            }
        }

        private void panelSyujutu_Enter(object sender, EventArgs e)
        {
            if (radioButton10.Checked)
            {
                radioButton10.Select();
            }
            else
            {
                radioButton11.Select();
            }
        }

        private void panelSyujutu_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSyujutu.Visible == true)
            {
                this.Text = "手術欄";
                if (radioButton10.Checked)
                {
                    radioButton10.Select();
                }
                else
                {
                    radioButton11.Select();
                }
            }
        }

        /// <summary>
        /// Focuses whichever of the twelve death-type radio buttons is checked. If none is checked,
        /// focus stays where it was.
        /// </summary>
        private void panelSyurui_Enter(object sender, EventArgs e)
        {
            if (radioButton23.Checked)
            {
                radioButton23.Select();
            }
            else if (radioButton24.Checked)
            {
                radioButton24.Select();
            }
            else if (radioButton33.Checked)
            {
                radioButton33.Select();
            }
            else if (radioButton34.Checked)
            {
                radioButton34.Select();
            }
            else if (radioButton37.Checked)
            {
                radioButton37.Select();
            }
            else if (radioButton38.Checked)
            {
                radioButton38.Select();
            }
            else if (radioButton39.Checked)
            {
                radioButton39.Select();
            }
            else if (radioButton40.Checked)
            {
                radioButton40.Select();
            }
            else if (radioButton41.Checked)
            {
                radioButton41.Select();
            }
            else if (radioButton42.Checked)
            {
                radioButton42.Select();
            }
            else if (radioButton43.Checked)
            {
                radioButton43.Select();
            }
            else if (radioButton44.Checked)
            {
                radioButton44.Select();
            }
        }

        private void panelSyurui_VisibleChanged(object sender, EventArgs e)
        {
            if (this.panelSyurui.Visible == true)
            {
                this.Text = "死因の種類";
                if (radioButton23.Checked)
                {
                    radioButton23.Select();
                }
                else if (radioButton24.Checked)
                {
                    radioButton24.Select();
                }
                else if (radioButton33.Checked)
                {
                    radioButton33.Select();
                }
                else if (radioButton34.Checked)
                {
                    radioButton34.Select();
                }
                else if (radioButton37.Checked)
                {
                    radioButton37.Select();
                }
                else if (radioButton38.Checked)
                {
                    radioButton38.Select();
                }
                else if (radioButton39.Checked)
                {
                    radioButton39.Select();
                }
                else if (radioButton40.Checked)
                {
                    radioButton40.Select();
                }
                else if (radioButton41.Checked)
                {
                    radioButton41.Select();
                }
                else if (radioButton42.Checked)
                {
                    radioButton42.Select();
                }
                else if (radioButton43.Checked)
                {
                    radioButton43.Select();
                }
                else if (radioButton44.Checked)
                {
                    radioButton44.Select();
                }
            }
        }


        /// <summary>
        /// Fills the basic-information boxes for Program.sPatientID from the PATIENT and
        /// PATIENT_SUB tables, and does nothing when the ID is empty. Only the first row is used,
        /// and fields are read by column position in the combined SELECT * result, so the order of
        /// columns in either table decides which value lands where. A failure is logged and shown
        /// with its message. The connection is closed in finally on both paths.
        /// </summary>
        private void GetPatientData()
        {
            string sPtID = Program.sPatientID;
            if(sPtID=="")
            {
                return;
            }

            FbConnection cn = null;
            try
            {
                cn = new FbConnection();
                cn.ConnectionString = _mican_connectionString;

                cn.Open();


                // Both parameters carry the same ID, so the two tables are matched on that patient
                // alone.
                string strQuery = "SELECT * FROM PATIENT, PATIENT_SUB WHERE PATIENT.PTID = @PTID1 AND PATIENT_SUB.PTID = @PTID2";
                DataSet ds = new DataSet();

                FbDataAdapter da = new FbDataAdapter(strQuery, cn);
                da.SelectCommand.Parameters.AddWithValue("@PTID1", sPtID);
                da.SelectCommand.Parameters.AddWithValue("@PTID2", sPtID);
                da.Fill(ds);
                DataTable dt = ds.Tables[0];
                string text;

                if (ds.Tables[0].Rows.Count > 0)
                {

                    textBox1.Text = ds.Tables[0].Rows[0][1].ToString();
                    textBox2.Text = ds.Tables[0].Rows[0][2].ToString();

                    text = ds.Tables[0].Rows[0][4].ToString();
                    // Code 1 maps to 男, code 2 to 女, and anything else clears the box.
                    if (text == "1")
                    {
                        textBox3.Text = "男";
                    }
                    else if (text == "2")
                    {
                        textBox3.Text = "女";
                    }
                    else
                    {
                        textBox3.Text = "";
                    }


                    // The same value feeds both the age and the normalized date in textBox10.
                    string sBirth = ds.Tables[0].Rows[0][3].ToString();
                    textBox4.Text = GetAge(sBirth);


                    textBox5.Text = ds.Tables[0].Rows[0][14].ToString();
                    // A database null converts to "", so the check skips null fields. A non-empty
                    // field is cast to a byte array and decoded as UTF-8; a value of another type
                    // throws and ends in the catch.
                    if (dt.Rows[0][15].ToString() != "")
                    {
                        byte[] data = (byte[])dt.Rows[0][15];
                        if (data.Length > 0)
                        {
                            textBox6.Text = Encoding.UTF8.GetString(data);
                        }
                    }
                    if (dt.Rows[0][16].ToString() != "")
                    {
                        byte[] data = (byte[])dt.Rows[0][16];
                        if (data.Length > 0)
                        {
                            textBox7.Text = Encoding.UTF8.GetString(data);
                        }
                    }
                    textBox8.Text = ds.Tables[0].Rows[0][17].ToString();
                    textBox9.Text = ds.Tables[0].Rows[0][13].ToString();

                    textBox10.Text = GetWareki(sBirth);

                }
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("データ読込時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the age in whole years from sBirth to now, or "" if sBirth will not parse with
        /// the current culture. The year difference drops by one while the birthday is still ahead
        /// this year. For example, born 1990-08-01 and checked on 2024-07-15 gives 2024 - 1990 - 1
        /// = 33.
        /// </summary>
        private string GetAge(string sBirth)
        {
            string sAge = "";
            DateTime dtBirth;
            if (DateTime.TryParse(sBirth, out dtBirth))
            {
                DateTime dtNow = DateTime.Now;
                if (dtNow.Month < dtBirth.Month)
                {
                    int iAge = dtNow.Year - dtBirth.Year - 1;
                    sAge = iAge.ToString();
                }
                else if (dtNow.Month == dtBirth.Month && dtNow.Day < dtBirth.Day)
                {
                    int iAge = dtNow.Year - dtBirth.Year - 1;
                    sAge = iAge.ToString();
                }
                else
                {
                    int iAge = dtNow.Year - dtBirth.Year;
                    sAge = iAge.ToString();
                }
            }
            return sAge;
        }

        /// <summary>
        /// Fills the place-of-death address and name from the hospital labels. CheckedChanged also
        /// fires when the button is unchecked, and the Checked test ignores that call. If either
        /// box already has text, overwriting needs a Yes.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton4.Checked == true)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。上書きしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The parts are joined with an ASCII space and then a full-width space. Trim
                // removes both, so with empty labels the address becomes "".
                string sAddr = labelHospZip.Text + " " + labelHospAddr1.Text + "　" + labelHospAddr2.Text;
                textBox14.Text = sAddr.Trim();
                textBox15.Text = labelHosp.Text;

            }

        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。上書きしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                string sAddr = labelHospZip.Text + " " + labelHospAddr1.Text + "　" + labelHospAddr2.Text;
                textBox14.Text = sAddr.Trim();
                textBox15.Text = labelHosp.Text;
            }

        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton8.Checked)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。上書きしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                string sAddr = textBox6.Text + "　" + textBox7.Text;
                if (textBox5.Text != "")
                {
                    sAddr = "〒" + textBox5.Text + " " + sAddr;
                }
                textBox14.Text = sAddr.Trim();
                textBox15.Text = "";
            }

        }

        /// <summary>
        /// For this option both place boxes are cleared, after a Yes when either holds text.
        /// radioButton6, 7 and 9 do the same.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton5.Checked)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。クリアしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                textBox14.Text = "";
                textBox15.Text = "";
            }
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton6.Checked)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。クリアしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                textBox14.Text = "";
                textBox15.Text = "";
            }
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。クリアしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                textBox14.Text = "";
                textBox15.Text = "";
            }
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton9.Checked)
            {
                if (textBox14.Text.Trim() != "" || textBox15.Text.Trim() != "")
                {
                    DialogResult res = MessageBox.Show("データが入力済みです。クリアしますか？", "", MessageBoxButtons.YesNo);
                    if (res != DialogResult.Yes)
                    {
                        return;
                    }
                }
                textBox14.Text = "";
                textBox15.Text = "";
            }
        }

        /// <summary>
        /// checkBox8 is usable only while checkBox6 is checked. Disabling it also unchecks it, so
        /// no hidden tick remains.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            checkBox8.Enabled = checkBox6.Checked;
            if (!checkBox8.Enabled)
            {
                checkBox8.Checked = false;
            }
        }

        /// <summary>
        /// The operation inputs are enabled only while radioButton11 is checked. radioButton16, 30,
        /// 27 and 51 below follow the same rule for their own inputs.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            panel1.Enabled = radioButton11.Checked;
            textBox31.Enabled = radioButton11.Checked;
            textBox32.Enabled = radioButton11.Checked;
        }

        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            panel7.Enabled = radioButton16.Checked;
            panel6.Enabled = radioButton16.Checked;
            textBox33.Enabled = radioButton16.Checked;
            textBox34.Enabled = radioButton16.Checked;
        }

        private void radioButton30_CheckedChanged(object sender, EventArgs e)
        {
            panel10.Enabled = radioButton30.Checked;
            panel8.Enabled = radioButton30.Checked;
            textBox35.Enabled = radioButton30.Checked;
            textBox36.Enabled = radioButton30.Checked;
            textBox37.Enabled = radioButton30.Checked;
            textBox38.Enabled = radioButton30.Checked;
        }

        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            panel12.Enabled = radioButton27.Checked;
            textBox40.Enabled = radioButton27.Checked;
            textBox41.Enabled = radioButton27.Checked;
            textBox42.Enabled = radioButton27.Checked;
        }

        private void radioButton51_CheckedChanged(object sender, EventArgs e)
        {
            textBox50.Enabled = radioButton51.Checked;
            textBox52.Enabled = radioButton51.Checked;
        }





    }

}
