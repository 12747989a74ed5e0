/*
 * Windows Forms tooltip: a borderless, topmost, 80% opaque form filled by a single auto-sized
 * label whose text SetText replaces. Each time the form is shown or becomes visible, it moves to
 * the mouse position plus Offset. With the default Offset of (10, 0), a cursor at (500, 300) puts
 * the form at (510, 300).
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenvoMex.Revit.Excel2R.WinTooltip
{
    internal class JtTooltipForm2 : Form
    {
        private Label _label;
        public Point Offset { get; set; }

        public void SetText(string text)
        {
            _label.Text = text;
        }
        /// <summary>
        /// OnShown covers the first display, and OnVisibleChanged covers each later Show, so the
        /// form follows the cursor every time it appears.
        /// </summary>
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

        public JtTooltipForm2()
        {
            this.Size = new Size(200, 20);
            _label = new Label();
            this.SuspendLayout();
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.CausesValidation = false;
            this._label.Dock = DockStyle.Fill;
            this._label.Location = new Point(0, 0);
            this._label.Size = new Size(35, 13);
            this._label.Parent = this;
            
            // 
            // JtTooltipForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            // AutoSize lets the form grow past the fixed 200-pixel width to fit longer label text.
            this.AutoSize = true;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Info;
            this.ClientSize = new Size(200, 12);
            this.Controls.Add(this._label);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "JtTooltipForm";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            // White pixels are drawn transparent, so only the Info-coloured background and the
            // label show.
            this.TransparencyKey = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();

            Offset = new Point(10, 0);
        }
    }
}
