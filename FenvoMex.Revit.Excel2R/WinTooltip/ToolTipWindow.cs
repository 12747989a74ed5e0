/*
 * Borderless, topmost, 90% opaque form that hosts the control it is given and takes that control's
 * size. Each time it is shown or becomes visible, it moves to the mouse position plus Offset.
 * Offset is never set here, so it starts at (0, 0) and the window appears right at the cursor
 * unless a caller changes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenvoMex.Revit.Excel2R.WinTooltip
{
    internal class ToolTipWindow : Form
    {

        public Point Offset { get; set; }
        internal ToolTipWindow(Control controlToDisplay)
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            Opacity = 0.9;
            this.Width = controlToDisplay.Width;
            this.Height = controlToDisplay.Height;
            Controls.Add(controlToDisplay);
            controlToDisplay.Show();
        }
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            Location = new Point(Control.MousePosition.X + Offset.X,
              Control.MousePosition.Y + Offset.Y);
        }
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                Location = new Point(Control.MousePosition.X + Offset.X,
                  Control.MousePosition.Y + Offset.Y);
            }
        }

    }
}
