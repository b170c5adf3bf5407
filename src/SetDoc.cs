using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DeathCertificate
{
    /// <summary>
    /// 設定項目
    /// </summary>
    public class AppSettings
    {
        public string HospName = "";            // 医療機関名
        public string HospZip = "";             // 医療機関郵便番号
        public string HospAddr1 = "";           // 医療機関住所１
        public string HospAddr2 = "";           // 医療機関住所２
        public string DBServer = "localhost";   // データベースサーバー
        public string DBFile = Path.Combine(Application.StartupPath, "db", "DEATHCERTIFICATE.FDB");  // データベースファイル
        public string DBUser = "SYSDBA";        // データベース ユーザー
        public string DBPassword = "masterkey"; // データベース パスワード
        public bool MicanCon = false;           // 電子カルテ連携
        public string MicanFDB = "";            // 電子カルテ データフォルダ
        public string MicanDBUser = "SYSDBA";   // 電子カルテ・カルテDB ユーザー
        public string MicanDBPassword = "masterkey";    // 電子カルテ・カルテDB パスワード
        public bool QuarivoCon = false;         // カルテDB 死亡フラグ連携
        public string QuarivoFDB = "";          // カルテDB データフォルダ
        public int MenuTop = -1;
        public int MenuLeft = -1;
        public string PdfFolder = "";           // PDF出力先
        public bool PrintTodoke = false;        // 死亡届を出力
        public bool PrintHonseki = false;       // 本籍に住所を転記
        public bool PrintTodokeTenki = false;   // 死亡届に氏名を転記
        public string hpkiApp = "";             // 電子署名アプリケーション
        public string hpkiCert = "";            // 電子署名 証明書
        public string ManualPDFFile = "";       // マニュアル
        public int MarkPos = 0;                 // 添付マーク位置 0:左上 1:左下 2:右上 3:右下
        public string MarkText = "";            // 添付マーク文字
        public int MarkColor = 0;               // 添付マーク色 0:黒 1:赤 2:青 3:緑 4:黄 5:橙 6:水 7:灰
    }

    /// <summary>
    /// 設定ファイル（実行ファイルと同じフォルダの AppSettings.xml）の読み書き
    /// </summary>
    public class SetDoc
    {
        public AppSettings appSettings;

        public static string SettingFile
        {
            get { return Path.Combine(Application.StartupPath, "AppSettings.xml"); }
        }

        public SetDoc()
        {
            ReLoad();
        }

        public void ReLoad()
        {
            appSettings = new AppSettings();
            if (!File.Exists(SettingFile))
            {
                return;
            }
            try
            {
                using (FileStream fs = new FileStream(SettingFile, FileMode.Open, FileAccess.Read))
                {
                    appSettings = (AppSettings)new XmlSerializer(typeof(AppSettings)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        public void Save()
        {
            try
            {
                using (FileStream fs = new FileStream(SettingFile, FileMode.Create))
                {
                    new XmlSerializer(typeof(AppSettings)).Serialize(fs, appSettings);
                }
            }
            catch (Exception ex)
            {
                Log.Write(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// このソフトのデータベースへの接続文字列
        /// </summary>
        public string ConnectString
        {
            get
            {
                return "DataSource=" + appSettings.DBServer + ";"
                    + "Database=" + appSettings.DBFile + ";"
                    + "User=" + appSettings.DBUser + ";"
                    + "Password=" + appSettings.DBPassword + ";"
                    + "Dialect=3" + ";"
                    + "Character Set=UTF8";
            }
        }
    }
}
