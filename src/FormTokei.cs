/*
 * Exports DOCUMENT rows created within a chosen date range to a CSV file. On load, the range is
 * preset to the first day of the current month through today. The create button asks for a save
 * path and calls WriteCsv, then shows the returned row count; any exception is logged and shown
 * instead. WriteCsv runs a parameterised Firebird query and writes a header of column names, then
 * one line per row, each value passed through CsvText and then CsvQuote. The connection is closed
 * in a finally block even when writing fails.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace DeathCertificate
{
    /// <summary>
    /// 統計データ作成。作成日で指定した期間の DOCUMENT を、列名の見出し行を付けた CSV（UTF-8 BOM付き）に出力します。
    /// </summary>
    public class FormTokei : DeathCertificate.BasicForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private RoundButton roundButton1;
        private RoundButton roundButton2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

        public FormTokei()
        {
            this.InitializeComponent();
        }

        private void FormTokei_Load(object sender, EventArgs e)
        {
            // 初期値は今月の１日から今日まで
            DateTime today = DateTime.Today;
            this.dateTimePicker1.Value = new DateTime(today.Year, today.Month, 1);
            this.dateTimePicker2.Value = today;
        }

        /// <summary>
        /// 作成：保存先を尋ねて CSV を書き出し、件数を表示します。
        /// </summary>
        private void roundButton1_Click(object sender, EventArgs e)
        {
            // Time parts are dropped so that whole days are compared in WriteCsv.
            DateTime dtFrom = this.dateTimePicker1.Value.Date;
            DateTime dtTo = this.dateTimePicker2.Value.Date;
            // The suggested name uses today's date as yyyyMMdd, not the chosen range.
            this.saveFileDialog1.FileName = "死亡診断書_" + DateTime.Today.ToString("yyyyMMdd") + ".csv";
            if (this.saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            try
            {
                int iCount = WriteCsv(this.saveFileDialog1.FileName, dtFrom, dtTo);
                MessageBox.Show(iCount.ToString() + "件出力しました。");
            }
            catch (Exception ex)
            {
                // The failing method's name is passed to the log together with the exception.
                Log.Write(MethodBase.GetCurrentMethod().Name, ex);
                MessageBox.Show("統計データ作成時にエラーが発生しました。\r\n詳細はログファイルをご確認ください\r\n" + ex.Message);
            }
        }

        private void roundButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 作成日が from の 0 時から to の翌日 0 時より前までの証明書を ID 順に CSV へ書き出します。
        /// </summary>
        /// <returns>出力した行数（見出し行を除く）</returns>
        private int WriteCsv(string fileName, DateTime from, DateTime to)
        {
            int iCount = 0;
            // Starts as null so the finally block can tell whether a connection was ever created.
            FbConnection fcon = null;
            try
            {
                fcon = new FbConnection();
                fcon.ConnectionString = sd.ConnectString;
                fcon.Open();

                string sQuery = "SELECT * FROM DOCUMENT WHERE CREYMD >= @from AND CREYMD < @to ORDER BY ID";
                FbCommand cmd = new FbCommand(sQuery, fcon);
                cmd.Parameters.AddWithValue("@from", from.Date);
                // The upper bound is the next midnight and exclusive. Picking the same day at both
                // ends selects that whole day. If from is later than to, nothing matches, only the
                // header is written, and 0 is returned.
                cmd.Parameters.AddWithValue("@to", to.Date.AddDays(1));

                using (FbDataReader reader = cmd.ExecuteReader())
                using (StreamWriter sw = new StreamWriter(fileName, false, new UTF8Encoding(true)))
                {
                    // One array, sized to the column count, is reused for the header and for every
                    // row.
                    string[] fields = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        fields[i] = CsvQuote(reader.GetName(i));
                    }
                    // Line ends are written as an explicit CRLF rather than the platform default.
                    sw.Write(string.Join(",", fields) + "\r\n");

                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            fields[i] = CsvQuote(CsvText(reader.GetValue(i)));
                        }
                        sw.Write(string.Join(",", fields) + "\r\n");
                        // Counts data rows only, so the header line is never included.
                        iCount++;
                    }
                }
            }
            finally
            {
                if (fcon != null)
                {
                    fcon.Close();
                }
            }
            return iCount;
        }

        private static string CsvText(object value)
        {
            // Both null and database null become an empty field.
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            if (value is DateTime)
            {
                // Dates and times use a fixed, culture-independent pattern, e.g. 2 o'clock in the
                // afternoon is written as 14:00:00.
                return ((DateTime)value).ToString("yyyy/MM/dd HH:mm:ss");
            }
            // The invariant culture keeps number formatting, such as a '.' decimal separator,
            // independent of the machine's settings.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// カンマ、ダブルクォート、改行を含む値はダブルクォートで囲み、中のダブルクォートを重ねます。
        /// </summary>
        private static string CsvQuote(string value)
        {
            // For example, x,y becomes "x,y" and a"b becomes "a""b"; a value with none of these
            // characters is written unquoted.
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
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
        /// Wires the Load preset and both buttons, and limits the save dialog to the *.csv filter.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.roundButton1 = new DeathCertificate.RoundButton();
            this.roundButton2 = new DeathCertificate.RoundButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(40, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(608, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "指定した期間に作成した死亡診断書（死体検案書）をCSVファイルに出力します。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(40, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "作成日";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(160, 100);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(160, 23);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(340, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "～";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(380, 100);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(160, 23);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.Transparent;
            this.roundButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton1.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton1.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton1.ButtonText = "作成";
            this.roundButton1.CornerR = 10;
            this.roundButton1.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton1.HighLightColor = System.Drawing.Color.White;
            this.roundButton1.Location = new System.Drawing.Point(260, 260);
            this.roundButton1.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton1.ShadowColor = System.Drawing.Color.Black;
            this.roundButton1.ShadowSize = 2;
            this.roundButton1.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton1.Size = new System.Drawing.Size(221, 77);
            this.roundButton1.SurfaceColor = System.Drawing.Color.LightGray;
            this.roundButton1.TabIndex = 5;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.Transparent;
            this.roundButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.roundButton2.BorderColor = System.Drawing.Color.DarkGreen;
            this.roundButton2.ButtonStyle = DeathCertificate.RoundButton.enumButtonStyle.button;
            this.roundButton2.ButtonText = "閉じる";
            this.roundButton2.CornerR = 10;
            this.roundButton2.FocusColor = System.Drawing.Color.RoyalBlue;
            this.roundButton2.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.roundButton2.HighLightColor = System.Drawing.Color.White;
            this.roundButton2.Location = new System.Drawing.Point(499, 260);
            this.roundButton2.Margin = new System.Windows.Forms.Padding(11, 9, 11, 9);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Padding = new System.Windows.Forms.Padding(5);
            this.roundButton2.ShadowColor = System.Drawing.Color.Black;
            this.roundButton2.ShadowSize = 2;
            this.roundButton2.ShadowStyle = DeathCertificate.RoundButton.enumShadowStyle.blend;
            this.roundButton2.Size = new System.Drawing.Size(221, 77);
            this.roundButton2.SurfaceColor = System.Drawing.Color.LightSkyBlue;
            this.roundButton2.TabIndex = 6;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "CSV|*.csv";
            this.saveFileDialog1.Title = "統計データの保存先";
            // 
            // FormTokei
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 380);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.roundButton1);
            this.Controls.Add(this.roundButton2);
            this.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormTokei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "統計データ作成";
            this.Load += new System.EventHandler(this.FormTokei_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
