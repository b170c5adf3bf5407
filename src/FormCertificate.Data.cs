/*
 * Moves a death certificate between the form's controls and the Firebird DOCUMENT table, and
 * supplies text helpers for PDF output through iTextSharp. A save deletes the row for pDocID when
 * there is one, inserts a fresh row built from the controls, and then stores the newest ID for the
 * login user back in pDocID. GetDocument reverses the mapping by column position. Radio-button
 * groups are stored as small integer codes and restored by matching those codes. Japanese text
 * reaches the PDF as a bitmap sized to a target rectangle, and other helpers turn stored strings
 * into dates, 午前/午後 times and width-limited lines. When a setting is on, a second database gets
 * DEATH_KBN set to '1' for the patient.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;



using FirebirdSql.Data.FirebirdClient;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Reflection;


namespace DeathCertificate
{
    public partial class FormCertificate : BasicForm
    {
        /// <summary>
        /// Passes a font size of 0, which makes the other overload pick the size that fits the
        /// rectangle.
        /// </summary>
        private void DrawJapanese(PdfContentByte pcb, RectangleF drawRect, string text, System.Drawing.Font textfont)
        {
            DrawJapanese(pcb, drawRect, text, textfont,0);
        }

        /// <summary>
        /// Draws the text into a bitmap ten times the rectangle's size in each direction, then
        /// places it in the PDF at 10 percent, so it covers exactly drawRect at ten times the
        /// resolution. Example: a 50 x 20 rectangle gives a 500 x 200 pixel bitmap that appears 50
        /// x 20 on the page. A nonzero fFontSize is given at the rectangle's scale and is
        /// multiplied by ten to match the bitmap.
        /// </summary>
        private void DrawJapanese(PdfContentByte pcb, RectangleF drawRect, string text, System.Drawing.Font textfont,  float fFontSize)
        {
            // The casts truncate. A width of 12.34 gives 123 pixels, so the image can come out up
            // to a tenth of a unit smaller than drawRect.
            Size sz = new Size((int)(drawRect.Width * 10f), (int)(drawRect.Height * 10f));

            using (Bitmap bitmap = new Bitmap(sz.Width, sz.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    // Zero means auto-fit. GetFontSize2 measures the text against the full bitmap
                    // size.
                    if (fFontSize == 0)
                        fFontSize = GetFontSize2(text, sz, textfont.FontFamily, graphics);
                    else
                        fFontSize *= 10;

                    // 文字を画像の中央に描画する
                    TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    // The font uses the default unit of points, which matches the SizeInPoints
                    // value that GetFontSize2 returns.
                    System.Drawing.Font fonttodraw = new System.Drawing.Font(textfont.FontFamily, fFontSize);
                    // A 24bpp bitmap has no alpha channel, so this white fill becomes an opaque
                    // box that hides anything already drawn under drawRect.
                    graphics.FillRectangle(Brushes.White, new System.Drawing.Rectangle(0, 0, sz.Width, sz.Height));
                    // The centring box starts 5 pixels right and 10 pixels down and is one pixel
                    // larger than the bitmap. Centred text therefore sits about half a unit right
                    // of and one unit below the true centre after scaling.
                    System.Drawing.Rectangle dr = new System.Drawing.Rectangle(5, 10, sz.Width + 1, sz.Height + 1);
                    TextRenderer.DrawText(graphics, text, fonttodraw, dr, System.Drawing.Color.Black, System.Drawing.Color.White, flags);
                    fonttodraw.Dispose();

                    // The bitmap reaches iTextSharp through a temporary BMP file. GetTempFileName
                    // creates an empty file, which Save then overwrites.
                    string tmp = Path.GetTempFileName();
                    bitmap.Save(tmp, System.Drawing.Imaging.ImageFormat.Bmp);
                    iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(tmp);
                    img.ScalePercent(10);
                    // SetAbsolutePosition places the image's lower-left corner, so drawRect.X and
                    // Y are read in PDF page coordinates with the origin at the bottom.
                    img.SetAbsolutePosition(drawRect.X, drawRect.Y);
                    pcb.AddImage(img);
                    // The temporary file is removed once the image has been added to the content.
                    File.Delete(tmp);
                }

            }
        }

        /// <summary>
        /// Measures the text with a size-1 font and returns how many whole times it fits across and
        /// down mySize, whichever count is smaller. Example: a 200 x 40 area and a 20 x 2
        /// measurement give 10 across and 20 down, so 10. The int casts drop fractions before the
        /// result is returned as a float.
        /// </summary>
        private float GetFontSize(string str, SizeF mySize,FontFamily fontname)
        {

            SizeF fontsize;
            using (Bitmap bitmap = new Bitmap((int)mySize.Width, (int)mySize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {

                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    using (System.Drawing.Font f = new System.Drawing.Font(fontname.Name, 1))
                    {
                        fontsize = TextRenderer.MeasureText(str, f);
                    }
                }
            }
            int f1 = (int)(mySize.Width / fontsize.Width);
            int f2 = (int)(mySize.Height / fontsize.Height);
            return ( f1 < f2) ? f1 : f2;

        }
        /// <summary>
        /// Starts from a pixel size equal to the area's height. If the text is too wide at that
        /// size, it shrinks the size by the overflow ratio, and it returns the result in points.
        /// Example: for a 500 x 200 area where the text measures 800 wide at 200 pixels, the size
        /// becomes 200 * 500 / 800 = 125 pixels. Only width is tested; height is taken to fit
        /// because the pixel size equals the area height.
        /// </summary>
        private float GetFontSize2(string str, SizeF mySize, FontFamily fontname, Graphics g)
        {

            float resultsize;
            float size = mySize.Height;
            System.Drawing.Font f = new System.Drawing.Font(fontname.Name, size, GraphicsUnit.Pixel);
            // The width is measured on the string that IVSCheck.DeleteSelector returns, while
            // DrawJapanese draws its own unchanged text.
            str = IVSCheck.DeleteSelector(str);
            SizeF sizetest = g.MeasureString(str, f);
            // The test is strict. Text exactly as wide as the area takes the scaling branch, where
            // the ratio of 1 leaves the size unchanged.
            if (sizetest.Width < mySize.Width)
            {
                // SizeInPoints converts the pixel size to points, the unit DrawJapanese's Font
                // constructor expects.
                resultsize = f.SizeInPoints;
            }
            else 
            {
                size = size * mySize.Width / sizetest.Width;
                f.Dispose();
                // The first font is disposed before it is replaced, so only one Font is held at a
                // time.
                f = new System.Drawing.Font(fontname.Name, size, GraphicsUnit.Pixel);
                resultsize = f.SizeInPoints;
            }

            f.Dispose();

            return resultsize;

        }



        /// <summary>
        /// 死亡診断書データ登録
        /// </summary>
        private void SaveDocument()
        {
            // A positive pDocID marks a certificate that is already stored. It is deleted and
            // inserted again rather than updated, so every save gives the document a new ID, which
            // InsertDocument writes back into pDocID.
            if (pDocID > 0)
            {
                // DeleteDocument only logs a failure, so the insert still runs after a failed
                // delete.
                DeleteDocument();
            }

            InsertDocument();
        }

        /// <summary>
        /// Removes the DOCUMENT row whose ID is pDocID. Any exception is logged and not passed on
        /// to the caller.
        /// </summary>
        private void DeleteDocument()
        {
            FbConnection fcon = null;
            try
            {
                fcon = new FbConnection();
                fcon.ConnectionString = sd.ConnectString;
                fcon.Open();
                string sQuery = "DELETE FROM DOCUMENT WHERE ID=" + pDocID.ToString();
               FbCommand cmd = new FbCommand(sQuery, fcon);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }
            finally
            {
                // The connection is closed in finally, so it is released even when the DELETE
                // throws.
                if (fcon != null)
                {
                    fcon.Close();
                }
            }



        }

        /// <summary>
        /// Builds a single INSERT whose VALUES follow the column list position by position. Text
        /// fields go through p as parameters, radio-button groups become integer codes written into
        /// the SQL, and the server fills ID and CREYMD. After it runs, the largest ID for the login
        /// user is read into pDocID. Any failure is logged with the SQL text and shown in a message
        /// box.
        /// </summary>
        private void InsertDocument()
        {
            FbConnection fcon = null;
            string sQuery = "";
            try
            {
                int iDocType = 0;
                if (radioButton2.Checked)
                {
                    iDocType = 1;
                }

                List<string> values = new List<string>();
                // p stores a value and returns its placeholder, numbered by call order: the first
                // call gives @p0, the second @p1. Null becomes an empty string, so every parameter
                // column gets a string value.
                Func<string, string> p = v =>
                {
                    values.Add(v ?? "");
                    return "@p" + (values.Count - 1).ToString();
                };

                fcon = new FbConnection();
                fcon.ConnectionString = sd.ConnectString;
                fcon.Open();

                // The VALUES built below must follow this column list one for one. Each group
                // comment further down marks where a radio-button code is inserted.
                sQuery = "INSERT INTO DOCUMENT ";
                sQuery += "(ID,CREATERID,DOCTYPE,NAME,KANA,SEX,AGE,ZIP,ADDR1,ADDR2,TEL,FAX,BIRTH,BIRTH_TIME,DIED_DATE,DIED_TIME,DIED_OTHER,DIED_TYPE,DIED_ADDR,DIED_BUILD,";
                sQuery += "DIED_BYOMEI1,DIED_ICD1,DIED_KIKAN1,DIED_BYOMEI2,DIED_ICD2,DIED_KIKAN2,DIED_BYOMEI3,DIED_ICD3,DIED_KIKAN3,DIED_BYOMEI4,DIED_ICD4,DIED_KIKAN4,DIED_BYOMEI5,DIED_ICD5,DIED_KIKAN5,";
                sQuery += "SYUJUTU_TYPE,SYUJUTU_TYPE2,SYUJUTU_DATE,SYUJUTU_MEMO,KAIBO_TYPE,KAIBO_TYPE2,KAIBO_TYPE3,KAIBO_DATE,KAIBO_MEMO,AI_TYPE,AI_TYPE2,AI_TYPE3,AI_DATE,AI_KIKAN,AI_NAME,AI_MEMO,";
                sQuery += "KYUMEI_TYPE,KYUMEI_TYPE2,KYUMEI_DATE,KYUMEI_MEMO1,KYUMEI_MEMO2,SIIN_TYPE,GAIIN_DATE,GAIIN_TIME,GAIIN_TYPE,GAIIN_TYPESUB,GAIIN_AREA,GAIIN_JOKYO,SEIGO_GRAM,SEIGO_TYPE,SEIGO_TYPESUB1,SEIGO_TYPESUB2,SEIGO_NINSIN,";
                sQuery += "NINSIN_TYPE,NINSIN_TYPESUB,NINSIN_MOTHER,NINSIN_KEKKA1,NINSIN_KEKKA2,SONOTA_MEMO,SINDAN_DATE,HAKKO_DATE,CREYMD,PTID) VALUES ";
                // The ID comes from DOCUMENT_SEQ. pLoginUserID and iDocType are inserted directly
                // rather than as parameters. iDocType (DOCTYPE) is 1 when radioButton2 is checked,
                // otherwise 0.
                sQuery += "(NEXT VALUE FOR DOCUMENT_SEQ, " + pLoginUserID + ", " + iDocType.ToString() + ", " + p(textBox1.Text) + ", " + p(textBox2.Text) + ", " + p(textBox3.Text) + ", " + p(textBox4.Text) + ", " + p(textBox5.Text) + ", ";
                // textBox1 to textBox13 and then comboBox1 fill NAME through DIED_OTHER in list
                // order.
                sQuery += p(textBox6.Text) + ", " + p(textBox7.Text) + ", " + p(textBox8.Text) + ", " + p(textBox9.Text) + ", " + p(textBox10.Text) + ", " + p(textBox11.Text) + ", " + p(textBox12.Text) + ", " + p(textBox13.Text) + ", " + p(comboBox1.Text) + ", ";

                // 死亡の種類
                int iValue = 0;
                // iValue2 and iValue3 are reused for the second and third codes of the later
                // groups, and each group resets them first.
                int iValue2 = 0;
                int iValue3 = 0;

                // DIED_TYPE: the first checked button from radioButton3 to radioButton9 gives 1 to
                // 7, and none gives 0. GetDocument maps 1 to 7 back to the same buttons.
                if (radioButton3.Checked)
                {
                    iValue = 1;
                }
                else if (radioButton4.Checked)
                {
                    iValue = 2;
                }
                else if (radioButton5.Checked)
                {
                    iValue = 3;
                }
                else if (radioButton6.Checked)
                {
                    iValue = 4;
                }
                else if (radioButton7.Checked)
                {
                    iValue = 5;
                }
                else if (radioButton8.Checked)
                {
                    iValue = 6;
                }
                else if (radioButton9.Checked)
                {
                    iValue = 7;
                }

                sQuery += iValue.ToString() + ", " + p(textBox14.Text) + ", " + p(textBox15.Text) + ", ";
                // The five BYOMEI/ICD/KIKAN triples take textBox16/20/21, 17/23/22, 18/25/24,
                // 19/27/26 and 30/29/28, in that order. GetDocument reads them back in the same
                // order from positions 20 to 34.
                sQuery += p(textBox16.Text) + ", " + p(textBox20.Text) + ", " + p(textBox21.Text) + ", " + p(textBox17.Text) + ", " + p(textBox23.Text) + ", " + p(textBox22.Text) + ", ";
                sQuery += p(textBox18.Text) + ", " + p(textBox25.Text) + ", " + p(textBox24.Text) + ", " + p(textBox19.Text) + ", " + p(textBox27.Text) + ", " + p(textBox26.Text) + ", ";
                sQuery += p(textBox30.Text) + ", " + p(textBox29.Text) + ", " + p(textBox28.Text) + ", ";

                // 手術
                iValue = 0;
                // SYUJUTU_TYPE and SYUJUTU_TYPE2 are 1 only when radioButton11 or radioButton12 is
                // checked. Any other choice in those groups stores 0.
                if (radioButton11.Checked)
                {
                    iValue = 1;
                }

                iValue2 = 0;
                if (radioButton12.Checked)
                {
                    iValue2 = 1;
                }
                sQuery += iValue.ToString() + ", " + iValue2.ToString() + ", " + p(textBox31.Text) + ", " + p(textBox32.Text) + ", ";

                // 解剖
                iValue = 0;
                // KAIBO_TYPE and KAIBO_TYPE2 are 1/0 flags taken only from radioButton16 and
                // radioButton14.
                if (radioButton16.Checked)
                {
                    iValue = 1;
                }

                iValue2 = 0;
                if (radioButton14.Checked)
                {
                    iValue2 = 1;
                }

                iValue3 = 0;
                // KAIBO_TYPE3: radioButton19 to radioButton22 give 1 to 4, and none gives 0.
                if (radioButton19.Checked)
                {
                    iValue3 = 1;
                }
                else if (radioButton20.Checked)
                {
                    iValue3 = 2;
                }
                else if (radioButton21.Checked)
                {
                    iValue3 = 3;
                }
                else if (radioButton22.Checked)
                {
                    iValue3 = 4;
                }

                sQuery += iValue.ToString() + ", " + iValue2.ToString() + ", " + iValue3.ToString() + ", " + p(textBox34.Text) + ", " + p(textBox33.Text) + ", ";

                // Ai
                iValue = 0;
                // AI_TYPE is 1 only when radioButton30 is checked.
                if (radioButton30.Checked)
                {
                    iValue = 1;
                }

                // AI_TYPE2 is always written as 1, and GetDocument does not read position 45 back.
                iValue2 = 1;

                iValue3 = 0;
                // AI_TYPE3 is 1 only when radioButton35 is checked.
                if (radioButton35.Checked)
                {
                    iValue3 = 1;
                }

                // AI_DATE, AI_KIKAN, AI_NAME and AI_MEMO come from textBox36, 37, 38 and 35.
                sQuery += iValue.ToString() + ", " + iValue2.ToString() + ", " + iValue3.ToString() + ", " + p(textBox36.Text) + ", " + p(textBox37.Text) + ", " + p(textBox38.Text) + ", " + p(textBox35.Text) + ", ";

                // 死因究明
                iValue = 0;
                // KYUMEI_TYPE is 1 only when radioButton27 is checked.
                if (radioButton27.Checked)
                {
                    iValue = 1;
                }

                // KYUMEI_TYPE2 is always written as 1, and position 52 is skipped on load.
                iValue2 = 1;

                sQuery += iValue.ToString() + ", " + iValue2.ToString() + ", " + p(textBox42.Text) + ", " + p(textBox41.Text) + ", " + p(textBox40.Text) + ", ";

                // 死因の種類
                iValue = 0;
                // SIIN_TYPE: radioButton24, 33, 34 and 37 to 44 map to 1 to 11 in that order, and
                // none gives 0.
                if (radioButton24.Checked)
                {
                    iValue = 1;
                }
                else if (radioButton33.Checked)
                {
                    iValue = 2;
                }
                else if (radioButton34.Checked)
                {
                    iValue = 3;
                }
                else if (radioButton37.Checked)
                {
                    iValue = 4;
                }
                else if (radioButton38.Checked)
                {
                    iValue = 5;
                }
                else if (radioButton39.Checked)
                {
                    iValue = 6;
                }
                else if (radioButton40.Checked)
                {
                    iValue = 7;
                }
                else if (radioButton41.Checked)
                {
                    iValue = 8;
                }
                else if (radioButton42.Checked)
                {
                    iValue = 9;
                }
                else if (radioButton43.Checked)
                {
                    iValue = 10;
                }
                else if (radioButton44.Checked)
                {
                    iValue = 11;
                }

                sQuery += iValue.ToString() + ", " + p(textBox47.Text) + ", " + p(textBox46.Text) + ", ";

                // 外因
                iValue = -1;
                // GAIIN_TYPE starts at -1, not 0, because 0 is a real choice (radioButton45). -1
                // means no button was checked and matches nothing when the row is loaded.
                if (radioButton45.Checked)
                {
                    iValue = 0;
                }
                else if (radioButton46.Checked)
                {
                    iValue = 1;
                }
                else if (radioButton47.Checked)
                {
                    iValue = 2;
                }
                else if (radioButton48.Checked)
                {
                    iValue = 3;
                }

                // GAIIN_TYPESUB, GAIIN_AREA, GAIIN_JOKYO and SEIGO_GRAM follow, from textBox39,
                // 43, 44 and 51.
                sQuery += iValue.ToString() + ", " + p(textBox39.Text) + ", " + p(textBox43.Text) + ", " + p(textBox44.Text) + ", " + p(textBox51.Text) + ", ";

                // 生後1年未満
                iValue = -1;
                // SEIGO_TYPE uses the same -1 convention: radioButton52 gives 0, radioButton51
                // gives 1.
                if (radioButton52.Checked)
                {
                    iValue = 0;
                }
                else if (radioButton51.Checked)
                {
                    iValue = 1;
                }

                sQuery += iValue.ToString() + ", " + p(textBox50.Text) + ", " + p(textBox52.Text) + ", " + p(textBox54.Text) + ", ";

                // 妊娠
                iValue = -1;
                // NINSIN_TYPE: radioButton49, 50 and 53 give 0, 1 and 2, and none gives -1.
                if (radioButton49.Checked)
                {
                    iValue = 0;
                }
                else if (radioButton50.Checked)
                {
                    iValue = 1;
                }
                else if (radioButton53.Checked)
                {
                    iValue = 2;
                }

                // The final p call binds Program.sPatientID to PTID, while CREYMD takes the
                // server's CURRENT_TIMESTAMP.
                sQuery += iValue.ToString() + ", " + p(textBox48.Text) + ", " + p(textBox49.Text) + ", " + p(textBox55.Text) + ", " + p(textBox56.Text) + ", " + p(textBox45.Text) + ", " + p(textBox57.Text) + ", " + p(textBox58.Text) + ", CURRENT_TIMESTAMP, " + p(Program.sPatientID) + ");";

                FbCommand cmd = new FbCommand(sQuery, fcon);
                // Parameters are bound in the index order p used, so @pN receives values[N].
                for (int i = 0; i < values.Count; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i.ToString(), values[i]);
                }
                cmd.ExecuteNonQuery();

                // The new row's ID is found as the largest ID for this creator. This relies on
                // DOCUMENT_SEQ giving each new row a larger ID than that user's earlier rows.
                string strsql = "SELECT MAX(ID) FROM DOCUMENT WHERE CREATERID = " + pLoginUserID;

                DataSet resultInf = new DataSet();
                FbDataAdapter FDA = new FbDataAdapter(strsql, fcon);

                FDA.Fill(resultInf);

                if (resultInf.Tables[0].Rows.Count > 0)
                {
                    // The cast needs the ID to come back as a 32-bit integer. The next
                    // SaveDocument deletes the row with this pDocID.
                    pDocID = (int)resultInf.Tables[0].Rows[0][0];
                }
            }
            catch (Exception ex)
            {
                // sQuery holds placeholders for the text fields, so the logged SQL shows the codes
                // and the structure but not the typed text.
                Log.Write(MethodBase.GetCurrentMethod().Name, ex, sQuery);
                MessageBox.Show("データ登録時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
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
        /// カルテDB 死亡フラグ更新
        /// </summary>
        private void UpdateDeathKbn()
        {
            // Runs only when the QuarivoCon setting is on. It uses _quarivo_connectionString
            // instead of sd.ConnectString.
            if (sd.appSettings.QuarivoCon)
            {

                string sptID = Program.sPatientID;
                // An empty patient ID skips the update. A null one passes this check and is bound
                // below as an empty string.
                if (sptID == "")
                {
                    return;
                }

                FbConnection fcon = null;
                try
                {
                    fcon = new FbConnection();
                    fcon.ConnectionString = _quarivo_connectionString;
                    fcon.Open();
                    // Sets DEATH_KBN to the string '1' on every PATIENT_SUB2 row with that PTID.
                    string sQuery = "UPDATE PATIENT_SUB2 SET DEATH_KBN = '1' WHERE PTID=@PTID";
                    FbCommand cmd = new FbCommand(sQuery, fcon);
                    cmd.Parameters.AddWithValue("@PTID", sptID ?? "");
                    cmd.ExecuteNonQuery();
                    fcon.Close();
                }
                catch (Exception ex)
                {
                    // A failure is only logged; nothing is shown to the user.
                    Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                }
            }

        }

        /// <summary>
        /// データ取得
        /// </summary>
        public void GetDocument()
        {

            // Fills the form from the DOCUMENT row for pDocID, reading by column position. Text
            // boxes are always overwritten, but radio buttons are only ever set, never cleared, so
            // a code that matches no case leaves its group as it was. If no row is found, the form
            // is left unchanged.
            FbConnection fcon = null;
            try
            {
                fcon = new FbConnection();
                fcon.ConnectionString = sd.ConnectString;
                fcon.Open();



                string strsql = "SELECT * FROM DOCUMENT WHERE ID = " + pDocID.ToString();

                DataSet resultInf = new DataSet();
                FbDataAdapter FDA = new FbDataAdapter(strsql, fcon);

                FDA.Fill(resultInf);

                if (resultInf.Tables[0].Rows.Count > 0)
                {
                    // Codes are compared as strings, so only a stored 1 selects radioButton2.
                    if (resultInf.Tables[0].Rows[0][2].ToString() == "1")
                    {
                        radioButton2.Checked = true;
                    }

                    // SELECT * returns columns in the table's own order. textBox3 and textBox4,
                    // written right after KANA by InsertDocument, are read from positions 10 and
                    // 11, and textBox5 to textBox9 from positions 5 to 9.
                    textBox1.Text = resultInf.Tables[0].Rows[0][3].ToString();
                    textBox2.Text = resultInf.Tables[0].Rows[0][4].ToString();
                    textBox5.Text = resultInf.Tables[0].Rows[0][5].ToString();
                    textBox6.Text = resultInf.Tables[0].Rows[0][6].ToString();
                    textBox7.Text = resultInf.Tables[0].Rows[0][7].ToString();
                    textBox8.Text = resultInf.Tables[0].Rows[0][8].ToString();
                    textBox9.Text = resultInf.Tables[0].Rows[0][9].ToString();
                    textBox3.Text = resultInf.Tables[0].Rows[0][10].ToString();
                    textBox4.Text = resultInf.Tables[0].Rows[0][11].ToString();
                    textBox10.Text = resultInf.Tables[0].Rows[0][12].ToString();
                    textBox11.Text = resultInf.Tables[0].Rows[0][13].ToString();
                    textBox12.Text = resultInf.Tables[0].Rows[0][14].ToString();
                    textBox13.Text = resultInf.Tables[0].Rows[0][15].ToString();
                    comboBox1.Text = resultInf.Tables[0].Rows[0][16].ToString();

                    // A DIED_TYPE of 0, or any value outside 1 to 7, selects no button.
                    if (resultInf.Tables[0].Rows[0][17].ToString() == "1")
                    {
                        radioButton3.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "2")
                    {
                        radioButton4.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "3")
                    {
                        radioButton5.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "4")
                    {
                        radioButton6.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "5")
                    {
                        radioButton7.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "6")
                    {
                        radioButton8.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][17].ToString() == "7")
                    {
                        radioButton9.Checked = true;
                    }
                    // From position 17 on, the indices follow InsertDocument's column list.
                    textBox14.Text = resultInf.Tables[0].Rows[0][18].ToString();
                    textBox15.Text = resultInf.Tables[0].Rows[0][19].ToString();
                    textBox16.Text = resultInf.Tables[0].Rows[0][20].ToString();
                    textBox20.Text = resultInf.Tables[0].Rows[0][21].ToString();
                    textBox21.Text = resultInf.Tables[0].Rows[0][22].ToString();
                    textBox17.Text = resultInf.Tables[0].Rows[0][23].ToString();
                    textBox23.Text = resultInf.Tables[0].Rows[0][24].ToString();
                    textBox22.Text = resultInf.Tables[0].Rows[0][25].ToString();
                    textBox18.Text = resultInf.Tables[0].Rows[0][26].ToString();
                    textBox25.Text = resultInf.Tables[0].Rows[0][27].ToString();
                    textBox24.Text = resultInf.Tables[0].Rows[0][28].ToString();
                    textBox19.Text = resultInf.Tables[0].Rows[0][29].ToString();
                    textBox27.Text = resultInf.Tables[0].Rows[0][30].ToString();
                    textBox26.Text = resultInf.Tables[0].Rows[0][31].ToString();
                    textBox30.Text = resultInf.Tables[0].Rows[0][32].ToString();
                    textBox29.Text = resultInf.Tables[0].Rows[0][33].ToString();
                    textBox28.Text = resultInf.Tables[0].Rows[0][34].ToString();
                    if (resultInf.Tables[0].Rows[0][35].ToString() == "1")
                    {
                        radioButton11.Checked = true;
                    }
                    if (resultInf.Tables[0].Rows[0][36].ToString() == "1")
                    {
                        radioButton12.Checked = true;
                    }
                    textBox31.Text = resultInf.Tables[0].Rows[0][37].ToString();
                    textBox32.Text = resultInf.Tables[0].Rows[0][38].ToString();
                    if (resultInf.Tables[0].Rows[0][39].ToString() == "1")
                    {
                        radioButton16.Checked = true;
                    }
                    if (resultInf.Tables[0].Rows[0][40].ToString() == "1")
                    {
                        radioButton14.Checked = true;
                    }
                    if (resultInf.Tables[0].Rows[0][41].ToString() == "1")
                    {
                        radioButton19.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][41].ToString() == "2")
                    {
                        radioButton20.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][41].ToString() == "3")
                    {
                        radioButton21.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][41].ToString() == "4")
                    {
                        radioButton22.Checked = true;
                    }
                    textBox34.Text = resultInf.Tables[0].Rows[0][42].ToString();
                    textBox33.Text = resultInf.Tables[0].Rows[0][43].ToString();
                    if (resultInf.Tables[0].Rows[0][44].ToString() == "1")
                    {
                        radioButton30.Checked = true;
                    }



                    // Position 45 (AI_TYPE2) is skipped; it is always 1 when saved.
                    if (resultInf.Tables[0].Rows[0][46].ToString() == "1")

                    {
                        radioButton35.Checked = true;
                    }

                    textBox36.Text = resultInf.Tables[0].Rows[0][47].ToString();
                    textBox37.Text = resultInf.Tables[0].Rows[0][48].ToString();
                    textBox38.Text = resultInf.Tables[0].Rows[0][49].ToString();
                    textBox35.Text = resultInf.Tables[0].Rows[0][50].ToString();
                    if (resultInf.Tables[0].Rows[0][51].ToString() == "1")
                    {
                        radioButton27.Checked = true;
                    }
                    // Position 52 (KYUMEI_TYPE2) is skipped; it is also always 1 when saved.
                    textBox42.Text = resultInf.Tables[0].Rows[0][53].ToString();
                    textBox41.Text = resultInf.Tables[0].Rows[0][54].ToString();
                    textBox40.Text = resultInf.Tables[0].Rows[0][55].ToString();


                    if (resultInf.Tables[0].Rows[0][56].ToString() == "1")
                    {
                        radioButton24.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "2")
                    {
                        radioButton33.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "3")
                    {
                        radioButton34.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "4")
                    {
                        radioButton37.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "5")
                    {
                        radioButton38.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "6")
                    {
                        radioButton39.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "7")
                    {
                        radioButton40.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "8")
                    {
                        radioButton41.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "9")
                    {
                        radioButton42.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "10")
                    {
                        radioButton43.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][56].ToString() == "11")
                    {
                        radioButton44.Checked = true;
                    }

                    textBox47.Text = resultInf.Tables[0].Rows[0][57].ToString();
                    textBox46.Text = resultInf.Tables[0].Rows[0][58].ToString();


                    // Here 0 is a real code. The -1 written for no selection matches none of these
                    // cases.
                    if (resultInf.Tables[0].Rows[0][59].ToString() == "0")
                    {
                        radioButton45.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][59].ToString() == "1")
                    {
                        radioButton46.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][59].ToString() == "2")
                    {
                        radioButton47.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][59].ToString() == "3")
                    {
                        radioButton48.Checked = true;
                    }

                    textBox39.Text = resultInf.Tables[0].Rows[0][60].ToString();
                    textBox43.Text = resultInf.Tables[0].Rows[0][61].ToString();
                    textBox44.Text = resultInf.Tables[0].Rows[0][62].ToString();
                    textBox51.Text = resultInf.Tables[0].Rows[0][63].ToString();

                    if (resultInf.Tables[0].Rows[0][64].ToString() == "0")
                    {
                        radioButton52.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][64].ToString() == "1")
                    {
                        radioButton51.Checked = true;
                    }

                    textBox50.Text = resultInf.Tables[0].Rows[0][65].ToString();
                    textBox52.Text = resultInf.Tables[0].Rows[0][66].ToString();
                    textBox54.Text = resultInf.Tables[0].Rows[0][67].ToString();

                    if (resultInf.Tables[0].Rows[0][68].ToString() == "0")
                    {
                        radioButton49.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][68].ToString() == "1")
                    {
                        radioButton50.Checked = true;
                    }
                    else if (resultInf.Tables[0].Rows[0][68].ToString() == "2")
                    {
                        radioButton53.Checked = true;
                    }


                    textBox48.Text = resultInf.Tables[0].Rows[0][69].ToString();
                    textBox49.Text = resultInf.Tables[0].Rows[0][70].ToString();
                    textBox55.Text = resultInf.Tables[0].Rows[0][71].ToString();
                    textBox56.Text = resultInf.Tables[0].Rows[0][72].ToString();
                    textBox45.Text = resultInf.Tables[0].Rows[0][73].ToString();
                    textBox57.Text = resultInf.Tables[0].Rows[0][74].ToString();
                    // The last value read is position 75 (HAKKO_DATE). CREYMD and PTID are not
                    // loaded into the form.
                    textBox58.Text = resultInf.Tables[0].Rows[0][75].ToString();
                }
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("データ読込時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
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
        /// Turns an era-coded date string into year-month-day text. The first character, either a
        /// letter (case-insensitive) or a digit 1 to 4, picks an offset that is added to the
        /// two-digit year in characters 2 and 3. Characters 4-5 are the month and 6-7 the day.
        /// Example: "h100315" becomes "H100315", then the year is 10 + 1988 = 1998, giving
        /// "1998-03-15".
        /// </summary>
        private string GetSeireki(string sDate)
        {
            string sResult = "";

            string sData = sDate.ToUpper();

            int year = 0;

            // Any parse or Substring failure is logged in the catch below and returns an empty
            // string.
            try
            {
                if (sData.Length >= 2)
                {
                    year = int.Parse(sData.Substring(1, 2));
                    if (sData.Substring(0, 1) == "M" || sData.Substring(0, 1) == "1")
                    {
                        year += 1867;
                    }
                    else if (sData.Substring(0, 1) == "T" || sData.Substring(0, 1) == "2")
                    {
                        year += 1911;
                    }
                    else if (sData.Substring(0, 1) == "S" || sData.Substring(0, 1) == "3")
                    {
                        year += 1925;
                    }
                    else if (sData.Substring(0, 1) == "H" || sData.Substring(0, 1) == "4")
                    {
                        year += 1988;
                    }

                     // An unknown first character adds no offset, so the year stays at most 99 and
                     // the result is empty.
                     if (year > 1800)
                     {
                         if (sData.Length >= 7)
                         {
                             int month = int.Parse(sData.Substring(3, 2));
                             int day= int.Parse(sData.Substring(5, 2));
                             // A month outside 1 to 12 is replaced by 01, and the parsed day is
                             // kept as it is.
                             if ( month >= 1 && month <= 12)
                             {
                                 sResult = year.ToString() + "-" + month.ToString("00") +"-" + day.ToString();
                             }
                             else
                             {
                                 sResult = year.ToString() + "-" +"01-" + day.ToString();
                             }
                            

                         }
                         else if (sData.Length >= 5)
                         {
                             // Five or six characters hold a year and a month only, so the day is
                             // set to 01.
                             int month = int.Parse(sData.Substring(3, 2));
                             if (month >= 1 && month <= 12)
                             {
                                 sResult = year.ToString() + "-" + month.ToString("00") + "-" + "01";
                             }
                             else
                             {
                                 sResult = year.ToString() + "-" + "01-" + "01";
                             }
                         }
                         else 
                         {
                             // With only the year present, the date becomes the first of January.
                             sResult = year.ToString() + "-" + "01-" + "01";
                         }






                     }

                }


            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }

            return sResult;

        }


        /// <summary>
        /// Parses sDate with the current culture and formats it on the Japanese calendar as era
        /// name, era year, month and day, without zero padding. Input that does not parse gives an
        /// empty string.
        /// </summary>
        private string GetWareki(string sDate)
        {
            string sResult = "";
            DateTime dt = DateTime.Now;
            if(!DateTime.TryParse(sDate,out dt))
            {
                return sResult;
            }

            try
            {
                // The true argument lets the user's overrides of the ja-JP settings apply.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP", true);
                // With JapaneseCalendar in place, "g" gives the era name and "y" the year within
                // the era rather than the Gregorian year.
                ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

                sResult = dt.ToString("g y年 M月 d日", ci);
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }

            return sResult;

        }

        /// <summary>
        /// Uses the same format as the other overload, applied to the current local date.
        /// </summary>
        private string GetWareki()
        {
            string sResult = "";
            DateTime dt = DateTime.Now;


            try
            {
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("ja-JP", true);
                ci.DateTimeFormat.Calendar = new System.Globalization.JapaneseCalendar();

                sResult = dt.ToString("g y年 M月 d日", ci);
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }

            return sResult;

        }

        /// <summary>
        /// Converts an HH:MM or HHMM time into 午前/午後 text with zero-padded hours and minutes; hours
        /// of 12 or more have 12 taken off. Examples: "9:05" becomes "905", is padded to "0905",
        /// and gives "午前 09時 05分"; "14:30" gives "午後 02時 30分".
        /// </summary>
        private string GetAP(string sTime)
        {
            string sResult = "";

            string sData = "";

            try
            {
                sData = sTime.Replace(":", "");

                // Any string that is not four characters long goes through int.Parse. Shorter
                // numbers get leading zeros, and longer ones keep their first four digits, e.g.
                // "123456" becomes "1234".
                if (sData.Length != 4)
                {
                    sData = int.Parse(sData).ToString("0000").Substring(0, 4);
                }
            }
            catch
            {
                // An empty, null, non-numeric or too-large value ends here with an empty string
                // and no log entry.
                return sResult;
            }

            int hour = 0;
            int min = 0;
            // This always holds after the normalisation above. A four-character value that is not
            // numeric fails int.Parse below and is logged.
            if (sData.Length == 4)
            {
                try
                {
                    hour = int.Parse(sData.Substring(0, 2));
                    min = int.Parse(sData.Substring(2, 2));
                    if (hour >= 12)
                    {
                        hour = hour - 12;
                        sResult = "午後 " + hour.ToString("00") + "時 " + min.ToString("00") + "分";
                    }
                    else
                    {
                        sResult = "午前 " + hour.ToString("00") + "時 " + min.ToString("00") + "分";
                    }
                }
                catch (Exception ex)
                {
                    Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                }
            }

            return sResult;
        }

        /// <summary>
        /// Splits sLineData so the first part fits iLineLength columns, counting a character as two
        /// columns when its UTF-8 form takes more than one byte and as one otherwise. A two-column
        /// character that would start in the last column moves to the next line. Example: a limit
        /// of 5 and "ab漢字c" give "ab漢" (1 + 1 + 2 = 4 columns) and "字c".
        /// </summary>
        private void CutLineSize(string sLineData, int iLineLength, out string sDataString, out string sNewLineString)
        {
            try
            {
                sDataString = "";
                sNewLineString = "";

                Encoding encodingUtf8 = Encoding.GetEncoding("utf-8");
                // The early return compares the limit with the UTF-8 byte count, in which a
                // multibyte character weighs at least two. A string with fewer bytes than the
                // limit therefore also fits in columns.
                byte[] buffer = encodingUtf8.GetBytes(sLineData);

                //元が短い
                if (iLineLength > buffer.Length)
                {
                    sDataString = sLineData;
                    return;
                }

                int iCurrent = 0;
                // i counts columns and iCurrent counts characters taken; they drift one further
                // apart for each multibyte character.
                for (int i = 0; i < iLineLength; i++)
                {

                    string sString = "";

                    //文字数満たした
                    if (iCurrent >= sLineData.Length)
                    {
                        break;
                    }
                    sString = sLineData.Substring(iCurrent, 1);

                    byte[] buffer2 = encodingUtf8.GetBytes(sString);
                    //マルチバイトだった
                    if (buffer2.Length > 1)
                    {
                        //設定文字幅の一つ前だった
                        if (i >= iLineLength - 1)
                        {
                            break;
                        }

                        //マルチバイトは文字数を一つ減らす
                        i++;
                    }

                    sDataString += sString;
                    iCurrent++;
                }

                // Everything from the first character not taken becomes the next line; it is empty
                // when the whole string fit.
                sNewLineString = sLineData.Substring(iCurrent);
            }
            catch (Exception ex)
            {
                // On any exception both outputs are empty, so the caller receives no text rather
                // than a partial split.
                sDataString = "";
                sNewLineString = "";
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Finds the longest prefix whose width in bf at fontsize does not exceed fLength by
        /// measuring each longer prefix in turn, then returns it with the remainder. Example: four
        /// characters each 6 wide with fLength 20: three fit at 18, the fourth makes 24, so the
        /// result is the first three and the last one. If the first character alone is too wide,
        /// the first part is empty and the whole string is the remainder.
        /// </summary>
        private void CutLineSize(string sLineData, float fLength, BaseFont bf, float fontsize, out string sDataString, out string sNewLineString)
        {
            try
            {
                sDataString = "";
                sNewLineString = "";

                // An empty input skips the loop and gives two empty strings.
                int iLen = sLineData.Length;
                string sString = "";
                int iResultLength = 0;

                for (int i = 1; i <= iLen; i++)
                {
                    sString = sLineData.Substring(0, i);
                    float cw = bf.GetWidthPoint(sString, fontsize);
                    // A prefix whose width exactly equals fLength still counts as fitting.
                    if (cw > fLength)
                    {
                        if (i > 0)
                        {
                            sString = sLineData.Substring(0, i - 1);
                        }
                        else
                        {
                            sString = "";
                        }
                        iResultLength = i - 1;
                        break;
                    }
                    else
                    {
                        // iResultLength counts the characters that fit. If no prefix overflows, it
                        // reaches the full length, sString holds the whole input and the remainder
                        // is empty.
                        iResultLength++;
                    }
                }

                sDataString = sString;
                sNewLineString = sLineData.Substring(iResultLength);

            }
            catch (Exception ex)
            {
                sDataString = "";
                sNewLineString = "";
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// Returns the text's width in points at fontsize, or -1 after logging when measuring
        /// throws. -1 is the only negative result, so it marks the failure.
        /// </summary>
        private float GetStrWidth(string sLineData, BaseFont bf, float fontsize)
        {
            try
            {
                float cw = bf.GetWidthPoint(sLineData, fontsize);
                return cw;
            }
            catch (Exception ex)
            {
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                return -1;
            }
        }

        /// <summary>
        /// Each change to the name appends the kana pending in KanaFurigana to textBox2 and then
        /// empties that buffer. Clearing the name clears both the kana field and the buffer.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                textBox2.Text = "";
                KanaFurigana = "";
                return;
            }


            // Only the last character of the name is examined, so a space typed in the middle is
            // not seen.
            string str = textBox1.Text.Substring(textBox1.Text.Length - 1, 1);
            string sLast = "";
            if (KanaFurigana.Length > 0)
            {
                sLast = KanaFurigana.Substring(KanaFurigana.Length - 1, 1);
            }

            //入力値はスペースか…
            if (str == " " || str == "　")
            {
                // A half-width or full-width space adds one half-width space to the buffer, unless
                // the buffer already ends with one.
                if (sLast != " ")
                {
                    KanaFurigana += " ";
                }
            }

            // The kana is appended, not assigned, so it builds up over several edits. An empty
            // buffer leaves textBox2 unchanged.
            textBox2.Text += KanaFurigana;

            KanaFurigana = "";
        }

    }
}
