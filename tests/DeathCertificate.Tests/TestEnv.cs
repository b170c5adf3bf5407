using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeathCertificate.Tests
{
    /// <summary>
    /// Test environment: the databases made by stubs/setup.sh, the settings file beside the test
    /// host, reflection on the forms' private members, and a driver for modal dialogs.
    /// </summary>
    public static class TestEnv
    {
        public const string Base = "/var/lib/firebird/3.0/data/deathcertificate";
        public static readonly string MicanFolder = Base + "/MICAN_DATA";
        public static readonly string KarteFolder = Base + "/KARTE_DATA";

        static string Conn(string db)
        {
            return "DataSource=localhost;Database=" + db + ";User=SYSDBA;Password=masterkey;Dialect=3;Character Set=UTF8";
        }
        public static readonly string ProgramDb = Conn(Base + "/DEATHCERTIFICATE.FDB");
        public static readonly string MicanDb = Conn(MicanFolder + "\\db\\DCRDB.FDB");
        public static readonly string KarteDb = Conn(KarteFolder + "\\db\\DCRDB.FDB");

        /// <summary>
        /// Under the test host, Application.StartupPath is the host's folder, not this one: the
        /// program looks for its settings and templates there, so the templates are copied over.
        /// </summary>
        static TestEnv()
        {
            string here = Path.GetDirectoryName(typeof(TestEnv).Assembly.Location);
            foreach (string name in new[] { "template1.pdf", "template2.pdf" })
            {
                File.Copy(Path.Combine(here, name), Path.Combine(Application.StartupPath, name), true);
            }
        }

        /// <summary>Writes AppSettings.xml pointing at the stand-ins, with a fresh PDF folder.</summary>
        public static AppSettings ResetSettings(Action<AppSettings> edit = null)
        {
            AppSettings s = new AppSettings();
            s.HospName = "テスト診療所";
            s.HospZip = "100-0001";
            s.HospAddr1 = "東京都千代田区１－１";
            s.HospAddr2 = "テストビル２階";
            s.DBFile = Base + "/DEATHCERTIFICATE.FDB";
            s.MicanFDB = MicanFolder;
            s.QuarivoFDB = KarteFolder;
            s.PdfFolder = Path.Combine(Path.GetTempPath(), "dc_pdf_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(s.PdfFolder);
            if (edit != null)
            {
                edit(s);
            }
            SetDoc sd = new SetDoc();
            sd.appSettings = s;
            sd.Save();
            Program.sUserID = "";
            Program.sPatientID = "";
            return s;
        }

        public static DataTable Query(string conn, string sql, params object[] args)
        {
            using (FbConnection cn = new FbConnection(conn))
            {
                cn.Open();
                FbCommand cmd = new FbCommand(sql, cn);
                for (int i = 0; i < args.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                }
                DataTable dt = new DataTable();
                new FbDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        public static int Exec(string conn, string sql, params object[] args)
        {
            using (FbConnection cn = new FbConnection(conn))
            {
                cn.Open();
                FbCommand cmd = new FbCommand(sql, cn);
                for (int i = 0; i < args.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, args[i]);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        static MemberInfo Find(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                MemberInfo[] m = t.GetMember(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m.Length > 0)
                {
                    return m[0];
                }
            }
            throw new MissingMemberException(name);
        }

        /// <summary>Reads a (private) field of a form, e.g. Get&lt;TextBox&gt;(frm, "textBox1").</summary>
        public static T Get<T>(object obj, string name)
        {
            MemberInfo m = Find(obj.GetType(), name);
            FieldInfo f = m as FieldInfo;
            return (T)(f != null ? f.GetValue(obj) : ((PropertyInfo)m).GetValue(obj));
        }

        /// <summary>Calls a (private) method, e.g. Call(frm, "textBox10_Leave", null, EventArgs.Empty).</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            foreach (Type t in new[] { obj.GetType(), obj.GetType().BaseType })
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (mi.Name == name && mi.GetParameters().Length == args.Length)
                    {
                        try
                        {
                            return mi.Invoke(obj, args);
                        }
                        catch (TargetInvocationException e)
                        {
                            throw e.InnerException;
                        }
                    }
                }
            }
            throw new MissingMethodException(name);
        }

        public static void Set(object obj, string name, object value)
        {
            ((FieldInfo)Find(obj.GetType(), name)).SetValue(obj, value);
        }

        /// <summary>Raises a control's event through its On... method, e.g. Raise(frm, "textBox10", "OnLeave").</summary>
        public static void Raise(object form, string control, string onMethod, EventArgs e = null)
        {
            Control c = Get<Control>(form, control);
            MethodInfo mi = typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                mi.Invoke(c, new object[] { e ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a RoundButton (or any control) through its Click event.</summary>
        public static void Click(object form, string control)
        {
            Raise(form, control, "OnClick");
        }
    }

    /// <summary>
    /// Runs a test body on an STA thread and answers modal dialogs (forms, message boxes) as they
    /// open, through a WinForms timer that also ticks inside modal loops. A dialog with no handler
    /// fails the test after it is closed, so no test waits for a click.
    /// </summary>
    public class Ui
    {
        readonly List<KeyValuePair<string, Action<Form>>> handlers = new List<KeyValuePair<string, Action<Form>>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Unexpected = new List<string>();

        /// <summary>When a form whose type name is typeName shows, act on it (once per handler, in order).</summary>
        public Ui On(string typeName, Action<Form> act)
        {
            handlers.Add(new KeyValuePair<string, Action<Form>>(typeName, act));
            return this;
        }

        /// <summary>Answers the next message box with the given result, recording its text.</summary>
        public Ui OnMessage(DialogResult answer)
        {
            return On("MessageBoxForm", f =>
            {
                Messages.Add(MessageText(f));
                f.DialogResult = answer;
                f.Close();
            });
        }

        public static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? (string)fi.GetValue(f) : f.Text;
        }

        void Tick(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                if (!f.Visible || seen.Contains(f))
                {
                    continue;
                }
                string name = f.GetType().Name;
                int i = handlers.FindIndex(h => h.Key == name);
                if (i >= 0)
                {
                    // The action runs from the dialog's own message loop, not inside this tick,
                    // so that dialogs it opens in turn are answered by later ticks.
                    seen.Add(f);
                    Action<Form> act = handlers[i].Value;
                    handlers.RemoveAt(i);
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        try
                        {
                            act(f);
                        }
                        catch (Exception ex)
                        {
                            Unexpected.Add(name + ": " + ex);
                            f.Close();
                        }
                    });
                }
                else if (f.Modal)
                {
                    seen.Add(f);
                    Unexpected.Add(name + ": " + (name == "MessageBoxForm" ? MessageText(f) : f.Text));
                    f.DialogResult = DialogResult.Cancel;
                    f.Close();
                }
            }
        }

        /// <summary>Runs body on a new STA thread with the dialog driver active.</summary>
        public void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += Tick;
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                    {
                        f.Dispose();
                    }
                }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3)))
            {
                throw new TimeoutException("UI test did not finish");
            }
            if (error != null)
            {
                throw new Exception(error.Message, error);
            }
            Assert.Empty(Unexpected);
        }
    }

    static class FormCollectionExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms)
            {
                yield return f;
            }
        }
    }
}
