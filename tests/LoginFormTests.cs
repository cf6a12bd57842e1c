/*
 * Clicks login on a shown LoginForm and checks that the status label shows the server's answer,
 * reaching private controls through reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using BramezoPanel.Api;
using BramezoPanel.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class LoginFormTests
{
    [TestMethod]
    public void LoginShowsTheServersAnswer()
    {
        // The test passes only if a server on this local port answers these credentials with that
        // message.
        LoginForm.AuthApp = new LicenseApi.Client("http://127.0.0.1:8321/");
        var form = new LoginForm();
        form.Show();
        Control Field(string name) => (Control)typeof(LoginForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        Field("usernameTextBox").Text = "user";
        Field("keyTextBox").Text = "key";
        ((Button)Field("loginButton")).PerformClick();
        Assert.AreEqual("Invalid licence key", Field("statusLabel").Text);
    }
}
