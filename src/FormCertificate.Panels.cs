using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DeathCertificate
{
    public partial class FormCertificate : DeathCertificate.BasicForm
    {
        /// <summary>
        /// The text box is usable only while this option is selected; choosing another option in
        /// the same group clears Checked and disables it again. Text already typed stays in the
        /// box.
        /// </summary>
        private void radioButton50_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox48.Enabled = this.radioButton50.Checked;
        }

        /// <summary>
        /// Same pairing as above: the text box follows the option's Checked state.
        /// </summary>
        private void radioButton48_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox39.Enabled = this.radioButton48.Checked;
        }

        /// <summary>
        /// Each menu item passes its section number; the number must match the case in
        /// SetPanelChange, not the item's position in the menu.
        /// </summary>
        private void 選択1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(1);
        }

        private void 基本情報2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(2);
        }

        private void 死亡の原因3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(3);
        }

        private void 手術欄4ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(4);
        }

        private void 解剖5ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(5);
        }

        private void ａｉ6ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(6);
        }

        private void 死因究明検査7ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(7);
        }

        private void 死因種類8ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(8);
        }

        private void 外因死追加事項9ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(9);
        }

        private void 生後１年未満追記事項AToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(10);
        }

        private void その他BToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SetPanelChange(11);
        }

        /// <summary>
        /// Shows exactly one of the eleven section panels, numbered in menu order: 1 selection, 2
        /// basic, 3 cause of death, 4 surgery, 5 autopsy, 6 imaging, 7 investigations, 8 kind of
        /// death, 9 external causes, 10 infants, 11 other.
        /// </summary>
        private void SetPanelChange(int iPanelNo)
        {
            // Numbers outside 1 to 11 leave every panel as it is; no section is hidden or shown.
            bool flag = iPanelNo < 1 || iPanelNo > 11;
            if (!flag)
            {
                // The case chosen shows the target panel before any other is hidden, so the form
                // never passes through a state with no section visible.
                switch (iPanelNo)
                {
                    case 1:
                        {
                            bool flag2 = this.panelSelect.Visible;
                            if (flag2)
                            {
                                // Choosing the section already on screen returns here, so the
                                // hiding steps below are skipped and nothing changes.
                                return;
                            }
                            this.panelSelect.Visible = true;
                            break;
                        }
                    case 2:
                        {
                            bool flag3 = this.panelBasic.Visible;
                            if (flag3)
                            {
                                return;
                            }
                            this.panelBasic.Visible = true;
                            break;
                        }
                    case 3:
                        {
                            bool flag4 = this.panelSiin.Visible;
                            if (flag4)
                            {
                                return;
                            }
                            this.panelSiin.Visible = true;
                            break;
                        }
                    case 4:
                        {
                            bool flag5 = this.panelSyujutu.Visible;
                            if (flag5)
                            {
                                return;
                            }
                            this.panelSyujutu.Visible = true;
                            break;
                        }
                    case 5:
                        {
                            bool flag6 = this.panelKaibo.Visible;
                            if (flag6)
                            {
                                return;
                            }
                            this.panelKaibo.Visible = true;
                            break;
                        }
                    case 6:
                        {
                            bool flag7 = this.panelAI.Visible;
                            if (flag7)
                            {
                                return;
                            }
                            this.panelAI.Visible = true;
                            break;
                        }
                    case 7:
                        {
                            bool flag8 = this.panelKyumei.Visible;
                            if (flag8)
                            {
                                return;
                            }
                            this.panelKyumei.Visible = true;
                            break;
                        }
                    case 8:
                        {
                            bool flag9 = this.panelSyurui.Visible;
                            if (flag9)
                            {
                                return;
                            }
                            this.panelSyurui.Visible = true;
                            break;
                        }
                    case 9:
                        {
                            bool flag10 = this.panelGaiin.Visible;
                            if (flag10)
                            {
                                return;
                            }
                            this.panelGaiin.Visible = true;
                            break;
                        }
                    case 10:
                        {
                            bool flag11 = this.panelSeigo.Visible;
                            if (flag11)
                            {
                                return;
                            }
                            this.panelSeigo.Visible = true;
                            break;
                        }
                    case 11:
                        {
                            bool flag12 = this.panelSonota.Visible;
                            if (flag12)
                            {
                                return;
                            }
                            this.panelSonota.Visible = true;
                            break;
                        }
                }
                // Every panel except the chosen one is hidden, so whichever section was showing
                // before goes away. A new panel must get both a case above and a hide step here,
                // or it will stay on screen beside the next section chosen.
                bool flag13 = iPanelNo != 1;
                if (flag13)
                {
                    this.panelSelect.Visible = false;
                }
                bool flag14 = iPanelNo != 2;
                if (flag14)
                {
                    this.panelBasic.Visible = false;
                }
                bool flag15 = iPanelNo != 3;
                if (flag15)
                {
                    this.panelSiin.Visible = false;
                }
                bool flag16 = iPanelNo != 4;
                if (flag16)
                {
                    this.panelSyujutu.Visible = false;
                }
                bool flag17 = iPanelNo != 5;
                if (flag17)
                {
                    this.panelKaibo.Visible = false;
                }
                bool flag18 = iPanelNo != 6;
                if (flag18)
                {
                    this.panelAI.Visible = false;
                }
                bool flag19 = iPanelNo != 7;
                if (flag19)
                {
                    this.panelKyumei.Visible = false;
                }
                bool flag20 = iPanelNo != 8;
                if (flag20)
                {
                    this.panelSyurui.Visible = false;
                }
                bool flag21 = iPanelNo != 9;
                if (flag21)
                {
                    this.panelGaiin.Visible = false;
                }
                bool flag22 = iPanelNo != 10;
                if (flag22)
                {
                    this.panelSeigo.Visible = false;
                }
                bool flag23 = iPanelNo != 11;
                if (flag23)
                {
                    this.panelSonota.Visible = false;
                }
            }
        }

        /// <summary>
        /// Releases the designer's component container only when called from Dispose(), not from
        /// the finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            bool flag = disposing && this.components != null;
            if (flag)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
