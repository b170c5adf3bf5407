using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// エラーログ。実行ファイルと同じフォルダの error.log に追記します。
    /// </summary>
    public static class Log
    {
        public static void Write(string method, Exception ex)
        {
            Write(method, ex, null);
        }

        public static void Write(string method, Exception ex, string sql)
        {
            try
            {
                string sLine = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\t" + method + "\t" + ex.Message;
                if (!string.IsNullOrEmpty(sql))
                {
                    sLine += "\t" + sql;
                }
                File.AppendAllText(Path.Combine(Application.StartupPath, "error.log"), sLine + Environment.NewLine, Encoding.UTF8);
            }
            catch
            {
            }
        }
    }
}
