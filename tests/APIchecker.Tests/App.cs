// Test harness: starts the stand-in server and runs the program's MainWindow on its own UI thread (under Xvfb).
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace APIchecker.Tests
{
    // Every test class joins this collection: the tests run one after another against one stand-in server.
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<StandIn>
    {
    }

    public class StandIn : IDisposable
    {
        Process server;

        public StandIn()
        {
            // A server already listening is reused, and server stays null, so Dispose kills
            // nothing.
            if (Listening()) return;
            // Goes five levels up from the test output folder to the repository root.
            string root = Path.GetFullPath(Path.Combine(App.Folder, "../../../../.."));
            string exe = Directory.GetFiles(Path.Combine(root, "stubs/StandIn/bin"), "StandIn.exe", SearchOption.AllDirectories).First();
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" 8090 \"{1}\"", exe, Path.Combine(root, "stubs/StandIn/data"))) { UseShellExecute = false });
            App.Wait(Listening);
        }

        public void Dispose()
        {
            if (server != null) server.Kill();
        }

        static bool Listening()
        {
            try
            {
                // A refused connection raises SocketException, which means not yet listening.
                using (new TcpClient("127.0.0.1", 8090)) return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }

    public class App : IDisposable
    {
        public const string Key1 = "1000001", VCode1 = "k7Qm2XvR9pLw4TzN8bYc3HdF6sJa1GuE5oKi0VyMn7Pq2RtWx4ZeB9hC3LgD6fSj";
        public const string Key2 = "1000002", VCode2 = "Ta8Lr3Zq6WmX1cVb9NyK4uHs7PdG2jFo5EiR0kYw8MnB3vQt6ZxC1lJg4SpA9hDe";

        // The test output folder, which holds the program with its data/ and Images/
        public static readonly string Folder = Path.GetDirectoryName(typeof(App).Assembly.Location);
        public MainWindow Main;

        // Mono's X input method support can crash the test host under Xvfb (XFilterEvent); the README's start does the same
        static App()
        {
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
        }

        // A fresh program, started as a user starts it, in the folder that holds data/ and Images/
        public App() : this(false)
        {
            // Autosave is set only for a fresh start; a restart keeps the saved value.
            Ui(() => Settings.Current.AutoSave = true);
        }

        // keepSettings: a restarted program that reads the settings.js the last one saved
        public App(bool keepSettings)
        {
            // The program reads data/ and Images/ relative to the current directory.
            Directory.SetCurrentDirectory(Folder);
            if (!keepSettings) File.Delete(Settings.FileName);
            // WinForms needs an STA thread. As a background thread it can't keep the test process
            // alive.
            var ui = new Thread(() => { Main = new MainWindow(); Application.Run(Main); });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Invoke needs the window handle, and the tests need EveData loaded; 30 seconds covers
            // both.
            Wait(() => Main != null && Main.IsHandleCreated && EveData.Data.FetchComplete, 30);
        }

        public void Dispose()
        {
            Ui(() => { Settings.Current.Project = null; Main.Close(); });
        }

        public void Ui(Action a)
        {
            // Invoke blocks until the UI thread has run a, including any modal box that a opens.
            Main.Invoke(a);
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Main.Invoke(f);
        }

        public static void Wait(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // done runs on the test thread, so conditions that read controls go through Ui. The
            // loop polls every 50 ms and throws TimeoutException after the limit.
            while (!done())
            {
                if (DateTime.Now > end) throw new TimeoutException("Condition not met in time.");
                Thread.Sleep(50);
            }
        }

        public T Find<T>() where T : Form
        {
            return Ui(() => Application.OpenForms.OfType<T>().LastOrDefault());
        }

        // A private field of a form or control, e.g. one of its Designer controls
        public static T Field<T>(object o, string name)
        {
            // Public fields are found too. A wrong name makes GetField give null and the cast call
            // throw.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // Clicks a control as the user does (raises its Click event)
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        // Waits for a message box, answers it and returns its text
        public string Answer(DialogResult result, int seconds = 20)
        {
            Form box = null;
            // The box is found by its type name and read by field name. Only a form whose type is
            // named MessageBoxForm matches.
            Wait(() => (box = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null, seconds);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            // Setting DialogResult closes a modal form and hands that result to the code that
            // showed it.
            box.Invoke(new Action(() => box.DialogResult = result));
            return text;
        }
    }
}
