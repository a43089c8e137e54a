using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;

namespace ScreenCamera.Tests
{
    /// <summary>
    /// Opens the main window as Program.Main does once the launcher's shared memory exists, from
    /// the folder that holds lang.ini and the stand-ins, and lets a test drive it. What the program
    /// asks of the driver stand-in (its standard error) is collected in DriverLog.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        [DllImport("libc")] static extern int shm_open(string name, int oflag, int mode);
        [DllImport("libc")] static extern int shm_unlink(string name);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);

        const int O_WRONLY = 0x1, O_RDWR = 0x2, O_CREAT = 0x40, O_TRUNC = 0x200;
        const BindingFlags AnyMember = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public readonly Form1 Form;
        /// <summary>The first exception a handler of the window let through.</summary>
        public static Exception Error;
        readonly int iSharedMemory, iStandardError;
        readonly string sDriverLog = Path.GetTempFileName();

        static MainWindow()
        {
            Application.ThreadException += (s, e) => { if (Error == null) Error = e.Exception; };
        }

        public MainWindow(Action<Settings> before = null)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            Directory.SetCurrentDirectory(folder);
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(folder + ":")) Environment.SetEnvironmentVariable("PATH", folder + ":" + path);

            Error = null;
            iSharedMemory = CreateSharedMemory("SCREENCAMERADLG");
            using (SharedMem mem = new SharedMem()) Assert.True(mem.IsProxyRunning("SCREENCAMERADLG"));

            iStandardError = Redirect(2, sDriverLog);

            Settings.Default.sLanguage = "english";
            Settings.Default.TrialVersion = true;
            Settings.Default.bShowedExplanationFirstRun = true;
            Settings.Default.s_Videos_Folder = folder + "/Videos\\";
            Settings.Default.s_Pictures_Folder = folder + "/Pictures\\";
            Directory.CreateDirectory(folder + "/Videos");
            Directory.CreateDirectory(folder + "/Pictures");
            if (before != null) before(Settings.Default);
            Form = new Form1();
            Form.Show();
            Assert.True(WaitFor(() => Get<CheckBox>("checkBoxScreen").Checked && DriverLog.Contains("DrawBitmapToDriver")));
        }

        /// <summary>What the driver stand-in was asked so far, one call a line.</summary>
        public string DriverLog
        {
            get
            {
                using (var reader = new StreamReader(new FileStream(sDriverLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd();
            }
        }

        public T Get<T>(string field)
        {
            return Field<T>(Form, field);
        }

        public object Call(string method, params object[] args)
        {
            return Invoke(Form, method, args);
        }

        /// <summary>A field of any object, private ones too.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, AnyMember).GetValue(owner);
        }

        /// <summary>Calls a method of any object, private ones too; an event handler called without arguments gets (null, EventArgs.Empty).</summary>
        public static object Invoke(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethod(method, AnyMember);
            return info.Invoke(owner, args.Length == 0 && info.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>A control of the form, by its name.</summary>
        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Calls the form's own mouse handler (FormName_MouseDown, _MouseMove, _MouseUp) with the left button at x, y.</summary>
        public static void Mouse(Form form, string mouseEvent, int x, int y)
        {
            Invoke(form, form.GetType().Name + "_" + mouseEvent, form, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>Runs the message loop until the condition holds; false after the timeout.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.Null(Error);
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            WaitFor(() => false, milliseconds);
        }

        /// <summary>Answers the next dialog of type T that opens, as a user would.</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(f => f is T, f => answer((T)f));
        }

        /// <summary>Answers the next dialog of this class name, also Mono's own that have no public type (MessageBoxForm, DialogForm).</summary>
        public static void Answer(string type, Action<Form> answer)
        {
            Answer(f => f.GetType().Name == type, answer);
        }

        static void Answer(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>What the programs started while act runs print to standard output, once it holds expected.</summary>
        public static string StandardOutput(Action act, string expected)
        {
            string file = Path.GetTempFileName();
            int saved = Redirect(1, file);
            try { act(); WaitFor(() => File.ReadAllText(file).Contains(expected)); }
            finally { dup2(saved, 1); close(saved); }
            return File.ReadAllText(file);
        }

        /// <summary>Sends this process's descriptor fd (1 standard output, 2 standard error) to the file; returns a copy of the old one.</summary>
        static int Redirect(int fd, string file)
        {
            int saved = dup(fd), log = open(file, O_WRONLY | O_TRUNC, 0);
            dup2(log, fd);
            close(log);
            return saved;
        }

        /// <summary>Creates the POSIX shared memory /name, as the launcher does; returns its descriptor.</summary>
        public static int CreateSharedMemory(string name)
        {
            return shm_open("/" + name, O_CREAT | O_RDWR, Convert.ToInt32("600", 8));
        }

        public static void RemoveSharedMemory(string name, int fd)
        {
            close(fd);
            shm_unlink("/" + name);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump(100);
            dup2(iStandardError, 2);
            close(iStandardError);
            RemoveSharedMemory("SCREENCAMERADLG", iSharedMemory);
            File.Delete(sDriverLog);
        }
    }
}
