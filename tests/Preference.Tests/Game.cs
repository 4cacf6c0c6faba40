using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Preference.Tests
{
    // The real frmGame, created as Main creates it; private members reached by reflection.
    class Game : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly frmGame Form;

        // show: Show() the form, which deals the first round (frmGame_Load → Init), and wait for the deal.
        public Game(bool show = true)
        {
            File.Delete("UPS.ini");
            Form = new frmGame();
            if (show)
            {
                Form.Show();
                Pump(() => Form.Enabled);
            }
        }

        // A frmGame that the game opened itself (a loaded game).
        public Game(frmGame form)
        {
            Form = form;
        }

        public T Get<T>(string name)
        {
            return (T)typeof(frmGame).GetField(name, Members).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(frmGame).GetField(name, Members).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(frmGame).GetMethod(name, Members).Invoke(Form, args);
        }

        // Runs the message loop until the condition holds (the deal animates in its own thread, the play in the form's queue).
        public static void Pump(Func<bool> until, int timeout_ms = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout_ms, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        // Waits for a deal still running (its thread enables the form at the end) before disposing.
        public void Dispose()
        {
            Pump(() => Form.Enabled);
            Form.Dispose();
            File.Delete("UPS.ini");
        }
    }
}
