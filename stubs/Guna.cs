// Stand-in for the Guna.UI2.WinForms package, which no registry here serves: only what LoginForm calls.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2Panel : Panel { }

    public class Guna2Button : Button { }

    public class Guna2TextBox : TextBox { }

    public class Guna2Separator : Control
    {
        protected override void OnPaint(PaintEventArgs e) => e.Graphics.DrawLine(Pens.Gray, 0, Height / 2, Width, Height / 2);
    }

    public class Guna2BorderlessForm : System.ComponentModel.Component
    {
        /// <summary>
        /// This stub only removes the border, while the real Guna2BorderlessForm also adds features
        /// such as shadow and resizing.
        /// </summary>
        public Form ContainerControl { set => value.FormBorderStyle = FormBorderStyle.None; }
    }

    public class Guna2DragControl : System.ComponentModel.Component
    {
        private Point start;

        public Control TargetControl
        {
            set
            {
                value.MouseDown += (s, e) => start = e.Location;
                value.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) value.FindForm().Location += (Size)e.Location - (Size)start; };
            }
        }
    }
}
