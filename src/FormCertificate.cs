using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DeathCertificate
{
    public partial class FormCertificate : BasicForm
    {
        // Reading (furigana) of the text just confirmed in textBox1, filled by textBox1_KeyDown
        // and consumed by textBox1_TextChanged.
        private string KanaFurigana = "";
        // When textBox1 uses this font, CreateSindanPDF fills the PDF with the IVS font.
        private const string IVS_FONT_NAME = "IPAmj明朝";
        // Connection to the karte database whose death flag UpdateDeathKbn sets.
        private string _quarivo_connectionString = "";
        // Files chosen with roundButton78, embedded into the PDF when bAddTemp is true.
        private bool bAddTemp = false;
        private ArrayList sAddTempFiles = new ArrayList();
        private FormManual frmManual;

        // ImmGetCompositionString index: the reading of the confirmed composition string.
        private const int GCS_RESULTREADSTR = 0x0200;

        [DllImport("imm32.dll")]
        private static extern IntPtr ImmGetContext(IntPtr hWnd);

        [DllImport("imm32.dll")]
        private static extern bool ImmReleaseContext(IntPtr hWnd, IntPtr hIMC);

        [DllImport("imm32.dll", CharSet = CharSet.Unicode, EntryPoint = "ImmGetCompositionStringW")]
        private static extern int ImmGetCompositionString(IntPtr hIMC, int dwIndex, StringBuilder lpBuf, int dwBufLen);

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        public FormCertificate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the clinic and the doctor, restores the print choices, disables the detail
        /// fields of every unanswered section, connects to the linked databases, and reads either
        /// the saved document (pDocID) or the handed-over patient.
        /// </summary>
        private void FormCertificate_Load(object sender, EventArgs e)
        {
            labelHosp.Text = sd.appSettings.HospName;
            labelHospZip.Text = sd.appSettings.HospZip;
            labelHospAddr1.Text = sd.appSettings.HospAddr1;
            labelHospAddr2.Text = sd.appSettings.HospAddr2;
            labelDoctor.Text = pDoctorName;

            checkBox6.Checked = sd.appSettings.PrintTodoke;
            checkBox7.Checked = sd.appSettings.PrintHonseki;
            checkBox8.Checked = sd.appSettings.PrintTodokeTenki;
            // Called directly because setting Checked raises no event when the value is unchanged.
            checkBox6_CheckedChanged(null, EventArgs.Empty);

            radioButton11_CheckedChanged(null, EventArgs.Empty);
            radioButton16_CheckedChanged(null, EventArgs.Empty);
            radioButton30_CheckedChanged(null, EventArgs.Empty);
            radioButton27_CheckedChanged(null, EventArgs.Empty);
            radioButton51_CheckedChanged(null, EventArgs.Empty);
            radioButton50_CheckedChanged(null, EventArgs.Empty);
            radioButton48_CheckedChanged(null, EventArgs.Empty);

            if (sd.appSettings.MicanCon) CheckDB();
            if (sd.appSettings.QuarivoCon) _quarivo_connectionString = GetMicanConnectString(sd.appSettings.QuarivoFDB);

            if (pDocID != 0)
            {
                GetDocument();
            }
            else
            {
                GetPatientData();
            }

            SetPanelChange(1);
            // panelSelect is visible from the start, so SetPanelChange(1) changes nothing; the
            // title is set here as panelSelect_VisibleChanged sets it. The designer leaves Text
            // empty so that BasicForm_Load places the form over its owner.
            panelSelect_VisibleChanged(this.panelSelect, EventArgs.Empty);
        }

        private void roundButton78_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Multiselect = true;
            dlg.Title = "添付ファイルを選択してください";
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                sAddTempFiles.Clear();
                sAddTempFiles.AddRange(dlg.FileNames);
                bAddTemp = sAddTempFiles.Count > 0;
            }
        }

        private void roundButton79_Click(object sender, EventArgs e)
        {
            CreateSindanPDF();
        }

        private void マニュアルToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewManual(1);
        }
    }
}
