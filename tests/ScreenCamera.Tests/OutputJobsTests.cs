/*
 * Checks the frame that the main window mixes for the driver. Each test opens MainWindow with
 * chosen settings, changes sources, tabs or options through the form's own controls, then waits in
 * WaitFor's message loop until the mixed frame in pbDriverVideoOnWebcamTab or the driver log shows
 * the result. Count samples every fourth pixel in each direction, so a 320 by 240 frame at
 * resolution index 0 gives the 80 * 60 = 4800 samples that several tests expect in full.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    public class OutputJobsTests
    {
        /// <summary>
        /// The picture box's current image is read on every call, so a waiting condition always
        /// sees the latest frame.
        /// </summary>
        static Bitmap Frame(MainWindow m) => (Bitmap)m.Get<PictureBox>("pbDriverVideoOnWebcamTab").Image;

        // How many of a grid of pixels of the mixed frame have this colour.
        static int Count(MainWindow m, Color c)
        {
            // Color.Empty.ToArgb() is 0, so counting Color.Empty counts fully transparent black
            // pixels, meaning places where no source has drawn.
            Bitmap b = Frame(m);
            int n = 0;
            for (int x = 0; x < b.Width; x += 4)
                for (int y = 0; y < b.Height; y += 4)
                    if (b.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
            return n;
        }

        static bool WhiteOnScreen(Point p)
        {
            // Copies one pixel from the real screen, so the test sees what is actually displayed,
            // preview controls included.
            using (Bitmap b = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(b)) g.CopyFromScreen(p, Point.Empty, b.Size);
                return b.GetPixel(0, 0).ToArgb() == Color.White.ToArgb();
            }
        }

        [Fact]
        public void ScreenIsCapturedAtTheChosenRateUntilUnchecked()
        {
            using (MainWindow main = new MainWindow(s => { s.iScreenCameraCameraResolutionIndex = 0; s.iScreenCaptureFPS = 10; }))
            {
                // Picking index 4 must set the capture timer to 200 ms, that is five captures a
                // second.
                main.Get<ComboBox>("comboBoxScreenCaptureFPS").SelectedIndex = 4;
                Assert.Equal(200, main.Get<Timer>("timerCaptureScreen").Interval);
                // The frame is fully covered once no sampled pixel is still transparent black.
                Assert.True(WaitFor(() => Count(main, Color.Empty) == 0));
                // The copy kept between captures is disposed when the next capture replaces it.
                Bitmap kept = main.Get<Bitmap>("bmpScreenCaptureLast");
                Assert.True(WaitFor(() => main.Get<Bitmap>("bmpScreenCaptureLast") != kept));
                // A disposed Bitmap throws ArgumentException when Width is read, which proves the
                // replaced copy was released.
                Assert.Throws<ArgumentException>(() => kept.Width);
                main.Get<CheckBox>("checkBoxScreen").Checked = false;
                // Unchecking stops the timer at once, before any messages are pumped.
                Assert.False(main.Get<Timer>("timerCaptureScreen").Enabled);
                // With the screen source off, all 4800 samples go back to transparent black.
                Assert.True(WaitFor(() => Count(main, Color.Empty) == 80 * 60));
            }
        }

        [Fact]
        public void MonitorListShowsTheScreensAndStartsOnTheFirst()
        {
            // A monitor saved last time may be gone; each start captures the first.
            using (MainWindow main = new MainWindow(s => s.i_index_monitor_being_captured = 1))
            {
                // The list holds one entry for each screen.
                Assert.Equal(Screen.AllScreens.Length, main.Get<ComboBox>("comboBoxListOfMonitors").Items.Count);
                // The saved index 1 is reset to 0 when the window opens.
                Assert.Equal(0, Settings.Default.i_index_monitor_being_captured);
                Rectangle area = Screen.AllScreens[0].WorkingArea;
                // The label shows the first screen's working area as width "x" height.
                Assert.Equal(area.Width + "x" + area.Height, main.Get<Label>("labelResolutionOfCurrentDisplay").Text);
            }
        }

        [Fact]
        public void ChosenResolutionAndFitToMonitorReachTheDriver()
        {
            using (MainWindow main = new MainWindow(s => s.iScreenCameraCameraResolutionIndex = 1))
            {
                // Index 1 sends 640x480 frames from the start.
                Assert.Contains("DrawBitmapToDriver(640x480", main.DriverLog);
                // button5 must produce a call that carries this run of arguments.
                main.Get<Button>("button5").PerformClick();
                Assert.Contains(", 1280, 1024, 1024, ", main.DriverLog);
                main.Get<ComboBox>("comboBoxScreenCameraResolutions").SelectedIndex = 2;
                // EndsWith means the 800x600 call is the latest one; each call ends with a newline
                // because the log holds one call per line.
                Assert.True(WaitFor(() => main.DriverLog.EndsWith("DrawBitmapToDriver(800x600, 0)\n")));
            }
        }

        [Fact]
        public void ResolutionChosenAfterTheFirstTabReconnectsIsNotSkipped()
        {
            using (MainWindow main = new MainWindow(s => s.iScreenCameraCameraResolutionIndex = 5))
            {
                TabControl tabs = main.Get<TabControl>("tabControl1");
                // Switching to tab 1 and back to tab 0 reconnects at the saved resolution.
                tabs.SelectedIndex = 1;
                tabs.SelectedIndex = 0;
                // Exactly two lines carry these arguments: the one from start-up and the one from
                // the return to tab 0.
                Assert.Equal(2, main.DriverLog.Split('\n').Count(l => l.Contains(", 1280, 1024, 1024, ")));
                main.Get<ComboBox>("comboBoxScreenCameraResolutions").SelectedIndex = 1;
                // A resolution picked after that reconnection must still be sent rather than
                // skipped.
                Assert.Contains(", 640, 480, 480, ", main.DriverLog);
            }
        }

        [Fact]
        public void ColourBackgroundFillsTheFrameWithTheChosenColour()
        {
            // The saved background colour is green, so a fully red frame can only come from the
            // colour picked in the dialog.
            using (MainWindow main = new MainWindow(s => { s.iScreenCameraCameraResolutionIndex = 0; s.color_BG = Color.FromArgb(0, 255, 0).ToString(); }))
            {
                main.Get<CheckBox>("checkBoxColor").Checked = true;
                // Turning the colour source on turns the screen source off.
                Assert.False(main.Get<CheckBox>("checkBoxScreen").Checked);
                ColorDialog dialog = main.Get<ColorDialog>("colorDialog1");
                // The answer is registered before button10 opens the dialog, because ShowDialog
                // blocks until the dialog closes.
                Answer("DialogForm", f =>
                {
                    dialog.Color = Color.Red;  // as picked in the dialog
                    f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                main.Get<Button>("button10").PerformClick();
                // Every sample turning red shows that the picked colour replaced the saved one.
                Assert.True(WaitFor(() => Count(main, Color.Red) == 80 * 60));
            }
        }

        [Fact]
        public void BringToFrontPutsTheSourceOverTheOthers()
        {
            using (MainWindow main = new MainWindow(s => s.iScreenCameraCameraResolutionIndex = 0))
            {
                // The layer-name dialog that the Text menu item opens is accepted with its
                // suggested name.
                MainWindow.Answer<FormGetLayerName>(d => d.AcceptButton.PerformClick());
                main.Get<ToolStripMenuItem>("textToolStripMenuItem").PerformClick();
                Assert.True(WaitFor(() => Count(main, Color.LightGreen) > 0));
                // A source turned on comes to the front: the colour hides the text.
                main.Get<CheckBox>("checkBoxColor").Checked = true;
                Assert.True(WaitFor(() => Count(main, Color.LightGreen) == 0));
                // A button acts only on the tab that shows it.
                main.Get<TabControl>("tabControl1").SelectedIndex = 5;
                main.Get<Button>("btnBringToFrontOverlays").PerformClick();
                Assert.True(WaitFor(() => Count(main, Color.LightGreen) > 0));
                main.Get<TabControl>("tabControl1").SelectedIndex = 0;
                // Back on tab 0, the colour's own button puts it in front of the text again.
                main.Get<Button>("btnBringToFrontColor").PerformClick();
                Assert.True(WaitFor(() => Count(main, Color.LightGreen) == 0));
            }
        }

        [Fact]
        public void MirrorFlipsOnlyTheFrameSentToTheDriver()
        {
            // A white window in the screen's top-left corner; the previews are not mirrored.
            using (Form white = new Form { StartPosition = FormStartPosition.Manual, Location = Point.Empty, Size = new Size(120, 120), BackColor = Color.White })
            using (MainWindow main = new MainWindow(s => s.iScreenCameraCameraResolutionIndex = 5))
            {
                white.Show();
                PictureBox preview = main.Get<PictureBox>("pbPreview");
                // whiteAt reads the real screen 8 pixels below the preview's top edge, at x pixels
                // from its left edge.
                Func<int, bool> whiteAt = x => WhiteOnScreen(preview.PointToScreen(new Point(x, 8)));
                // Before mirroring, the white window's corner appears at the preview's left edge
                // and not at its right.
                Assert.True(WaitFor(() => whiteAt(8) && !whiteAt(preview.Width - 8)));
                main.Get<CheckBox>("checkBox10").Checked = true;
                // Once checkBox10 is checked, the white must show at the preview's right edge and
                // no longer at its left.
                Assert.True(WaitFor(() => !whiteAt(8) && whiteAt(preview.Width - 8)));
                Assert.Equal(Color.White.ToArgb(), Frame(main).GetPixel(16, 16).ToArgb());
            }
        }

        [Fact]
        public void LayoutFollowsTheWindowAndTheResizedPreviewReconnects()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Form.Size = new Size(800, 600);
                PictureBox preview = main.Get<PictureBox>("pbPreview");
                // The preview keeps a height of 380 and takes the width left over: in an 800-wide
                // window with a 250-wide groupBox6, it is 800 - 250 - 110 = 440.
                Assert.Equal(new Size(800 - main.Get<GroupBox>("groupBox6").Width - 110, 380), preview.Size);
                // The ResizeEnd handler is called directly, the same way the end of a user's drag
                // would trigger it.
                main.Call("Form1_ResizeEnd", null, EventArgs.Empty);
                // The reconnect passes the preview's width and then its height twice.
                Assert.Contains(string.Format(", {0}, {1}, {1})", preview.Width, preview.Height), main.DriverLog);
            }
        }

        [Fact]
        public void DisabledTabCannotBeSelectedWhileRecording()
        {
            using (MainWindow main = new MainWindow())
            {
                TabControl tabs = main.Get<TabControl>("tabControl1");
                // While recording runs, selecting tab 6 is refused and the selection stays on tab
                // 0.
                main.Get<ToolStripButton>("toolStripButton5").PerformClick();
                tabs.SelectedIndex = 6;
                Assert.Equal(0, tabs.SelectedIndex);
                // After toolStripButton9, the same selection goes through.
                main.Get<ToolStripButton>("toolStripButton9").PerformClick();
                tabs.SelectedIndex = 6;
                Assert.Equal(6, tabs.SelectedIndex);
            }
        }

        [Fact]
        public void ClosingTheWindowReleasesTheDriverAndClosesItsToolbars()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Get<TabControl>("tabControl1").SelectedIndex = 1;
                // button20 on tab 1 opens the toolbar that frmScreenCaptureFPSToolbar holds.
                main.Get<Button>("button20").PerformClick();
                Form toolbar = main.Get<Form>("frmScreenCaptureFPSToolbar");
                main.Form.Close();
                Assert.Contains("ReleaseDriver()", main.DriverLog);
                // Closing the main window must also dispose the toolbar it opened.
                Assert.True(toolbar.IsDisposed);
            }
        }
    }
}
