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
            iSharedMemory = shm_open("/SCREENCAMERADLG", O_CREAT | O_RDWR, Convert.ToInt32("600", 8));
            using (SharedMem mem = new SharedMem()) Assert.True(mem.IsProxyRunning("SCREENCAMERADLG"));

            int log = open(sDriverLog, O_WRONLY | O_TRUNC, 0);
            iStandardError = dup(2);
            dup2(log, 2);
            close(log);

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
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static).Invoke(Form, args);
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
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump(100);
            dup2(iStandardError, 2);
            close(iStandardError);
            close(iSharedMemory);
            shm_unlink("/SCREENCAMERADLG");
            File.Delete(sDriverLog);
        }
    }
}
