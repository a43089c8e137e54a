/*
 * Checks startup pieces: captions read from the lang.ini copied beside the test binaries, IniFile
 * truncation and case-insensitive overwrites on a temporary file, and the shared-memory check that
 * reports whether the launcher is running. Tests that move the working directory put it back
 * afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ScreenCamera.Tests
{
    public class StartupTests
    {
        [Fact]
        public void CaptionsComeFromTheShippedLangIni()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // As SetLang builds the path: the program's folder (here also the working directory), a backslash, lang.ini.
            IniFile ini = new IniFile(Directory.GetCurrentDirectory() + @"\lang.ini");
            // Lookups ignore the case of both section and key. An unknown key or an unknown
            // section reads back as an empty string, not null.
            Assert.Equal("Remove", ini.IniReadValue("english", "IDD_TMP_000069"));
            Assert.Equal("Record", ini.IniReadValue("ENGLISH", "idd_dialogrecquality_idc_static6"));
            Assert.Equal("", ini.IniReadValue("english", "NO_SUCH_KEY"));
            Assert.Equal("", ini.IniReadValue("klingon", "IDD_TMP_000069"));
            // Started in another working folder, the window still finds the program's lang.ini.
            using (MainWindow main = new MainWindow(s => Directory.SetCurrentDirectory(Path.GetTempPath())))
                Assert.Equal("Screen", main.Get<CheckBox>("checkBoxScreen").Text);
            // The window's callback left the working directory in the temp folder, so it is reset
            // for whatever runs next.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        [Fact]
        public void IniValuesAreCutAtTheBufferSizeAndWritesAreReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ini");
            IniFile ini = new IniFile(path);
            ini.IniWriteValue("s", "long", new string('x', 400));
            ini.IniWriteValue("s", "k", "one");
            ini.IniWriteValue("S", "K", "two");
            // A 400-character value reads back as 254 characters. The later write to "S"/"K"
            // replaced the value under "s"/"k".
            Assert.Equal(254, ini.IniReadValue("s", "long").Length);
            Assert.Equal("two", ini.IniReadValue("s", "k"));
            File.Delete(path);
        }

        [Fact]
        public void ProxyIsRunningOnlyWhileTheLauncherSharedMemoryExists()
        {
            // A fresh name per run keeps a mapping left by another run or test from making the
            // first check true.
            string name = "SCREENCAMERADLG" + Guid.NewGuid().ToString("N");
            using (SharedMem mem = new SharedMem())
            {
                Assert.False(mem.IsProxyRunning(name));
                int fd = MainWindow.CreateSharedMemory(name);
                Assert.True(fd >= 0);
                Assert.True(mem.IsProxyRunning(name));
                MainWindow.RemoveSharedMemory(name, fd);
                Assert.False(mem.IsProxyRunning(name));
            }
        }
    }
}
