using System;
using System.Windows.Forms;

namespace Preference
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono leaves a main form of Application.Run(Form) disabled once its Load disables it (Init does): run it without one
            frmGame game = new frmGame();
            game.FormClosed += delegate { Application.Exit(); };
            game.Show();
            Application.Run();
        }
    }
}
