/*
 * Lets the user switch which of eleven input panels on the certificate form is visible, and
 * enables two text boxes only while their paired radio buttons are checked. Each menu item passes
 * a fixed panel number from 1 to 11 to SetPanelChange, which shows the requested panel and then
 * hides the other ten. The panel visibility flags are the only state these methods share. Dispose
 * releases the form's component container before the base form disposes.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace DeathCertificate
{
    public partial class FormCertificate : DeathCertificate.BasicForm
    {
        /// <summary>
        /// CheckedChanged fires both when radioButton50 becomes checked and when it loses its
        /// check, so textBox48 is disabled again when another button in its group is picked.
        /// Disabling leaves any text already typed in the box in place.
        /// </summary>
        private void radioButton50_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox48.Enabled = this.radioButton50.Checked;
        }

        /// <summary>
        /// Same pairing as above: textBox39 is editable only while radioButton48 is checked, and it
        /// follows the button in both directions.
        /// </summary>
        private void radioButton48_CheckedChanged(object sender, EventArgs e)
        {
            this.textBox39.Enabled = this.radioButton48.Checked;
        }

        /// <summary>
        /// The menu handlers map to panel numbers 1 through 11 in the order they are declared here.
        /// Only the number links a menu item to its panel, so a new item needs both a handler and a
        /// matching case in SetPanelChange.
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
        /// Shows the panel for iPanelNo in two passes: the switch makes the target panel visible,
        /// and the chain of checks below hides every other panel. If the target panel is already
        /// visible, the method returns at once and leaves the other panels as they are.
        /// </summary>
        private void SetPanelChange(int iPanelNo)
        {
            // Numbers below 1 or above 11 fall outside this guard, so the call changes nothing and
            // every panel keeps its current visibility.
            if (iPanelNo >= 1 && iPanelNo <= 11)
            {
                switch (iPanelNo)
                {
                    // Each case has the same form: return early if its panel is already shown,
                    // otherwise show it and fall through to the hiding pass.
                    case 1:
                        {
                            if (this.panelSelect.Visible)
                            {
                                return;
                            }
                            this.panelSelect.Visible = true;
                            break;
                        }
                    case 2:
                        {
                            if (this.panelBasic.Visible)
                            {
                                return;
                            }
                            this.panelBasic.Visible = true;
                            break;
                        }
                    case 3:
                        {
                            if (this.panelSiin.Visible)
                            {
                                return;
                            }
                            this.panelSiin.Visible = true;
                            break;
                        }
                    case 4:
                        {
                            if (this.panelSyujutu.Visible)
                            {
                                return;
                            }
                            this.panelSyujutu.Visible = true;
                            break;
                        }
                    case 5:
                        {
                            if (this.panelKaibo.Visible)
                            {
                                return;
                            }
                            this.panelKaibo.Visible = true;
                            break;
                        }
                    case 6:
                        {
                            if (this.panelAI.Visible)
                            {
                                return;
                            }
                            this.panelAI.Visible = true;
                            break;
                        }
                    case 7:
                        {
                            if (this.panelKyumei.Visible)
                            {
                                return;
                            }
                            this.panelKyumei.Visible = true;
                            break;
                        }
                    case 8:
                        {
                            if (this.panelSyurui.Visible)
                            {
                                return;
                            }
                            this.panelSyurui.Visible = true;
                            break;
                        }
                    case 9:
                        {
                            if (this.panelGaiin.Visible)
                            {
                                return;
                            }
                            this.panelGaiin.Visible = true;
                            break;
                        }
                    case 10:
                        {
                            if (this.panelSeigo.Visible)
                            {
                                return;
                            }
                            this.panelSeigo.Visible = true;
                            break;
                        }
                    case 11:
                        {
                            if (this.panelSonota.Visible)
                            {
                                return;
                            }
                            this.panelSonota.Visible = true;
                            break;
                        }
                }
                // Each test skips only the requested panel, so ten of these eleven statements run
                // on every call that gets this far. For example, with iPanelNo 3 and panelBasic
                // showing, panelSiin has just been made visible, and these checks hide
                // panelSelect, panelBasic and panels 4 to 11, leaving only panelSiin shown.
                if (iPanelNo != 1)
                {
                    this.panelSelect.Visible = false;
                }
                if (iPanelNo != 2)
                {
                    this.panelBasic.Visible = false;
                }
                if (iPanelNo != 3)
                {
                    this.panelSiin.Visible = false;
                }
                if (iPanelNo != 4)
                {
                    this.panelSyujutu.Visible = false;
                }
                if (iPanelNo != 5)
                {
                    this.panelKaibo.Visible = false;
                }
                if (iPanelNo != 6)
                {
                    this.panelAI.Visible = false;
                }
                if (iPanelNo != 7)
                {
                    this.panelKyumei.Visible = false;
                }
                if (iPanelNo != 8)
                {
                    this.panelSyurui.Visible = false;
                }
                if (iPanelNo != 9)
                {
                    this.panelGaiin.Visible = false;
                }
                if (iPanelNo != 10)
                {
                    this.panelSeigo.Visible = false;
                }
                if (iPanelNo != 11)
                {
                    this.panelSonota.Visible = false;
                }
            }
        }

        /// <summary>
        /// When disposing is true, the components container is disposed before the base form
        /// disposes. The null check covers a form whose designer never created that container. The
        /// base call runs whether disposing is true or false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
