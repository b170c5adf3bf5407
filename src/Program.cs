using System;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// アプリケーションのエントリポイントです。
    /// 電子カルテから起動される場合は、第1引数にユーザーID、第2引数に患者IDが渡されます。
    /// </summary>
    public static class Program
    {
        public static string sUserID = "";
        public static string sPatientID = "";

        [STAThread]
        public static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                sUserID = args[0];
            }
            if (args.Length > 1)
            {
                sPatientID = args[1];
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMenu());
        }
    }
}
