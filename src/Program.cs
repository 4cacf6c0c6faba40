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
            // Mono's DoEvents, while a card flies, swallows the quit of a game closed meanwhile: quit once the loop is idle
            Application.Idle += delegate { if (game.IsDisposed) Application.Exit(); };
            game.Show();
            Application.Run();
        }
    }
}
