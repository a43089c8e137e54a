/*
 * Drives the program's smaller dialogs and its Playback clock, checking what each hands back
 * through its public fields and what it writes to Settings.Default. Each dialog is shown modally
 * through Run, which queues the user's action on the dialog's own message loop once Shown fires,
 * so clicks and closes happen while ShowDialog is running. Controls are reached by name through
 * Find, imported from MainWindow. Settings.Default is one shared object, so each test first sets
 * the values its assertions depend on.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    public class DialogsAndTypesTests
    {
        // Shows the dialog modally, as the program does, and runs the user's action once it is up.
        static void Run(Form f, Action act)
        {
            Exception error = null;
            // BeginInvoke queues the action behind the Shown handler, so it runs once the dialog
            // is up and its modal loop is pumping messages.
            f.Shown += (s, e) => f.BeginInvoke(new Action(() =>
            {
                // Closing the dialog on failure ends ShowDialog, so a failed action stops the test
                // instead of leaving it waiting on an unanswered dialog.
                try { act(); } catch (Exception ex) { error = ex; f.Close(); }
            }));
            f.ShowDialog();
            // The action's exception is rethrown here, outside the dialog's loop, so xUnit reports
            // it as the test's failure.
            if (error != null) throw error;
        }

        static void Click(Form f, string name)
        {
            Find<Button>(f, name).PerformClick();
        }

        /// <summary>
        /// Position is counted in 100 ns units: 10,000 per millisecond and 10,000,000 per second.
        /// </summary>
        [Fact]
        public void PlaybackClockStopsPausesResumesAndSeeksIn100nsUnits()
        {
            Playback p = new Playback();
            p.FileName = "movie.mp4";
            p.Stop();
            Assert.Equal(0, p.Position);
            p.Start();
            Thread.Sleep(100);
            p.Pause();
            long paused = p.Position;
            // After 100 ms of running, Position must be at least 90 ms (900,000 units); the 5 s
            // ceiling leaves room for a slow machine.
            Assert.InRange(paused, 90 * 10000L, 5 * 10000000L);
            Thread.Sleep(50);
            // While paused, Position must not move at all.
            Assert.Equal(paused, p.Position);
            p.Start();
            Thread.Sleep(50);
            // Resuming continues from the paused value, so 50 ms later it has grown by at least 40
            // ms.
            Assert.InRange(p.Position, paused + 40 * 10000L, paused + 5 * 10000000L);
            // A seek to 30 s (300,000,000 units) while running keeps the clock running from the
            // new point.
            p.Position = 30 * 10000000L;
            Thread.Sleep(50);
            Assert.InRange(p.Position, 30 * 10000000L + 40 * 10000L, 35 * 10000000L);
            p.Stop();
            Thread.Sleep(20);
            // Stop returns Position to 0, and it is still 0 after 20 ms, so the clock is not
            // running.
            Assert.Equal(0, p.Position);
        }

        [Fact]
        public void FontListIsOrderedAndEveryNameDrawsInEveryStyle()
        {
            FontComboBox box = new FontComboBox();
            box.Populate(false);
            string[] names = box.Items.Cast<object>().Select(o => o.ToString()).ToArray();
            Assert.NotEmpty(names);
            // The list must already be free of duplicates and in ordinal order, because sorting
            // its distinct names must give back the same array.
            Assert.Equal(names.Distinct().OrderBy(n => n, StringComparer.Ordinal), names);
            // A second Populate must rebuild the same list rather than add to it.
            box.Populate(false);
            Assert.Equal(names, box.Items.Cast<object>().Select(o => o.ToString()));
            FontStyle all = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
            // A listed name whose Font in all four styles reports a different Name fails here.
            foreach (string name in names)
                using (Font font = new Font(name, 12, all))
                    Assert.Equal(name, font.Name);
        }

        [Fact]
        public void LayerNameIsEmptyAfterCancelAndCountsOnAfterOk()
        {
            // Starting the counter at 3 makes the suggested name "Layer 3".
            Settings.Default.iWatermarkNameIndex = 3;
            FormGetLayerName dlg = new FormGetLayerName();
            Run(dlg, () => dlg.Close());
            Assert.False(dlg.bok);
            Assert.Equal("", dlg.sLayerName);

            // This dialog still suggests "Layer 3", which shows that the cancelled one did not
            // advance the counter.
            dlg = new FormGetLayerName();
            Run(dlg, () => Click(dlg, "buttonOK"));
            Assert.True(dlg.bok);
            Assert.Equal("Layer 3", dlg.sLayerName);
            // Only an OK advances the counter, from 3 to 4.
            Assert.Equal(4, Settings.Default.iWatermarkNameIndex);
        }

        [Fact]
        public void WatermarkTextComesBackEditedOnlyOnOk()
        {
            string shown = null;
            FormEnterTextForWatermark dlg = new FormEnterTextForWatermark();
            // The text is set before the dialog is shown, and it must appear in textBox1.
            dlg.sTextEntered = "Hello";
            Run(dlg, () =>
            {
                TextBox box = Find<TextBox>(dlg, "textBox1");
                // What the box shows is captured inside the action and checked only after
                // ShowDialog returns.
                shown = box.Text;
                box.Text += " world";
                Click(dlg, "buttonOK");
            });
            Assert.Equal("Hello", shown);
            Assert.True(dlg.bok);
            Assert.Equal("Hello world", dlg.sTextEntered);
        }

        [Fact]
        public void RemoveAllWarningIsRecordedOnlyWhenConfirmedForItsFolder()
        {
            // Both flags are cleared so that each assertion sees only what these two dialogs
            // write.
            Settings.Default.bShowedWarningAboutRemovingAllVideosFiles = false;
            Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles = false;
            FormWarnAllFilesWillBeRemoved dlg = new FormWarnAllFilesWillBeRemoved();
            dlg.itype = 1;
            Run(dlg, () => dlg.Close());
            Assert.False(dlg.bok);
            // Closing without OK records nothing.
            Assert.False(Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles);

            dlg = new FormWarnAllFilesWillBeRemoved();
            dlg.itype = 1;
            Run(dlg, () => Click(dlg, "buttonOK"));
            Assert.True(dlg.bok);
            Assert.True(Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles);
            // With itype 1, only the pictures flag may change; the videos flag stays false.
            Assert.False(Settings.Default.bShowedWarningAboutRemovingAllVideosFiles);
        }

        [Fact]
        public void ImageLibraryReturnsThePickedFileAndShowsIt()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageLibrary");
            // Leftovers from an earlier run are removed so that the item count depends only on the
            // two files written here.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "logo.png");
            using (Bitmap bmp = new Bitmap(40, 20)) bmp.Save(file, ImageFormat.Png);
            // The text file must not be listed, which is why the count at the end is 1.
            File.WriteAllText(Path.Combine(dir, "readme.txt"), "not an image");

            FormImageLibrary dlg = new FormImageLibrary();
            // The dialog loads the picked image into this picture box, and its 40-pixel width is
            // checked after OK.
            dlg.picBox = new PictureBox();
            int items = 0;
            Run(dlg, () =>
            {
                ListView list = Find<ListView>(dlg, "listView1");
                items = list.Items.Count;
                list.Items[0].Selected = true;
                Click(dlg, "buttonOK");
            });
            Assert.Equal(1, items);
            Assert.True(dlg.bok);
            Assert.Equal(file, dlg.spicture);
            Assert.Equal(40, dlg.picBox.Image.Width);
            // The loaded image is released before the folder is deleted.
            dlg.picBox.Image.Dispose();
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ToolbarExplanationIsRecordedWhenClosed()
        {
            // Closing the dialog without any button still sets the flag.
            Settings.Default.bShowedShowToolbarExplanationHowToComeBackToMainUI = false;
            FormExplainThatClosingToolbarGoesBackToMainUI dlg = new FormExplainThatClosingToolbarGoesBackToMainUI();
            Run(dlg, () => dlg.Close());
            Assert.True(Settings.Default.bShowedShowToolbarExplanationHowToComeBackToMainUI);
        }

        [Fact]
        public void AboutShowsTheEvaluationTextOnlyInTheTrial()
        {
            foreach (bool trial in new[] { false, true })
            {
                Settings.Default.TrialVersion = trial;
                Settings.Default.AppVersion = "1.2.3";
                // The starting value is the opposite of the expected one, so an action that never
                // ran fails the assertion.
                bool evaluation = !trial;
                string version = null;
                FormAbout dlg = new FormAbout();
                Run(dlg, () =>
                {
                    evaluation = Find<Label>(dlg, "labelEvaluation").Visible;
                    version = Find<Label>(dlg, "labelVersion").Text;
                    dlg.Close();
                });
                Assert.Equal(trial, evaluation);
                // The version label must contain Settings.Default.AppVersion.
                Assert.Contains("1.2.3", version);
            }
        }
    }
}
