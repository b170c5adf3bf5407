/*
 * Turns the answers on the certificate form into one PDF in the chosen output folder, then hands
 * that file to a signing tool or to the default viewer. Control runs from checks on the template
 * and output folder, through saved settings, to a file name built from the deceased's name. Three
 * iTextSharp passes then write four temporary files, the result is copied out, and the temporary
 * files are deleted. Besides the form's controls, the passes read settings and the picker state
 * bAddTemp and sAddTempFiles. The print flags are written to settings first because later branches
 * read them back from there, not from the check boxes.
 */
namespace DeathCertificate
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FormCertificate : BasicForm
    {
        /// <summary>
        /// Builds the certificate PDF in several passes through temporary files. Pass one fills and
        /// flattens the template's form fields. Pass two imports the flattened pages onto A4 pages,
        /// then draws strike-throughs, option circles and an optional findings attachment. Pass
        /// three adds page numbers and optional attached files. Only the finished file is copied
        /// into the output folder. Early returns (missing template, cancelled folder dialog, a
        /// failed PDF pass) skip the SaveDocument and UpdateDeathKbn calls at the end.
        /// </summary>
        private void CreateSindanPDF()
        {
            // Declared outside the try so the outer catch can close it. It stays null until the
            // second pass creates it, which is why both catch blocks test it before calling Close.
            Document document = null;
            try
            {
                sd.ReLoad();
                // template1.pdf is the default and template2.pdf is used when checkBox8 (saved
                // below as PrintTodokeTenki) is checked. Both come from the program folder.
                // Whichever is picked must contain every field name set below and at least two
                // pages, because the second pass imports page 2.
                string path = Application.StartupPath + @"\template1.pdf";
                if (checkBox8.Checked)
                {
                    path = Application.StartupPath + @"\template2.pdf";
                }
                // Runs before any setting is changed or any temporary file is created, so a
                // missing template leaves nothing behind.
                if (System.IO.File.Exists(path) == false)
                {
                    MessageBox.Show("PDF出力用テンプレートファイルが見つかりません。PDFの出力を中断します。");
                    return;
                }
                string pdfPath = sd.appSettings.PdfFolder;
                // An empty folder setting, or one whose directory no longer exists, opens a folder
                // picker rooted at the desktop. The chosen folder is saved at once, so later runs
                // write straight to it without asking again.
                if (pdfPath == "" || !System.IO.Directory.Exists(pdfPath))
                {
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    dlg.Description = "出力先フォルダを指定してください。";
                    dlg.RootFolder = Environment.SpecialFolder.Desktop;
                    dlg.ShowNewFolderButton = true;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        // Cancelling leaves the folder setting as it was, and no file has been
                        // written at this point.
                        return;
                    }
                    pdfPath = dlg.SelectedPath;
                    sd.appSettings.PdfFolder = pdfPath;
                    sd.Save();
                }
                // The three print check boxes are copied into settings and saved on every run.
                // From here on the method reads sd.appSettings.PrintTodoke, PrintHonseki and
                // PrintTodokeTenki, so these assignments must stay ahead of the fill pass.
                sd.appSettings.PrintTodoke = checkBox6.Checked;
                sd.appSettings.PrintHonseki = checkBox7.Checked;
                sd.appSettings.PrintTodokeTenki = checkBox8.Checked;
                sd.Save();
                // name keeps its inner spaces because the notification branches split it into
                // family and given names. pdfName has both full-width and half-width spaces
                // removed before the character filter below.
                string name = textBox1.Text.Trim();
                string pdfName = name.Replace("　", "").Replace(" ", "").Trim();
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                // Only characters whose Unicode category is OtherLetter are kept. That keeps kanji
                // and kana but drops Latin letters, digits, punctuation and the prolonged sound
                // mark ー, which is a ModifierLetter. Example: "山田 太郎" becomes "山田太郎" and "John 山田"
                // becomes "山田". Path characters such as \ and : cannot reach the file name either.
                // If nothing survives, pdfName is empty and the output name has two underscores in
                // a row.
                for (int i = 0; i < pdfName.Length; i++)
                {
                    if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(pdfName, i) == System.Globalization.UnicodeCategory.OtherLetter)
                    {
                        stringBuilder.Append(pdfName[i]);
                    }
                }
                pdfName = stringBuilder.ToString();
                // The two strings come from separate DateTime.Now reads. datestr, at day
                // precision, goes into the output name. timestr, at second precision, prefixes the
                // temporary names so that runs in different seconds do not share files.
                string datestr = DateTime.Now.ToString("yyyyMMdd");
                string timestr = DateTime.Now.ToString("yyyyMMddHHmmss");
                // The output path is the folder, then the date, then pdfName, then the 死亡診断書
                // suffix; radioButton2 switches the suffix to 死体検案書. The final File.Copy
                // overwrites, so a second run on the same day for the same filtered name replaces
                // the earlier file.
                string pdfFileName = pdfPath + @"\" + datestr + "_" + pdfName + "_死亡診断書.pdf";
                // GetTempPath already ends with a directory separator, so plain concatenation
                // gives a valid path. Suffix 0 gets the flattened fields and suffix 1 the composed
                // A4 pages. Suffix 3 gets addPageNum's output and suffix 2 addAttachments' output;
                // the copy step shows this order.
                string destinationTempFile1 = System.IO.Path.GetTempPath() + timestr + "_" + pdfName + "0.pdf";
                string destinationTempFile2 = System.IO.Path.GetTempPath() + timestr + "_" + pdfName + "1.pdf";
                string destinationTempFile3 = System.IO.Path.GetTempPath() + timestr + "_" + pdfName + "2.pdf";
                string destinationTempFile4 = System.IO.Path.GetTempPath() + timestr + "_" + pdfName + "3.pdf";
                if (radioButton2.Checked)
                {
                    pdfFileName = pdfPath + @"\" + datestr + "_" + pdfName + "_死体検案書.pdf";
                }
                bool bAddAutopsy = false;
                bool bAddOpe = false;
                bool bAddAi = false;
                bool bAddAltInvestigation = false;
                // Each flag needs two buttons checked: the section's main button and its second
                // option. For surgery these are radioButton11, which enables the 手術 field below,
                // and radioButton12, which writes 別添参照 into it. Any flag that is set adds the
                // findings pages in pass two. In this method, the Ai and other-investigation
                // buttons (30/28 and 27/25) are read only here.
                if (radioButton11.Checked && radioButton12.Checked)
                {
                    bAddOpe = true;
                }
                if (radioButton16.Checked && radioButton14.Checked)
                {
                    bAddAutopsy = true;
                }
                if (radioButton30.Checked && radioButton28.Checked)
                {
                    bAddAi = true;
                }
                if (radioButton27.Checked && radioButton25.Checked)
                {
                    bAddAltInvestigation = true;
                }
                // Pass one: PdfStamper copies the template into temporary file 0 while its
                // AcroFields are set. The FileStream belongs to the stamper and is closed by
                // stamper.Close further down.
                PdfReader reader = new PdfReader(path);
                PdfStamper stamper = new PdfStamper(reader, new System.IO.FileStream(destinationTempFile1, System.IO.FileMode.Create));
                AcroFields fields = stamper.AcroFields;
                // Uses face 0 of the MS Mincho collection from the fixed Windows fonts folder,
                // with Identity-H encoding. The third argument, false, asks iText not to embed the
                // font. When textBox1 displays IVS_FONT_NAME, ipamjm.ttf replaces it. The chosen
                // font then serves every field below, not only the name.
                iTextSharp.text.Font font = FontFactory.GetFont(@"c:\windows\fonts\msmincho.ttc,0", "Identity-H", false);
                if (textBox1.Font.Name == IVS_FONT_NAME)
                {
                    font = FontFactory.GetFont(@"c:\windows\fonts\ipamjm.ttf", "Identity-H", false);
                }
                BaseFont baseFont = font.BaseFont;
                // Registered as the fallback for fields whose own font cannot show a character.
                // Each field below also gets this BaseFont explicitly through the textfont
                // property.
                fields.AddSubstitutionFont(baseFont);
                // Builds the death time from the date, time and comboBox1. Example: "A", "B" and
                // "C" give "A B (C)". "A" with "C" gives "A (C)". "C" alone gives "C" without
                // parentheses, because the else branch appends to an empty string.
                string strDeathTime = textBox12.Text.Trim();
                if (textBox13.Text.Trim() != "")
                {
                    if (strDeathTime != "")
                    {
                        strDeathTime = strDeathTime + " ";
                    }
                    strDeathTime = strDeathTime + textBox13.Text.Trim();
                }
                if (comboBox1.Text.Trim() != "")
                {
                    if (strDeathTime != "")
                    {
                        strDeathTime = strDeathTime + " (" + comboBox1.Text.Trim() + ")";
                    }
                    else
                    {
                        strDeathTime = strDeathTime + comboBox1.Text.Trim();
                    }
                }
                // The two address lines are joined with CRLF so a multiline field shows two lines.
                // The same string fills 届住所 and, with PrintHonseki, 届本籍住所.
                string address = textBox6.Text.Trim() + "\r\n" + textBox7.Text.Trim();
                string[] NameArr;
                string[] KanaNameArr;
                // Notification fields are filled only when both PrintTodoke and PrintTodokeTenki
                // are on. Every SetFieldProperty for textfont comes before its SetField, because
                // iText builds the field appearance when the value is set.
                if (sd.appSettings.PrintTodoke && sd.appSettings.PrintTodokeTenki)
                {
                    name = name.Replace("　", " ");
                    NameArr = name.Split(' ');
                    if (NameArr.Length > 0)
                    {
                        fields.SetFieldProperty("氏漢字", "textfont", baseFont, null);
                        fields.SetField("氏漢字", NameArr[0], NameArr[0]);
                    }
                    if (NameArr.Length > 1)
                    {
                        fields.SetFieldProperty("名漢字", "textfont", baseFont, null);
                        fields.SetField("名漢字", NameArr[1], NameArr[1]);
                    }
                    // The reading is split the same way as the kanji name, so the surname and
                    // given-name readings only line up when both boxes use the same spacing.
                    string kana = textBox2.Text.Trim();
                    kana = kana.Replace("　", " ");
                    KanaNameArr = kana.Split(' ');
                    if (KanaNameArr.Length > 0)
                    {
                        fields.SetFieldProperty("氏カナ", "textfont", baseFont, null);
                        fields.SetField("氏カナ", KanaNameArr[0], KanaNameArr[0]);
                    }
                    if (KanaNameArr.Length > 1)
                    {
                        fields.SetFieldProperty("名カナ", "textfont", baseFont, null);
                        fields.SetField("名カナ", KanaNameArr[1], KanaNameArr[1]);
                    }
                    // Needs an exact match, because textBox3.Text is not trimmed. "男" sets Check2
                    // to "" and "女" sets Check1 to "". Any other value, including an empty one,
                    // sets both fields to "".
                    if (textBox3.Text == "男")
                    {
                        fields.SetField("Check2", "");
                    }
                    else if (textBox3.Text == "女")
                    {
                        fields.SetField("Check1", "");
                    }
                    else
                    {
                        fields.SetField("Check1", "");
                        fields.SetField("Check2", "");
                    }
                    fields.SetFieldProperty("届生年月日", "textfont", baseFont, null);
                    fields.SetField("届生年月日", textBox10.Text.Trim(), textBox10.Text.Trim());
                    fields.SetFieldProperty("届生まれた時間", "textfont", baseFont, null);
                    fields.SetField("届生まれた時間", textBox11.Text.Trim(), textBox11.Text.Trim());
                    fields.SetFieldProperty("届死亡したとき", "textfont", baseFont, null);
                    fields.SetField("届死亡したとき", strDeathTime, strDeathTime);
                    // Place and facility are joined with a full-width space, so the field receives
                    // that space even when both boxes are empty.
                    string strDeathPlace = this.textBox14.Text.Trim() + "　" + this.textBox15.Text.Trim();
                    fields.SetFieldProperty("届死亡したところ", "textfont", baseFont, null);
                    fields.SetField("届死亡したところ", strDeathPlace, strDeathPlace);
                    // The 〒 prefix is added unconditionally, so an empty textBox5 still puts "〒"
                    // into the postal code fields.
                    string strZip = "〒" + textBox5.Text.Trim();
                    fields.SetFieldProperty("届郵便番号", "textfont", baseFont, null);
                    fields.SetField("届郵便番号", strZip, strZip);
                    fields.SetFieldProperty("届住所", "textfont", baseFont, null);
                    fields.SetField("届住所", address, address);
                    // Copies the home postal code and address into the 本籍 fields. This can only
                    // happen inside the notification branch, so PrintHonseki has no effect unless
                    // PrintTodoke and PrintTodokeTenki are both on.
                    if (sd.appSettings.PrintHonseki)
                    {
                        fields.SetFieldProperty("届本籍郵便番号", "textfont", baseFont, null);
                        fields.SetField("届本籍郵便番号", strZip, strZip);
                        fields.SetFieldProperty("届本籍住所", "textfont", baseFont, null);
                        fields.SetField("届本籍住所", address, address);
                    }
                }
                // The certificate fields from here on are filled on every run. 氏名 receives
                // textBox1.Text untrimmed, unlike the other fields, which are trimmed.
                fields.SetFieldProperty("氏名", "textfont", baseFont, null);
                fields.SetField("氏名", textBox1.Text, textBox1.Text);
                fields.SetFieldProperty("生年月日", "textfont", baseFont, null);
                fields.SetField("生年月日", textBox10.Text.Trim(), textBox10.Text.Trim());
                fields.SetFieldProperty("生まれた時間", "textfont", baseFont, null);
                fields.SetField("生まれた時間", textBox11.Text.Trim(), textBox11.Text.Trim());
                fields.SetFieldProperty("死亡したとき", "textfont", baseFont, null);
                // Only 死亡したとき gets a fixed 12-point size; the other fields keep the size in the
                // template's field definition.
                fields.SetFieldProperty("死亡したとき", "textsize", 12f, null);
                fields.SetField("死亡したとき", strDeathTime, strDeathTime);
                fields.SetFieldProperty("死亡したところ", "textfont", baseFont, null);
                fields.SetField("死亡したところ", textBox14.Text.Trim(), textBox14.Text.Trim());
                fields.SetFieldProperty("施設名称", "textfont", baseFont, null);
                fields.SetField("施設名称", textBox15.Text.Trim(), textBox15.Text.Trim());
                fields.SetFieldProperty("死因(ア)", "textfont", baseFont, null);
                fields.SetField("死因(ア)", this.textBox16.Text.Trim(), textBox16.Text.Trim());
                fields.SetFieldProperty("期間(ア)", "textfont", baseFont, null);
                fields.SetField("期間(ア)", textBox21.Text.Trim(), textBox21.Text.Trim());
                fields.SetFieldProperty("死因(イ)", "textfont", baseFont, null);
                fields.SetField("死因(イ)", textBox17.Text.Trim(), textBox17.Text.Trim());
                fields.SetFieldProperty("期間(イ)", "textfont", baseFont, null);
                fields.SetField("期間(イ)", textBox22.Text.Trim(), textBox22.Text.Trim());
                fields.SetFieldProperty("死因(ウ)", "textfont", baseFont, null);
                fields.SetField("死因(ウ)", textBox18.Text.Trim(), textBox18.Text.Trim());
                fields.SetFieldProperty("期間(ウ)", "textfont", baseFont, null);
                fields.SetField("期間(ウ)", textBox24.Text.Trim(), textBox24.Text.Trim());
                fields.SetFieldProperty("死因(エ)", "textfont", baseFont, null);
                fields.SetField("死因(エ)", textBox19.Text.Trim(), textBox19.Text.Trim());
                fields.SetFieldProperty("期間(エ)", "textfont", baseFont, null);
                fields.SetField("期間(エ)", textBox26.Text.Trim(), textBox26.Text.Trim());
                fields.SetFieldProperty("影響病名", "textfont", baseFont, null);
                fields.SetField("影響病名", textBox30.Text.Trim(), textBox30.Text.Trim());
                fields.SetFieldProperty("期間(Ⅱ)", "textfont", baseFont, null);
                fields.SetField("期間(Ⅱ)", textBox28.Text.Trim(), textBox28.Text.Trim());
                // 手術 is filled only when radioButton11 is checked. radioButton13 writes textBox32
                // into it. radioButton12 writes 別添参照 instead, and textBox32 then goes onto the
                // findings page through bAddOpe. If neither is checked, 手術 keeps only its font
                // while 手術年月日 is still filled.
                if (radioButton11.Checked)
                {
                    fields.SetFieldProperty("手術", "textfont", baseFont, null);
                    if (radioButton13.Checked)
                    {
                        fields.SetField("手術", textBox32.Text.Trim(), textBox32.Text.Trim());
                    }
                    else if (radioButton12.Checked)
                    {
                        fields.SetField("手術", "別添参照", "別添参照");
                    }
                    fields.SetFieldProperty("手術年月日", "textfont", baseFont, null);
                    fields.SetField("手術年月日", textBox31.Text.Trim(), textBox31.Text.Trim());
                }
                // Same pattern for 解剖, using radioButton15 and radioButton14 and textBox33. No
                // date field is filled here; textBox34 appears only on the findings page.
                if (radioButton16.Checked)
                {
                    fields.SetFieldProperty("解剖", "textfont", baseFont, null);
                    if (radioButton15.Checked)
                    {
                        fields.SetField("解剖", textBox33.Text.Trim(), textBox33.Text.Trim());
                    }
                    else if (radioButton14.Checked)
                    {
                        fields.SetField("解剖", "別添参照", "別添参照");
                    }
                }
                // Joined with two half-width spaces and not trimmed afterwards, so with both boxes
                // empty the field receives two spaces instead of an empty value.
                string strInjuryTime = textBox47.Text.Trim() + "  " + textBox46.Text.Trim();
                fields.SetFieldProperty("傷害が発生した時", "textfont", baseFont, null);
                fields.SetField("傷害が発生した時", strInjuryTime, strInjuryTime);
                // その他 is filled only with radioButton48, the same button that gets its circle in
                // pass two.
                if (radioButton48.Checked)
                {
                    fields.SetFieldProperty("その他", "textfont", baseFont, null);
                    fields.SetField("その他", textBox39.Text.Trim(), textBox39.Text.Trim());
                }
                fields.SetFieldProperty("傷害が発生したところ", "textfont", baseFont, null);
                fields.SetField("傷害が発生したところ", textBox43.Text.Trim(), textBox43.Text.Trim());
                fields.SetFieldProperty("手段及び状況", "textfont", baseFont, null);
                fields.SetField("手段及び状況", textBox44.Text.Trim(), textBox44.Text.Trim());
                fields.SetFieldProperty("出生時体重", "textfont", baseFont, null);
                // Numeric input gets グラム appended: "3000" becomes "3000グラム", and "0500" becomes
                // "500グラム" because parsing drops leading zeros. Text that does not parse, such as
                // "約3000" or "", is written unchanged.
                string w = textBox51.Text.Trim();
                int n;
                if (int.TryParse(w, out n))
                {
                    w = n.ToString() + "グラム";
                }
                fields.SetField("出生時体重", w, w);
                // The 多胎 fields depend on radioButton51, and 母体の異常 below depends on radioButton50.
                // The same buttons pick circles in pass two, so the text and the mark agree.
                if (radioButton51.Checked)
                {
                    fields.SetFieldProperty("多胎１", "textfont", baseFont, null);
                    fields.SetField("多胎１", textBox50.Text.Trim(), textBox50.Text.Trim());
                    fields.SetFieldProperty("多胎２", "textfont", baseFont, null);
                    fields.SetField("多胎２", textBox52.Text.Trim(), textBox52.Text.Trim());
                }
                fields.SetFieldProperty("妊娠週数", "textfont", baseFont, null);
                fields.SetField("妊娠週数", textBox54.Text.Trim(), textBox54.Text.Trim());
                if (radioButton50.Checked)
                {
                    fields.SetFieldProperty("母体の異常", "textfont", baseFont, null);
                    fields.SetField("母体の異常", textBox48.Text.Trim(), textBox48.Text.Trim());
                }
                fields.SetFieldProperty("母の生年月日", "textfont", baseFont, null);
                fields.SetField("母の生年月日", textBox49.Text.Trim(), textBox49.Text.Trim());
                fields.SetFieldProperty("出生児", "textfont", baseFont, null);
                fields.SetField("出生児", textBox55.Text.Trim(), textBox55.Text.Trim());
                fields.SetFieldProperty("死産児", "textfont", baseFont, null);
                fields.SetField("死産児", textBox56.Text.Trim(), textBox56.Text.Trim());
                fields.SetFieldProperty("その他特に付言すべきことがら", "textfont", baseFont, null);
                fields.SetField("その他特に付言すべきことがら", textBox45.Text.Trim(), textBox45.Text.Trim());
                fields.SetFieldProperty("診断年月日", "textfont", baseFont, null);
                fields.SetField("診断年月日", textBox57.Text.Trim(), textBox57.Text.Trim());
                fields.SetFieldProperty("発行年月日", "textfont", baseFont, null);
                fields.SetField("発行年月日", textBox58.Text.Trim(), textBox58.Text.Trim());
                fields.SetFieldProperty("発行施設郵便番号", "textfont", baseFont, null);
                // The issuing clinic's zip, address and name come from labels that
                // FormCertificate_Load fills from settings. The two address labels are joined with
                // CRLF, like the home address.
                fields.SetField("発行施設郵便番号", labelHospZip.Text.Trim(), labelHospZip.Text.Trim());
                fields.SetFieldProperty("発行施設住所", "textfont", baseFont, null);
                fields.SetField("発行施設住所", labelHospAddr1.Text.Trim() + "\r\n" + labelHospAddr2.Text.Trim(), labelHospAddr1.Text.Trim() + "\r\n" + labelHospAddr2.Text.Trim());
                fields.SetFieldProperty("発行施設名", "textfont", baseFont, null);
                fields.SetField("発行施設名", labelHosp.Text.Trim(), labelHosp.Text.Trim());
                fields.SetFieldProperty("発行医師名", "textfont", baseFont, null);
                fields.SetField("発行医師名", labelDoctor.Text.Trim(), labelDoctor.Text.Trim());
                // Flattening turns the filled fields into ordinary page content. Pages imported in
                // the next pass do not carry form fields, so without this the values would not
                // appear. stamper.Close writes temporary file 0 and must finish before reader2
                // opens it.
                stamper.FormFlattening = true;
                stamper.Close();
                reader.Close();
                // Pass two reads the flattened file and writes a new A4 document into temporary
                // file 1 through the writer's FileStream, which writer.Close releases.
                PdfReader reader2 = new PdfReader(destinationTempFile1);
                document = new Document(PageSize.A4);
                PdfWriter writer = PdfWriter.GetInstance(document, new System.IO.FileStream(destinationTempFile2, System.IO.FileMode.Create));
                // Set to 2 when the notification page is printed ahead of the certificate,
                // otherwise 1. Its only use is as the third argument to addPageNum.
                int countBefore = 1;
                try
                {
                    // Face 1 of the same font collection is used for all text on the findings
                    // pages. baseFont from pass one is still used on the certificate page.
                    iTextSharp.text.Font font2 = FontFactory.GetFont(@"c:\windows\fonts\msmincho.ttc,1", "Identity-H", false);
                    BaseFont baseFont2 = font2.BaseFont;
                    document.Open();
                    countBefore = 1;
                    // With PrintTodoke, flattened page 1 is placed unscaled at the origin. Without
                    // it nothing is drawn before NewPage, and iText ignores NewPage on an empty
                    // page, so the certificate becomes page 1 of the output.
                    if (sd.appSettings.PrintTodoke)
                    {
                        countBefore = 2;
                        PdfImportedPage page = writer.GetImportedPage(reader2, 1);
                        PdfContentByte cb = writer.DirectContent;
                        cb.AddTemplate(page, 0f, 0f);

                        // The test uses the untrimmed textBox1.Text, but splitting uses the
                        // trimmed name with full-width spaces normalised. The family and given
                        // names are passed to DrawJapanese in two fixed rectangles at 9 points,
                        // using textBox1's font.
                        if (sd.appSettings.PrintTodokeTenki && textBox1.Text != "")
                        {
                            name = name.Replace("　", " ");
                            NameArr = name.Split(' ');
                            if (NameArr.Length > 0)
                            {
                                RectangleF rect = new RectangleF(149f, 608f, 102f, 14f);
                                DrawJapanese(cb, rect, NameArr[0], this.textBox1.Font, 9f);
                            }
                            if (NameArr.Length > 1)
                            {
                                RectangleF rect = new RectangleF(255f, 608f, 106f, 14f);
                                DrawJapanese(cb, rect, NameArr[1], this.textBox1.Font, 9f);
                            }
                        }
                    }
                    document.NewPage();

                    // The certificate is always page 2 of the flattened file, so a template with a
                    // single page fails here even when page 1 is not printed.
                    PdfImportedPage page2 = writer.GetImportedPage(reader2, 2);
                    PdfContentByte directContent = writer.DirectContent;
                    directContent.SetFontAndSize(baseFont, 10);
                    directContent.AddTemplate(page2, 0f, 0f);
                    // Each mark is a double line: two horizontal strokes 3 or 4 points apart over
                    // a fixed x range. radioButton1 strikes one set of x ranges and the other case
                    // strikes a different set on the same rows. The coordinates match the
                    // template's printed layout, so moving anything in the template means moving
                    // these points.
                    if (radioButton1.Checked)
                    {
                        directContent.MoveTo(248f, 730f);
                        directContent.LineTo(350f, 730f);
                        directContent.Stroke();
                        directContent.MoveTo(248f, 726f);
                        directContent.LineTo(350f, 726f);
                        directContent.Stroke();
                        directContent.MoveTo(120f, 100f);
                        directContent.LineTo(145f, 100f);
                        directContent.Stroke();
                        directContent.MoveTo(120f, 97f);
                        directContent.LineTo(145f, 97f);
                        directContent.Stroke();
                        directContent.MoveTo(280f, 99f);
                        directContent.LineTo(301f, 99f);
                        directContent.Stroke();
                        directContent.MoveTo(280f, 96f);
                        directContent.LineTo(301f, 96f);
                        directContent.Stroke();
                        directContent.MoveTo(252f, 88f);
                        directContent.LineTo(284f, 88f);
                        directContent.Stroke();
                        directContent.MoveTo(252f, 85f);
                        directContent.LineTo(284f, 85f);
                        directContent.Stroke();
                    }
                    else
                    {
                        directContent.MoveTo(128f, 730f);
                        directContent.LineTo(230f, 730f);
                        directContent.Stroke();
                        directContent.MoveTo(128f, 726f);
                        directContent.LineTo(230f, 726f);
                        directContent.Stroke();
                        directContent.MoveTo(90f, 100f);
                        directContent.LineTo(113f, 100f);
                        directContent.Stroke();
                        directContent.MoveTo(90f, 97f);
                        directContent.LineTo(113f, 97f);
                        directContent.Stroke();
                        directContent.MoveTo(243f, 99f);
                        directContent.LineTo(264f, 99f);
                        directContent.Stroke();
                        directContent.MoveTo(243f, 96f);
                        directContent.LineTo(264f, 96f);
                        directContent.Stroke();
                        directContent.MoveTo(208f, 88f);
                        directContent.LineTo(238f, 88f);
                        directContent.Stroke();
                        directContent.MoveTo(208f, 85f);
                        directContent.LineTo(238f, 85f);
                        directContent.Stroke();
                    }
                    // The full name goes into one larger box with textBox1's font. No size is
                    // passed, so DrawJapanese uses its own default size here.
                    if (textBox1.Text != "")
                    {
                        RectangleF rect = new RectangleF(103f, 644f, 95f, 46f);
                        DrawJapanese(directContent, rect, textBox1.Text, this.textBox1.Font);
                    }
                    // Circles are drawn with Circle plus Stroke: an unfilled ring of radius 5
                    // points, in points measured from the lower left of the page. A sex value
                    // other than exactly 男 or 女 gets no circle.
                    if (textBox3.Text == "男")
                    {
                        directContent.Circle(208.5f, 673f, 5f);
                        directContent.Stroke();
                    }
                    else if (textBox3.Text == "女")
                    {
                        directContent.Circle(208.5f, 661.5f, 5f);
                        directContent.Stroke();
                    }
                    // In each else-if chain the first checked button wins and at most one ring is
                    // drawn. If no button in the chain is checked, that question gets no ring.
                    if (radioButton3.Checked)
                    {
                        directContent.Circle(196f, 611.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton4.Checked)
                    {
                        directContent.Circle(241.5f, 611.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton5.Checked)
                    {
                        directContent.Circle(296.3f, 611.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton6.Checked)
                    {
                        directContent.Circle(403f, 611.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton7.Checked)
                    {
                        directContent.Circle(196f, 600.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton8.Checked)
                    {
                        directContent.Circle(271.5f, 600.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton9.Checked)
                    {
                        directContent.Circle(317f, 600.5f, 5f);
                        directContent.Stroke();
                    }
                    // Unlike the other groups, this one always draws a ring. Whenever
                    // radioButton10 is unchecked, the lower option is circled, even if no answer
                    // was chosen. radioButton17 below behaves the same way.
                    if (radioButton10.Checked)
                    {
                        directContent.Circle(130.5f, 409f, 5f);
                        directContent.Stroke();
                    }
                    else
                    {
                        directContent.Circle(130.5f, 398.5f, 5f);
                        directContent.Stroke();
                    }
                    if (radioButton17.Checked)
                    {
                        directContent.Circle(130.5f, 372.5f, 5f);
                        directContent.Stroke();
                    }
                    else
                    {
                        directContent.Circle(130.5f, 361.5f, 5f);
                        directContent.Stroke();
                    }
                    // Twelve alternatives in one chain. The order of the tests only matters if
                    // more than one of these buttons could be checked at once.
                    if (radioButton23.Checked)
                    {
                        directContent.Circle(114f, 339.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton24.Checked)
                    {
                        directContent.Circle(204f, 325.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton33.Checked)
                    {
                        directContent.Circle(253f, 325.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton34.Checked)
                    {
                        directContent.Circle(309f, 325.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton37.Checked)
                    {
                        directContent.Circle(344f, 325.5f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton38.Checked)
                    {
                        directContent.Circle(204f, 317f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton39.Checked)
                    {
                        directContent.Circle(246f, 317f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton40.Checked)
                    {
                        directContent.Circle(288f, 317f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton41.Checked)
                    {
                        directContent.Circle(239f, 304f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton42.Checked)
                    {
                        directContent.Circle(277f, 304f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton43.Checked)
                    {
                        directContent.Circle(319f, 304f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton44.Checked)
                    {
                        directContent.Circle(110.5f, 295.5f, 5f);
                        directContent.Stroke();
                    }
                    // The radioButton48 ring goes with the その他 text written in pass one.
                    if (radioButton45.Checked)
                    {
                        directContent.Circle(170f, 256f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton46.Checked)
                    {
                        directContent.Circle(205f, 256f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton47.Checked)
                    {
                        directContent.Circle(297f, 256f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton48.Checked)
                    {
                        directContent.Circle(170f, 245.5f, 5f);
                        directContent.Stroke();
                    }
                    if (radioButton52.Checked)
                    {
                        directContent.Circle(215.5f, 190f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton51.Checked)
                    {
                        directContent.Circle(255.5f, 190f, 5f);
                        directContent.Stroke();
                    }
                    if (radioButton49.Checked)
                    {
                        directContent.Circle(108f, 153f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton50.Checked)
                    {
                        directContent.Circle(135f, 153f, 5f);
                        directContent.Stroke();
                    }
                    else if (radioButton53.Checked)
                    {
                        directContent.Circle(235.5f, 153f, 5f);
                        directContent.Stroke();
                    }
                    // Findings pages are added only when at least one flag is set. Each page is
                    // framed at x 20 to 575 and y 30 to 785 on the 595 by 842 point A4 sheet.
                    // Three header rows lie at y 760, 735 and 710, with the vertical dividers
                    // drawn next.
                    if (bAddOpe || bAddAutopsy || bAddAi || bAddAltInvestigation)
                    {
                        document.NewPage();
                        directContent.MoveTo(20f, 785f);
                        directContent.LineTo(575f, 785f);
                        directContent.Stroke();
                        directContent.MoveTo(20f, 30f);
                        directContent.LineTo(575f, 30f);
                        directContent.Stroke();
                        directContent.MoveTo(20f, 30f);
                        directContent.LineTo(20f, 785f);
                        directContent.Stroke();
                        directContent.MoveTo(575f, 30f);
                        directContent.LineTo(575f, 785f);
                        directContent.Stroke();
                        directContent.MoveTo(20f, 760f);
                        directContent.LineTo(575f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(20f, 735f);
                        directContent.LineTo(575f, 735f);
                        directContent.Stroke();
                        directContent.MoveTo(20f, 710f);
                        directContent.LineTo(575f, 710f);
                        directContent.Stroke();
                        directContent.MoveTo(70f, 785f);
                        directContent.LineTo(70f, 710f);
                        directContent.Stroke();
                        directContent.MoveTo(220f, 785f);
                        directContent.LineTo(220f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(235f, 785f);
                        directContent.LineTo(235f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(265f, 785f);
                        directContent.LineTo(265f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(325f, 785f);
                        directContent.LineTo(325f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(435f, 785f);
                        directContent.LineTo(435f, 760f);
                        directContent.Stroke();
                        directContent.MoveTo(375f, 735f);
                        directContent.LineTo(375f, 710f);
                        directContent.Stroke();
                        directContent.MoveTo(435f, 735f);
                        directContent.LineTo(435f, 710f);
                        directContent.Stroke();

                        // nowY is the baseline cursor for the findings text. It starts just under
                        // the header rows and only moves down, except when a new page resets it to
                        // 775.
                        int nowY = 700;

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        // Today's date, converted by GetWareki, is printed above the frame at the
                        // top right. In every ShowTextAligned call here, alignment 0 is left, 1 is
                        // centre and 2 is right, relative to the given x.
                        directContent.ShowTextAligned(2, GetWareki(DateTime.Now.ToShortDateString()), 575f, 825f, 0f);
                        directContent.EndText();

                        // The title is right-aligned to end at x 320 and the subtitle is
                        // left-aligned from x 325, so the pair meets near the middle. radioButton1
                        // picks the 死亡診断 wording and otherwise the 死体検案 wording is used.
                        if(radioButton1.Checked)
                        {
                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 18f);
                            directContent.ShowTextAligned(2, "死亡診断情報提供書", 320f, 792f, 0f);
                            directContent.EndText();

                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 14f);
                            directContent.ShowTextAligned(0, "(死亡診断書別添)", 325f, 792f, 0f);
                            directContent.EndText();
                        }
                        else
                        {
                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 18f);
                            directContent.ShowTextAligned(2, "死体検案情報提供書", 320f, 792f, 0f);
                            directContent.EndText();

                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 14f);
                            directContent.ShowTextAligned(0, "(死体検案書別添)", 325f, 792f, 0f);
                            directContent.EndText();
                        }

                        // Header cells put their labels on two lines at the left, and their values
                        // centred on a single middle line in each cell: x 145 for the name, 250
                        // for sex, 380 for birth date and 505 for age.
                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        directContent.ShowTextAligned(0, "死亡者", 32f, 774f, 0f);
                        directContent.ShowTextAligned(0, "氏　名", 32f, 764f, 0f);
                        directContent.ShowTextAligned(1, this.textBox1.Text, 145f, 769f, 0f);
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        directContent.ShowTextAligned(0, "性", 223f, 774f, 0f);
                        directContent.ShowTextAligned(0, "別", 223f, 764f, 0f);
                        directContent.ShowTextAligned(1, this.textBox3.Text, 250f, 769f, 0f);
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        directContent.ShowTextAligned(1, "生年月日", 295f, 769f, 0f);
                        directContent.ShowTextAligned(1, this.textBox10.Text, 380f, 769f, 0f);
                        // The age comes from GetAge2, or from textBox4 when GetAge2 returns "". 歳
                        // is appended unless the text already contains it: "85" becomes "85歳",
                        // "85歳" stays the same, and an empty value prints as "歳".
                        string sDeathAge = GetAge2();
                        if(sDeathAge == "")
                        {
                            sDeathAge = textBox4.Text;
                        }
                        if(sDeathAge.IndexOf("歳")<0)
                        {
                            sDeathAge = sDeathAge + "歳";
                        }
                        directContent.ShowTextAligned(1, sDeathAge, 505f, 769f, 0f);
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        directContent.ShowTextAligned(1, "死亡日時", 45f, 744f, 0f);
                        // The date and time are joined by a space, with comboBox1 in parentheses
                        // when it is set, then trimmed. The text is cut for width 450 at size 11
                        // but drawn at 9 points, and only line1 is drawn, so whatever CutLineSize
                        // puts in line2 does not appear.
                        if(comboBox1.Text != "")
                        {
                            string sDeathTime = (textBox12.Text + " " + textBox13.Text + "(" + comboBox1.Text + ")").Trim();
                            string line1 = "";
                            string line2 = "";
                            CutLineSize(sDeathTime, 450, baseFont2, 11, out line1, out line2);
                            directContent.ShowTextAligned(0, line1, 73f, 744f, 0f);
                        }
                        else
                        {
                            string sDeathTime = (textBox12.Text + " " + textBox13.Text).Trim();
                            string line1 = "";
                            string line2 = "";
                            CutLineSize(sDeathTime, 450, baseFont2, 11, out line1, out line2);
                            directContent.ShowTextAligned(0, line1, 73f, 744f, 0f);
                        }
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        // The institution and doctor come from the labels filled at load time. 印
                        // is printed at the right end of the doctor's cell.
                        directContent.ShowTextAligned(1, "作成者", 45f, 724f, 0f);
                        directContent.ShowTextAligned(1, "機関名", 45f, 714f, 0f);
                        directContent.ShowTextAligned(0, this.labelHosp.Text, 73f, 719f, 0f);
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 9f);
                        directContent.ShowTextAligned(1, "作成者", 405f, 724f, 0f);
                        directContent.ShowTextAligned(1, "氏　名", 405f, 714f, 0f);
                        directContent.ShowTextAligned(0, this.labelDoctor.Text, 438f, 719f, 0f);
                        directContent.EndText();

                        directContent.BeginText();
                        directContent.SetFontAndSize(baseFont2, 8f);
                        directContent.ShowTextAligned(2, "印", 570f, 719f, 0f);
                        directContent.EndText();

                        // Surgery block: the label and optional date sit on the nowY line, 所見 sits
                        // 20 points lower, and the wrapped findings start 10 points below that.
                        if(bAddOpe)
                        {
                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 9f);
                            directContent.ShowTextAligned(0, "手術", 32f, nowY, 0f);
                            if(textBox31.Text != "")
                            {
                                directContent.ShowTextAligned(0, "実施日：" + this.textBox31.Text, 73f, nowY, 0f);
                            }

                            nowY -= 20;
                            directContent.ShowTextAligned(0, "所見", 38f, nowY, 0f);
                            directContent.EndText();
                            nowY -= 10;

                            // This wrapping loop recurs for every findings text. Each
                            // '\n'-separated line is cut for width 520 at 9 points. line1 is drawn
                            // at x 44 and line2 is cut again until CutLineSize returns an empty
                            // line1. Splitting on '\n' alone leaves a trailing '\r' on lines taken
                            // from a multiline TextBox.
                            if(this.textBox32.Text != "")
                            {
                                string[] lines = this.textBox32.Text.Split('\n');
                                foreach (string line in lines)
                                {
                                    string wrk = line;
                                    string line1 = "";
                                    string line2 = "";
                                    CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    while (line1 != "")
                                    {
                                        directContent.BeginText();
                                        directContent.SetFontAndSize(baseFont2, 9f);
                                        directContent.MoveText(44f, nowY);
                                        directContent.ShowText(line1);
                                        directContent.EndText();
                                        nowY -= 10;
                                        // After each drawn line the cursor drops 10 points. Below
                                        // 30 a new page is opened with only the outer frame,
                                        // without the header, and the cursor restarts at 775.
                                        // Example: a line at 40 leaves 30 and stays on the page;
                                        // the next line at 30 leaves 20, so the line after it goes
                                        // to the new page.
                                        if(nowY < 30)
                                        {
                                            document.NewPage();
                                            directContent.MoveTo(20f, 785f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(575f, 30f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(20f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(575f, 30f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();

                                            nowY = 775;
                                        }
                                        wrk = line2;
                                        CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    }
                                }
                            }
                            // The dashed separator is drawn only when more than 60 points remain.
                            // SetLineDash(5f) gives dashes 5 points on and 5 points off. The
                            // section then ends 10 points lower.
                            if(nowY>60)
                            {
                                directContent.SetLineDash(5f);
                                directContent.MoveTo(20f, nowY);
                                directContent.LineTo(575f, nowY);
                                directContent.Stroke();
                            }
                            nowY -= 10;
                        }
                        if(bAddAutopsy)
                        {
                            // Each later section first checks for 50 points or less remaining and,
                            // if so, starts on a fresh framed page at 775. A heading therefore
                            // never begins in the bottom 50 points.
                            if (nowY <= 50)
                            {
                                document.NewPage();
                                directContent.MoveTo(20f, 785f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(575f, 30f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(20f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(575f, 30f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();

                                nowY = 775;
                            }

                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 9f);

                            // The autopsy type label comes from the first checked button among
                            // radioButton18 to radioButton22. If none is checked, no left label is
                            // drawn, but the date is still drawn right-aligned at x 560.
                            if (radioButton18.Checked)
                            {
                                directContent.ShowTextAligned(0, "解剖：(行政解剖)", 32f, nowY, 0f);
                            }
                            else if (radioButton19.Checked)
                            {
                                directContent.ShowTextAligned(0, "解剖：(司法解剖)", 32f, nowY, 0f);
                            }
                            else if (radioButton20.Checked)
                            {
                                directContent.ShowTextAligned(0, "解剖：(新法解剖)", 32f, nowY, 0f);
                            }
                            else if (radioButton21.Checked)
                            {
                                directContent.ShowTextAligned(0, "解剖：(承諾解剖)", 32f, nowY, 0f);
                            }
                            else if (radioButton22.Checked)
                            {
                                directContent.ShowTextAligned(0, "解剖：(病理解剖（系統解剖を含む）)", 32f, nowY, 0f);
                            }

                            // textBox34, the autopsy date, is printed only here and never reaches
                            // the certificate page.
                            if (this.textBox34.Text != "")
                            {
                                directContent.ShowTextAligned(2, "実施日：" + this.textBox34.Text, 560f, nowY, 0f);
                            }

                            nowY -= 20;
                            directContent.ShowTextAligned(0, "所見", 38f, nowY, 0f);
                            directContent.EndText();
                            nowY -= 10;

                            if (this.textBox33.Text != "")
                            {
                                string[] lines = this.textBox33.Text.Split('\n');
                                foreach (string line in lines)
                                {
                                    string wrk = line;
                                    string line1 = "";
                                    string line2 = "";
                                    CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    while (line1 != "")
                                    {
                                        directContent.BeginText();
                                        directContent.SetFontAndSize(baseFont2, 9f);
                                        directContent.MoveText(44f, nowY);
                                        directContent.ShowText(line1);
                                        directContent.EndText();
                                        nowY -= 10;
                                        if (nowY < 30)
                                        {
                                            document.NewPage();
                                            directContent.MoveTo(20f, 785f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(575f, 30f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(20f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(575f, 30f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();

                                            nowY = 775;
                                        }
                                        wrk = line2;
                                        CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    }
                                }
                            }
                            if (nowY > 60)
                            {
                                directContent.SetLineDash(5f);
                                directContent.MoveTo(20f, nowY);
                                directContent.LineTo(575f, nowY);
                                directContent.Stroke();
                            }
                            nowY -= 10;
                        }
                        if(bAddAi)
                        {
                            if (nowY <= 50)
                            {
                                document.NewPage();
                                directContent.MoveTo(20f, 785f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(575f, 30f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(20f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(575f, 30f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();

                                nowY = 775;
                            }

                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 9f);

                            string to = "";
                            string by = "";
                            string date = "";

                            // Each header value is cut once and only the first piece is kept: 150
                            // points wide for the requester (to), 200 for the requesting person
                            // (by) and 150 for the date. to is appended to the left label, while
                            // by and date are right-aligned together at x 560.
                            if (this.textBox37.Text != "")
                            {
                                string line1 = "";
                                string line2 = "";
                                CutLineSize(this.textBox37.Text.Trim(), 150, baseFont2, 9, out line1, out line2);
                                to = "　依頼元：" + line1;
                            }

                            if (this.textBox38.Text != "")
                            {
                                string line1 = "";
                                string line2 = "";
                                CutLineSize(this.textBox38.Text.Trim(), 200, baseFont2, 9, out line1, out line2);
                                by = "依頼者：" + line1;
                            }

                            // If neither radioButton36 nor radioButton35 is checked, the left
                            // label is skipped, and the requester text in to goes with it.
                            if(radioButton36.Checked)
                            {
                                directContent.ShowTextAligned(0, "Ａｉ：(病院)" + to, 32f, nowY, 0f);
                            }
                            else if(radioButton35.Checked)
                            {
                                directContent.ShowTextAligned(0, "Ａｉ：(警察)" + to, 32f, nowY, 0f);
                            }

                            if (this.textBox36.Text != "")
                            {
                                string line1 = "";
                                string line2 = "";
                                CutLineSize(this.textBox36.Text.Trim(), 150, baseFont2, 9, out line1, out line2);
                                date = "　実施日：" + line1;
                            }

                            directContent.ShowTextAligned(2, by + date, 560f, nowY, 0f);

                            nowY -= 20;
                            directContent.ShowTextAligned(0, "所見", 38f, nowY, 0f);
                            directContent.EndText();
                            
                            // Unlike the surgery and autopsy blocks, the extra 10-point step
                            // before the findings is taken only when textBox35 has text.
                            if (this.textBox35.Text != "")
                            {
                                nowY -= 10;
                                string[] lines = this.textBox35.Text.Split('\n');
                                foreach (string line in lines)
                                {
                                    string wrk = line;
                                    string line1 = "";
                                    string line2 = "";
                                    CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    while (line1 != "")
                                    {
                                        directContent.BeginText();
                                        directContent.SetFontAndSize(baseFont2, 9f);
                                        directContent.MoveText(44f, nowY);
                                        directContent.ShowText(line1);
                                        directContent.EndText();
                                        nowY -= 10;
                                        if (nowY < 30)
                                        {
                                            document.NewPage();
                                            directContent.MoveTo(20f, 785f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(575f, 30f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(20f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(575f, 30f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();

                                            nowY = 775;
                                        }
                                        wrk = line2;
                                        CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    }
                                }
                            }
                            if (nowY > 60)
                            {
                                directContent.SetLineDash(5f);
                                directContent.MoveTo(20f, nowY);
                                directContent.LineTo(575f, nowY);
                                directContent.Stroke();
                            }
                            nowY -= 10;
                        }
                        // Other investigation has two text blocks, 実施検査 from textBox40 and 検査所見
                        // from textBox41. The textBox42 date is used without any cut.
                        if(bAddAltInvestigation)
                        {
                            if (nowY <= 50)
                            {
                                document.NewPage();
                                directContent.MoveTo(20f, 785f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(575f, 30f);
                                directContent.Stroke();
                                directContent.MoveTo(20f, 30f);
                                directContent.LineTo(20f, 785f);
                                directContent.Stroke();
                                directContent.MoveTo(575f, 30f);
                                directContent.LineTo(575f, 785f);
                                directContent.Stroke();

                                nowY = 775;
                            }

                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 9f);

                            string date = "";
                            if (this.textBox42.Text != "")
                            {
                                date = "　実施日：" + this.textBox42.Text;                                
                            }
                            directContent.ShowTextAligned(0, "死因究明検査", 32f, nowY, 0f);
                            directContent.ShowTextAligned(2, date, 560f, nowY, 0f);

                            nowY -= 20;
                            directContent.ShowTextAligned(0, "実施検査", 38f, nowY, 0f);
                            directContent.EndText();

                            if (this.textBox40.Text != "")
                            {
                                nowY -= 10;
                                string[] lines = this.textBox40.Text.Split('\n');
                                foreach (string line in lines)
                                {
                                    string wrk = line;
                                    string line1 = "";
                                    string line2 = "";
                                    CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    while (line1 != "")
                                    {
                                        directContent.BeginText();
                                        directContent.SetFontAndSize(baseFont2, 9f);
                                        directContent.MoveText(44f, nowY);
                                        directContent.ShowText(line1);
                                        directContent.EndText();
                                        nowY -= 10;
                                        if (nowY < 30)
                                        {
                                            document.NewPage();
                                            directContent.MoveTo(20f, 785f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(575f, 30f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(20f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(575f, 30f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();

                                            nowY = 775;
                                        }
                                        wrk = line2;
                                        CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    }
                                }
                            }

                            // 検査所見 starts 20 points below the cursor left by the 実施検査 text, or 20
                            // below the heading when textBox40 is empty. No page check is made
                            // before it is drawn.
                            nowY -= 20;
                            directContent.BeginText();
                            directContent.SetFontAndSize(baseFont2, 9f);
                            directContent.ShowTextAligned(0, "検査所見", 38f, nowY, 0f);
                            directContent.EndText();
                            if (this.textBox41.Text != "")
                            {
                                nowY -= 10;
                                string[] lines = this.textBox41.Text.Split('\n');
                                foreach (string line in lines)
                                {
                                    string wrk = line;
                                    string line1 = "";
                                    string line2 = "";
                                    CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    while (line1 != "")
                                    {
                                        directContent.BeginText();
                                        directContent.SetFontAndSize(baseFont2, 9f);
                                        directContent.MoveText(44f, nowY);
                                        directContent.ShowText(line1);
                                        directContent.EndText();
                                        nowY -= 10;
                                        if (nowY < 30)
                                        {
                                            document.NewPage();
                                            directContent.MoveTo(20f, 785f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(575f, 30f);
                                            directContent.Stroke();
                                            directContent.MoveTo(20f, 30f);
                                            directContent.LineTo(20f, 785f);
                                            directContent.Stroke();
                                            directContent.MoveTo(575f, 30f);
                                            directContent.LineTo(575f, 785f);
                                            directContent.Stroke();

                                            nowY = 775;
                                        }
                                        wrk = line2;
                                        CutLineSize(wrk, 520, baseFont2, 9, out line1, out line2);
                                    }
                                }
                            }
                            if (nowY > 60)
                            {
                                directContent.SetLineDash(5f);
                                directContent.MoveTo(20f, nowY);
                                directContent.LineTo(575f, nowY);
                                directContent.Stroke();
                            }
                            nowY -= 10;
                        }
                    }
                    // document.Close completes temporary file 1. reader2.Close releases temporary
                    // file 0, and writer.Close follows the document it serves.
                    document.Close();
                    reader2.Close();
                    writer.Close();
                    // bAddTemp and sAddTempFiles are set by roundButton78's file picker. Temporary
                    // file 2 is written only in this branch. The copy overwrites any existing file
                    // with the same output name.
                    if (bAddTemp)
                    {
                        addPageNum(destinationTempFile2, destinationTempFile4, countBefore);
                        addAttachments(destinationTempFile4, destinationTempFile3, sAddTempFiles);
                        System.IO.File.Copy(destinationTempFile3, pdfFileName, true);
                    }
                    else
                    {
                        addPageNum(destinationTempFile2, destinationTempFile4, countBefore);
                        System.IO.File.Copy(destinationTempFile4, pdfFileName, true);
                    }
                }
                catch (Exception msg)
                {
                    // An inner failure is logged and shown, the PDF objects are closed, and all
                    // four temporary files are removed before returning.
                    Log.Write(System.Reflection.MethodBase.GetCurrentMethod().Name, msg);
                    MessageBox.Show("PDF作成時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + msg.Message);
                    if (document != null)
                    {
                        document.Close();
                    }
                    if (reader2 != null)
                    {
                        reader2.Close();
                    }
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    // Each deletion first checks that the file exists, and any deletion error is
                    // swallowed, so a locked file cannot stop the return.
                    try
                    {
                        if (System.IO.File.Exists(destinationTempFile1))
                        {
                            System.IO.File.Delete(destinationTempFile1);
                        }
                        if (System.IO.File.Exists(destinationTempFile2))
                        {
                            System.IO.File.Delete(destinationTempFile2);
                        }
                        if (System.IO.File.Exists(destinationTempFile3))
                        {
                            System.IO.File.Delete(destinationTempFile3);
                        }
                        if (System.IO.File.Exists(destinationTempFile4))
                        {
                            System.IO.File.Delete(destinationTempFile4);
                        }
                    }
                    catch
                    {
                    }
                    return;
                }
                // After a successful copy the temporary files are deleted and the output folder
                // holds the only copy. Deletion errors are ignored here as well.
                try
                {
                    if (System.IO.File.Exists(destinationTempFile1))
                    {
                        System.IO.File.Delete(destinationTempFile1);
                    }
                    if (System.IO.File.Exists(destinationTempFile2))
                    {
                        System.IO.File.Delete(destinationTempFile2);
                    }
                    if (System.IO.File.Exists(destinationTempFile3))
                    {
                        System.IO.File.Delete(destinationTempFile3);
                    }
                    if (System.IO.File.Exists(destinationTempFile4))
                    {
                        System.IO.File.Delete(destinationTempFile4);
                    }
                }
                catch
                {
                }

                // A launch failure is caught here, so the method still goes on to SaveDocument and
                // UpdateDeathKbn.
                try
                {
                    // With signing enabled and a tool configured, the tool receives the optional
                    // certificate argument followed by the quoted output path. Otherwise the PDF
                    // is opened with its associated application. In both cases WaitForExit blocks
                    // the form until that process ends, unless a viewer that was already running
                    // took the file and no process came back.
                    if (checkBox5.Checked && sd.appSettings.hpkiApp != "")
                    {
                        // hpkiCert is inserted as stored, followed by one space, so any quoting it
                        // needs must already be part of the setting.
                        if (sd.appSettings.hpkiCert.Length > 0)
                        {
                            System.Diagnostics.Process p = System.Diagnostics.Process.Start(sd.appSettings.hpkiApp, sd.appSettings.hpkiCert + " \"" + pdfFileName + "\"");
                            p.WaitForExit();
                        }
                        else
                        {
                            System.Diagnostics.Process p = System.Diagnostics.Process.Start(sd.appSettings.hpkiApp, "\"" + pdfFileName + "\"");
                            p.WaitForExit();
                        }
                    }
                    else
                    {
                        System.Diagnostics.Process p = System.Diagnostics.Process.Start(pdfFileName);
                        if (p != null)
                        {
                            p.WaitForExit();
                        }
                    }

                }
                catch (Exception etr)
                {
                    // The PDF already exists at this point; only the launch failed, so the message
                    // and log entry say nothing about the file itself.
                    Log.Write(System.Reflection.MethodBase.GetCurrentMethod().Name, etr);
                    MessageBox.Show("PDF作成 アプリケーション呼出に失敗しました。\r\n詳細はログファイルをご確認ください");
                }
            }
            catch (Exception message)
            {
                // Errors before or after the inner pass, such as a locked template or temp file,
                // end up here. Unlike the early returns, this path continues to SaveDocument and
                // UpdateDeathKbn.
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod().Name, message);
                MessageBox.Show("PDF作成時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + message.Message);
                if (document != null)
                {
                    document.Close();
                }
            }
            // Reached after the launched process ends, because of the WaitForExit calls, or after
            // a launch or outer failure. The form therefore stays blocked until the viewer or
            // signing tool closes.
            SaveDocument();
            UpdateDeathKbn();
        }
    }
}
