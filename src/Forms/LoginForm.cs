/*
 * Builds a borderless login window entirely in code. A header holding the title, subtitle and
 * version sits above a separator and a panel with the username and key boxes, the Login button and
 * a status label. Clicking Login passes both texts to the static AuthApp client and shows the
 * message it returns, and a three-second timer then clears that message. AuthApp must be assigned
 * before the first click, because the handler dereferences it.
 */
using BramezoPanel.Native;
using BramezoPanel.Api;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace BramezoPanel.Forms
{
    public class LoginForm : System.Windows.Forms.Form
    {
        public static LicenseApi.Client AuthApp;
        private readonly System.Drawing.PointF[] particlePositions;
        private readonly System.Drawing.PointF[] particleVelocities;
        private readonly System.Random random;
        private System.ComponentModel.IContainer components;
        private Guna.UI2.WinForms.Guna2DragControl dragControl1;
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

        public LoginForm()
        {
            components = new System.ComponentModel.Container();
            statusTimer = new Timer(components) { Interval = 3000 };
            // Top-docked children stack from the last one added, so creation runs bottom to top.
            // The header ends uppermost with the separator under it, and the fill panel, laid out
            // last, takes the remaining space. Inside the panels this gives username, key, button,
            // status from the top.
            loginPanel = new Guna2Panel { Dock = DockStyle.Fill, Parent = this, Padding = new Padding(30) };
            separator = new Guna2Separator { Dock = DockStyle.Top, Parent = this, Height = 9 };
            headerPanel = new Guna2Panel { Dock = DockStyle.Top, Parent = this, Height = 80 };
            versionLabel = new Label { Dock = DockStyle.Top, Parent = headerPanel, Text = "v1.0" };
            subtitleLabel = new Label { Dock = DockStyle.Top, Parent = headerPanel, Text = "Type your username, then your licence key" };
            titleLabel = new Label { Dock = DockStyle.Top, Parent = headerPanel, Text = "Bramezo Panel" };
            statusLabel = new Label { Dock = DockStyle.Top, Parent = loginPanel };
            loginButton = new Guna2Button { Dock = DockStyle.Top, Parent = loginPanel, Text = "Login", Height = 30 };
            keyTextBox = new Guna2TextBox { Dock = DockStyle.Top, Parent = loginPanel };
            usernameTextBox = new Guna2TextBox { Dock = DockStyle.Top, Parent = loginPanel };
            // With no window border, these let the user move the window by dragging the form body,
            // header, title, subtitle or panel.
            dragControl1 = new Guna2DragControl { TargetControl = this };
            dragControl2 = new Guna2DragControl { TargetControl = headerPanel };
            dragControl3 = new Guna2DragControl { TargetControl = titleLabel };
            dragControl4 = new Guna2DragControl { TargetControl = subtitleLabel };
            dragControl5 = new Guna2DragControl { TargetControl = loginPanel };
            borderlessForm = new Guna2BorderlessForm { ContainerControl = this };
            // Login is called synchronously on the UI thread, so the window stops responding until
            // it returns.
            loginButton.Click += (s, e) =>
            {
                statusLabel.Text = AuthApp.Login(usernameTextBox.Text, keyTextBox.Text).message;
                statusTimer.Start();
            };
            // The handler stops the timer before clearing, so each Start erases the message only
            // once, about 3000 ms later.
            statusTimer.Tick += (s, e) =>
            {
                statusTimer.Stop();
                statusLabel.Text = "";
            };
        }
    }
}
