using BramezoPanel.Native;
using BramezoPanel.Api;

namespace BramezoPanel.Forms
{
    public class LoginForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Static, so every LoginForm shares one client and it outlives any single form.
        /// </summary>
        public static LicenseApi.Client AuthApp;
        /// <summary>
        /// readonly fixes these arrays, not their elements, which can still be updated in place.
        /// </summary>
        private readonly System.Drawing.PointF[] particlePositions;
        private readonly System.Drawing.PointF[] particleVelocities;
        private readonly System.Random random;
        private System.ComponentModel.IContainer components;
        private Guna.UI2.WinForms.Guna2DragControl dragControl1;
        /// <summary>
        /// Windows Forms timers tick on the UI thread, so their handlers can touch controls without
        /// marshaling.
        /// </summary>
        internal System.Windows.Forms.Timer animationTimer;
        private Guna.UI2.WinForms.Guna2DragControl dragControl2;
        private Guna.UI2.WinForms.Guna2DragControl dragControl3;
        private System.Windows.Forms.Timer statusTimer;
        private Guna.UI2.WinForms.Guna2Separator separator;
        private Guna.UI2.WinForms.Guna2BorderlessForm borderlessForm;
        private Guna.UI2.WinForms.Guna2DragControl dragControl4;
        private Guna.UI2.WinForms.Guna2DragControl dragControl5;
        private Guna.UI2.WinForms.Guna2Panel headerPanel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label subtitleLabel;
        private System.Windows.Forms.Label versionLabel;
        private Guna.UI2.WinForms.Guna2TextBox usernameTextBox;
        private Guna.UI2.WinForms.Guna2Button loginButton;
        private Guna.UI2.WinForms.Guna2TextBox keyTextBox;
        private Guna.UI2.WinForms.Guna2Panel loginPanel;
        private System.Windows.Forms.Label statusLabel;
    }
}
