using System;
using System.Windows.Forms;

namespace DeathCertificate
{
    /// <summary>
    /// 死亡診断書入力の各欄のパネル。
    /// Mono raises a container's Enter again each time the focus moves between controls inside it,
    /// where Windows raises it only when the focus comes in from outside. Each section's Enter
    /// handler moves the focus to the section's first field, so under Mono no other field could
    /// keep the focus. This panel passes Enter on only when the focus was outside it.
    /// </summary>
    public class SectionPanel : Panel
    {
        private bool bFocusInside = false;

        protected override void OnEnter(EventArgs e)
        {
            if (bFocusInside)
            {
                return;
            }
            bFocusInside = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            bFocusInside = false;
            base.OnLeave(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (!Visible)
            {
                bFocusInside = false;
            }
            base.OnVisibleChanged(e);
        }
    }
}
