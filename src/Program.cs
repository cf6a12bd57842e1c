/*
 * Opens the login window with a licence client built from the first command-line argument.
 */
using BramezoPanel.Api;
using BramezoPanel.Forms;

namespace BramezoPanel
{
    internal static class Program
    {
        [System.STAThread]
        private static void Main(string[] args)
        {
            // With no argument, args[0] throws before any window opens.
            LoginForm.AuthApp = new LicenseApi.Client(args[0]);
            System.Windows.Forms.Application.Run(new LoginForm());
        }
    }
}
