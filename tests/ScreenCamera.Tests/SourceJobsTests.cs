/*
 * Tests of movie, slideshow and webcam sources. Media files are made with ffmpeg and inspected
 * with ffprobe through Run. Each test opens the main window on a given tab at resolution index 0,
 * feeds files in by calling the drop handler directly, and samples centre pixels of new frames
 * from pbDriverVideoOnWebcamTab. Playback positions are compared in units where 10,000,000 is one
 * second: step 1 on the 20-step bar of a 20-second movie lands between 10,000,000 and 15,000,000.
 * The floating toolbars are forms held in main-window fields, and closing one sets its field back
 * to null.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Manina.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    // Movie, slideshow and webcam sources and their floating toolbars, in the running main window.
    public class SourceJobsTests
    {
        static string Run(string exe, string args)
        {
            // UseShellExecute must be false for standard output to be redirected. All output is
            // read before the process is disposed, then trimmed.
            using (Process p = Process.Start(new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true }))
                return p.StandardOutput.ReadToEnd().Trim();
        }

        static string Movie(string name, string args)
        {
            // The movie is written to the temp folder, and -y overwrites an earlier file of the
            // same name.
            string path = Path.GetTempPath() + name;
            // testsrc makes 160x120 frames at 10 per second. args is appended to the filter
            // options, so "duration=20" ends the filter, and anything after it, such as a second
            // input, follows on the command line.
            Run("ffmpeg", "-v error -y -nostdin -f lavfi -i testsrc=size=160x120:rate=10:" + args + " " + path);
            return path;
        }

        static string Streams(string file)
        {
            // ffprobe prints one codec type per stream, for example "video\naudio" for a movie
            // with sound.
            return Run("ffprobe", "-v error -show_entries stream=codec_type -of csv=p=0 " + file);
        }

        // A 320x240 output, so each mix is quick.
        static MainWindow Open(int tab, Action<Settings> before = null)
        {
            // Audio is left unmuted so only the mute test strips sound. before runs last, so it
            // can override both defaults.
            MainWindow main = new MainWindow(s => { s.iScreenCameraCameraResolutionIndex = 0; s.bMuteMovieAudio = false; if (before != null) before(s); });
            main.Get<TabControl>("tabControl1").SelectedIndex = tab;
            return main;
        }

        static void Drop(MainWindow main, string file)
        {
            // The drop carries one file path in FileDrop format, with zero key state and position.
            main.Call("pictureBoxDropMovie_DragDrop", null, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        // The centre pixels of the next n frames the mixer makes.
        static int[] Frames(MainWindow main, int n)
        {
            // A frame counts only when the Image reference changes, so a frame polled twice is
            // recorded once.
            var seen = new System.Collections.Generic.List<int>();
            Image last = main.Get<PictureBox>("pbDriverVideoOnWebcamTab").Image;
            MainWindow.WaitFor(() =>
            {
                Bitmap b = (Bitmap)main.Get<PictureBox>("pbDriverVideoOnWebcamTab").Image;
                if (b != last) seen.Add(b.GetPixel(b.Width / 2, b.Height / 2).ToArgb());
                last = b;
                return seen.Count >= n;
            });
            return seen.ToArray();
        }

        [Fact]
        public void WebcamTabListsNoDeviceAndKeepsItsControlsOff()
        {
            using (MainWindow main = Open(2))
            {
                // Pumping lets the device list be requested before it is checked.
                MainWindow.Pump(200);
                Assert.Contains("Get_List_Of_Video_Devices", main.DriverLog);
                Assert.Empty(main.Get<ComboBox>("comboBoxVideoSource").Items);
                // With no device, none of the four webcam controls is enabled and nothing is
                // rendered.
                Assert.All(new[] { "checkBoxWebcam", "button21", "buttonCameraProperties", "btnDisconnectWebcam" }, c => Assert.False(main.Get<Control>(c).Enabled));
                Assert.DoesNotContain("Render_Webcam", main.DriverLog);
                // A source that reports no resolutions leaves the resolution list empty.
                main.Get<ComboBox>("comboBoxVideoSource").Items.Add("USB Camera");
                main.Get<ComboBox>("comboBoxVideoSource").SelectedIndex = 0;
                Assert.Empty(main.Get<ComboBox>("comboBoxWebcamResolutions").Items);
            }
        }

        [Fact]
        public void DroppedMovieIsInEveryMixedFrameAndPlaysSeeksPausesAndStops()
        {
            using (MainWindow main = Open(3))
            {
                Drop(main, Movie("movie.mp4", "duration=20"));
                Playback clock = main.Get<Playback>("m_Playback");
                // The position bar has one step per second, so a 20-second movie gives a maximum
                // of 20.
                Assert.Equal(20, main.Get<TrackBar>("trackBarVideoPosition").Maximum);
                main.Get<CheckBox>("checkBoxMovie").Checked = true;
                main.Get<TrackBar>("trackBarVideoPosition").Value = 1;
                Assert.InRange(clock.Position, 10000000L, 15000000L);
                // An alpha of 255 at the centre means an opaque movie frame reached the mix.
                Assert.True(MainWindow.WaitFor(() => Color.FromArgb(Frames(main, 1)[0]).A == 255));
                // Between two grabs the mix shows the last grabbed frame again.
                Assert.All(Frames(main, 8), c => Assert.Equal(255, Color.FromArgb(c).A));
                // The frame kept for that is disposed when the next grab replaces it.
                Bitmap kept = main.Get<Bitmap>("bmpMovieLast");
                Assert.True(MainWindow.WaitFor(() => main.Get<Bitmap>("bmpMovieLast") != kept));
                // A disposed Bitmap throws ArgumentException when Width is read.
                Assert.Throws<ArgumentException>(() => kept.Width);

                main.Get<Button>("buttonPause").PerformClick();
                long paused = clock.Position;
                MainWindow.Pump(300);
                // While paused, the clock stays exactly where it was across 300 ms.
                Assert.Equal(paused, clock.Position);
                main.Get<Button>("buttonPlay").PerformClick();
                // Playing resumes from the paused point and moves less than one second.
                Assert.InRange(clock.Position, paused, paused + 10000000L);
                main.Get<Button>("buttonStopReproduction").PerformClick();
                Assert.Equal(0L, clock.Position);
            }
        }

        [Fact]
        public void MutedMovieIsPlayedFromACopyWithoutSound()
        {
            // The extra lavfi sine input gives the file an audio stream after its video stream.
            string movie = Movie("sound.mp4", "duration=3 -f lavfi -i sine=duration=3");
            Assert.Equal("video\naudio", Streams(movie));
            using (MainWindow main = Open(3))
            {
                main.Get<CheckBox>("checkBoxMuteMovieAudio").Checked = true;
                Drop(main, movie);
                // FileName points at the copy being played, which has only a video stream.
                Assert.Equal("video", Streams(main.Get<Playback>("m_Playback").FileName));
            }
        }

        [Fact]
        public void MovieEndRestartsItOnlyWhileLoopIsOn()
        {
            using (MainWindow main = Open(3))
            {
                // A whole-second movie: its end is found by the frame grab, not the position check.
                Drop(main, Movie("short.mp4", "duration=3"));
                Playback clock = main.Get<Playback>("m_Playback");
                Button play = main.Get<Button>("buttonPlay");
                main.Get<CheckBox>("checkBoxLoopMovie").Checked = true;
                main.Get<CheckBox>("checkBoxMovie").Checked = true;
                long furthest = 0;
                // furthest tracks the highest position seen. The loop is proven when the clock has
                // passed 2 s of the 3-s movie, is now back under 1 s, and Play is still disabled.
                Assert.True(MainWindow.WaitFor(() => (furthest = Math.Max(furthest, clock.Position)) > 20000000L && clock.Position < 10000000L && !play.Enabled));
                main.Get<CheckBox>("checkBoxLoopMovie").Checked = false;
                // With loop off, the end re-enables Play, and the position stays 0 after 600 ms.
                Assert.True(MainWindow.WaitFor(() => play.Enabled));
                MainWindow.Pump(600);
                Assert.Equal(0L, clock.Position);
            }
        }

        [Fact]
        public void SlideshowFromAFolderPlaysTheKeptImagesAndRemoveAllStopsThem()
        {
            // Three 32x24 PNGs named after their colours are written, plus a text file. The
            // three-item count below shows the text file is not listed.
            string folder = Path.GetTempPath() + "slides";
            Directory.CreateDirectory(folder);
            foreach (Color c in new[] { Color.Red, Color.Lime, Color.Blue })
                using (Bitmap b = new Bitmap(32, 24))
                {
                    using (Graphics g = Graphics.FromImage(b)) g.Clear(c);
                    b.Save(Path.Combine(folder, c.Name + ".png"));
                }
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            // This folder is where the folder dialog opens, so accepting it takes the slides.
            Settings.Default.Last_Folder_Chosen_By_User = folder;
            using (MainWindow main = Open(4))
            {
                TabControl tabs = main.Get<TabControl>("tabControl1");
                ImageListView view = main.Get<ImageListView>("imageListView1");
                // The folder dialog opens at the last folder chosen; OK takes it.
                Answer("DialogForm", f => ((Button)f.AcceptButton).PerformClick());
                main.Get<ToolStripButton>("toolStripButton4").PerformClick();
                Assert.Equal(3, view.Items.Count);
                // toolStripButton7 removes one image. The kept colours are read back from the file
                // names with Color.FromName.
                main.Get<ToolStripButton>("toolStripButton7").PerformClick();
                int[] kept = view.Items.Select(i => Color.FromName(Path.GetFileNameWithoutExtension(i.FileName)).ToArgb()).ToArray();
                Assert.Equal(2, kept.Length);
                // Ticked on its own tab, the timers alone show the images still in the view.
                main.Get<CheckBox>("checkBoxSlideshow").Checked = true;
                // Each slideshow frame's centre must be one of the kept colours.
                Assert.True(MainWindow.WaitFor(() => kept.Contains(Frames(main, 1)[0])));
                // Images deleted from the disk are left out, and the frames go on.
                foreach (ImageListViewItem item in view.Items) File.Delete(item.FileName);
                // With the files gone, frames come out as 0, which is transparent black.
                Assert.True(MainWindow.WaitFor(() => Frames(main, 1)[0] == 0));
                tabs.SelectedIndex = 0;
                // Each next image is a random one of the list.
                Assert.Equal(new[] { 0, 1 }, Enumerable.Range(0, 40).Select(i =>
                {
                    main.Call("timerUpdateSlideshowImage_Tick", null, EventArgs.Empty);
                    return main.Get<int>("i_current_index_image_slideshow");
                }).Distinct().OrderBy(i => i));

                tabs.SelectedIndex = 4;
                // Pressing play while the slideshow runs stops its timer.
                main.Get<Button>("buttonPlaySlideshow").PerformClick();
                Assert.False(main.Get<Timer>("timerUpdateSlideshowImage").Enabled);
                // toolStripButton10 removes all images, and frames fall back to 0.
                main.Get<ToolStripButton>("toolStripButton10").PerformClick();
                tabs.SelectedIndex = 0;
                Assert.True(MainWindow.WaitFor(() => Frames(main, 1)[0] == 0));
                // A 4:3 image in a 16:9 frame fits on its height, with bars at the sides.
                Assert.Equal(new Size(960, 720), main.Call("Return_Best_Size_for_Photo_Inside_Area", new Size(1280, 720), new Size(800, 600)));
            }
        }

        [Fact]
        public void FpsSlideshowAndWebcamToolbarsSetTheMainWindowAndCloseForGood()
        {
            // Capture runs at 10 fps, slides change every 5 s, and webcam position and size start
            // at 0.
            using (MainWindow main = Open(1, s => { s.iScreenCaptureFPS = 10; s.isecondsforeachimageinslideshow = 5; s.ipositionwebcam = s.isizewebcam = 0; }))
            {
                main.Get<Button>("button20").PerformClick();
                // Their buttons are off here: no images yet, and no webcam at all.
                main.Call("button23_Click", null, EventArgs.Empty);
                main.Call("button21_Click", null, EventArgs.Empty);
                string[] names = { "frmScreenCaptureFPSToolbar", "frmSlideshowSecondsIntervalToolbar", "frmWebcamToolbar" };
                Form[] bars = names.Select(n => main.Get<Form>(n)).ToArray();

                Find<NumericUpDown>(bars[0], "numericUpDownFPS").Value = 20;
                Assert.Equal("20", main.Get<ComboBox>("comboBoxScreenCaptureFPS").Text);
                // 20 fps gives 1000/20 = 50 ms per capture.
                Assert.Equal(50, main.Get<Timer>("timerCaptureScreen").Interval);
                Find<NumericUpDown>(bars[1], "numericUpDownSeconds").Value = 7;
                Assert.Equal(7, main.Get<NumericUpDown>("numericUpDown2").Value);
                // 7 seconds becomes a 7000 ms timer interval.
                Assert.Equal(7000, main.Get<Timer>("timerUpdateSlideshowImage").Interval);
                Find<RadioButton>(bars[2], "radioButtonPosition4").PerformClick();
                Find<RadioButton>(bars[2], "radioButtonSize2").PerformClick();
                Find<CheckBox>(bars[2], "checkBoxInvertV").Checked = true;
                // Setting Checked does not raise Click, so the click handler is invoked
                // explicitly.
                Invoke(bars[2], "checkBoxInvertV_Click");
                Assert.True(main.Get<RadioButton>("radioButton23").Checked && main.Get<RadioButton>("radioButton30").Checked);
                Assert.True(main.Get<CheckBox>("checkBoxWebcamInvertV").Checked);
                // The radio buttons clicked in the webcam toolbar are saved as position 4 and size
                // 2.
                Assert.Equal(new[] { 4, 2 }, new[] { Settings.Default.ipositionwebcam, Settings.Default.isizewebcam });

                foreach (Form bar in bars) bar.Close();
                // Every closed toolbar leaves its main-window field null.
                Assert.All(names, n => Assert.Null(main.Get<Form>(n)));
            }
        }

        [Fact]
        public void MovieToolbarPlaysPausesSeeksAndStopsAndShowsThePositionPostedBack()
        {
            using (MainWindow main = Open(3))
            {
                Drop(main, Movie("movie.mp4", "duration=20"));
                main.Get<CheckBox>("checkBoxMovie").Checked = true;
                // button22 opens the movie toolbar for the playing movie.
                main.Get<Button>("button22").PerformClick();
                Form bar = main.Get<Form>("frmMovieToolbar");
                TrackBar shown = Find<TrackBar>(bar, "trackBarPosition");
                Playback clock = main.Get<Playback>("m_Playback");
                // The main window keeps the toolbar's handle, and positions it posts back move the
                // toolbar's bar above 0.
                Assert.True(MainWindow.WaitFor(() => main.Get<long>("hWndMovieToolbar") == (long)bar.Handle && shown.Value > 0));

                Find<Button>(bar, "btnPause").PerformClick();
                Assert.True(main.Get<Button>("buttonPlay").Enabled);
                Find<Button>(bar, "btnPlay").PerformClick();
                Assert.False(main.Get<Button>("buttonPlay").Enabled);
                shown.Value = 50;
                // Setting Value does not raise Scroll, so the handler is called. 50 here seeks to
                // about 10 s of the 20-second movie.
                Invoke(bar, "trackBarPosition_Scroll");
                Assert.InRange(clock.Position, 100000000L, 110000000L);
                Assert.True(MainWindow.WaitFor(() => shown.Value >= 50));
                Find<Button>(bar, "btnStop").PerformClick();
                Assert.Equal(0L, clock.Position);

                bar.Close();
                // Closing the toolbar clears both the stored handle and the form field.
                Assert.Equal(0L, main.Get<long>("hWndMovieToolbar"));
                Assert.Null(main.Get<Form>("frmMovieToolbar"));
            }
        }
    }
}
