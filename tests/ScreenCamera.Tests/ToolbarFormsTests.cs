/*
 * Drives the toolbar forms against a plain Form standing in as the main window, then reads the
 * outcome from Settings.Default and from the forms' own state. Each dialog a handler opens is
 * scripted with Answer before that handler is invoked by name. Timer ticks are invoked by hand
 * instead of waiting for the timers. Settings.Default is shared by every test, so each test first
 * sets the fields its outcome depends on. Private fields, controls and handlers are reached by
 * their string names through Field, Find and Invoke, so renaming them in the forms breaks these
 * tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    // hWndMainUI points at a plain form, so nothing depends on the messages arriving.
    public class ToolbarFormsTests
    {
        [Fact]
        public void SelectedRegionIsAlwaysInsideTheOutputFrameTheMainWindowCrops()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Settings s = Settings.Default;
            s.color_BG = Color.FromArgb(0, 255, 0).ToString();
            // Marked as already seen, so the selection form is the only dialog scripted here.
            s.bShowedHowToSelectRegion = true;
            s.i_index_monitor_being_captured = 0;
            Size screen = Screen.AllScreens[0].Bounds.Size;
            using (Form main = new Form())
            using (FormToolbar tb = new FormToolbar { hWndMainUI = (long)main.Handle, i_resolution_W = 320, i_resolution_H = 180 })
            {
                tb.Show();
                // Dragged up-left from the bottom-right corner to beyond the screen's edge.
                Answer<FormScreenCaptureSelectRegion>(f => { Mouse(f, "MouseDown", screen.Width - 10, screen.Height - 10); Mouse(f, "MouseUp", -50, -40); });
                Invoke(tb, "selectARegionToolStripMenuItem_Click_1");
                Invoke(tb, "timerShowSelectRegion_Tick");
                Rectangle r = new Rectangle(s.iScreenCaptureRegionRectangleX, s.iScreenCaptureRegionRectangleY, s.iScreenCaptureRegionRectangleW, s.iScreenCaptureRegionRectangleH);
                Assert.True(r.Width >= 16 && r.Height >= 16);
                // The drag ran from near the bottom-right corner to (-50,-40), off the screen.
                // Even so, the stored rectangle must lie wholly inside the 320x180 output frame,
                // be at least 16 pixels each way, and switch the capture mode to 2.
                Assert.True(new Rectangle(0, 0, 320, 180).Contains(r));
                Assert.Equal(2, s.iScreenCaptureMode);

                // A 4:3 or 16:10 screen fitted by width overflows 320x180, so Esc gives all of it.
                Answer<FormScreenCaptureSelectRegion>(f => f.Close());
                // For example, a 1920x1200 screen fitted to 320 wide is 200 high, more than 180,
                // so the closed selection falls back to the full frame 0,0,320,180.
                Invoke(tb, "timerShowSelectRegion_Tick");
                Assert.Equal(new[] { 0, 0, 320, 180 }, new[] { s.iScreenCaptureRegionRectangleX, s.iScreenCaptureRegionRectangleY, s.iScreenCaptureRegionRectangleW, s.iScreenCaptureRegionRectangleH });
            }
        }

        [Fact]
        public void DrawnShapeReachesTheOverlayAndACancelledOneDrawsNothing()
        {
            Settings s = Settings.Default;
            s.color_Draw = Color.FromArgb(255, 0, 0).ToString();
            s.i_index_monitor_being_captured = 0;
            s.i_line_width_index = 0;
            s.i_current_draw_tool = 1;
            using (Form main = new Form())
            using (FormDrawToolbarDettached dt = new FormDrawToolbarDettached { hWndMainUI = (long)main.Handle })
            {
                Answer<FormFreezeScreenAndDrawOver>(f => { Mouse(f, "MouseDown", 120, 90); Mouse(f, "MouseMove", 60, 40); Mouse(f, "MouseUp", 20, 10); });
                // The ticks run in the order their names imply, before-drawing then after-drawing,
                // ahead of reading the overlay with Create_Bitmap_Drawing.
                Invoke(dt, "timerHideUIBeforeDrawing_Tick");
                Invoke(dt, "timerHideUIAfterDrawing_Tick");
                using (Bitmap b = dt.Create_Bitmap_Drawing())
                {
                    // Tool 1 dragged from (120,90) back to (20,10) leaves red on row 50 at x=20
                    // and x=119, with a transparent pixel between them. So the shape is an outline
                    // spanning the drag whichever way it went, and its right edge stops one pixel
                    // short of x=120.
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(20, 50).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(119, 50).ToArgb());
                    Assert.Equal(0, b.GetPixel(70, 50).A);
                }

                Invoke(dt, "toolStripButton22_Click");
                s.i_current_draw_tool = 0;
                Answer<FormFreezeScreenAndDrawOver>(f => { Mouse(f, "MouseDown", 10, 10); Mouse(f, "MouseMove", 100, 10); Mouse(f, "MouseMove", 100, 100); Invoke(f, "FormFreezeScreenAndDrawOver_KeyDown", f, new KeyEventArgs(Keys.Escape)); });
                Invoke(dt, "timerHideUIBeforeDrawing_Tick");
                Invoke(dt, "timerHideUIAfterDrawing_Tick");
                using (Bitmap b = dt.Create_Bitmap_Drawing())
                {
                    // (50,10) lay on the earlier outline's top edge, so its being transparent
                    // shows that this button together with the cancelled stroke left none of the
                    // first shape. (100,50) lies on the freehand path that Esc abandoned before
                    // any MouseUp.
                    Assert.Equal(0, b.GetPixel(50, 10).A);
                    Assert.Equal(0, b.GetPixel(100, 50).A);
                }
            }
        }

        [Fact]
        public void TextToolStartsDrawingOnlyAfterOKAndSavesTheTextSettings()
        {
            Settings s = Settings.Default;
            s.i_current_draw_tool = 4;
            s.sDrawingText = "before";
            s.sDrawingFont = "Verdana";
            s.bShowedHowToDrawOverFrozenScreen = true;
            using (Form main = new Form())
            using (FormDrawToolbarDettached dt = new FormDrawToolbarDettached { hWndMainUI = (long)main.Handle })
            {
                // Held so the test can see whether choosing a text starts the before-drawing
                // timer.
                Timer before = Field<Timer>(dt, "timerHideUIBeforeDrawing");
                Answer<FormEnterTextForDrawing>(f => { Find<TextBox>(f, "textBoxText").Text = "ignored"; f.Close(); });
                Invoke(dt, "toolStripButton16_Click");
                // Closing the text dialog without OK leaves the timer off and the saved text
                // unchanged, even though the box held other text.
                Assert.False(before.Enabled);
                Assert.Equal("before", s.sDrawingText);

                Answer<FormEnterTextForDrawing>(f =>
                {
                    Find<TextBox>(f, "textBoxText").Text = "Hello";
                    Find<NumericUpDown>(f, "numericUpDownSize").Value = 9;
                    Find<RadioButton>(f, "radioButtonRight").PerformClick();
                    Find<Button>(f, "buttonOK").PerformClick();
                });
                Invoke(dt, "toolStripButton16_Click");
                // Stopped by hand so the enabled timer cannot fire later in the run.
                before.Enabled = false;
                Assert.Equal("Hello", s.sDrawingText);
                Assert.Equal(9, s.iDrawingTextFontSize);
                // Choosing the right-aligned radio button is stored as alignment 2.
                Assert.Equal(2, s.iDrawingTextAligment);
                // The saved Verdana, where it is not installed, gives way to the plain sans font.
                Assert.Contains(s.sDrawingFont, new[] { "Verdana", FontFamily.GenericSansSerif.Name });
            }
        }

        [Fact]
        public void RecordTimerDialogSchedulesCancelsOrChangesNothing()
        {
            Settings s = Settings.Default;
            s.iSecondsBeforeStartingRecording = 0;
            s.bCronometerBackwardsOn = false;
            using (FormToolbar tb = new FormToolbar())
            {
                Timer countdown = Field<Timer>(tb, "timerSecondsBeforeStartingRecording");
                Answer<FormRecordWithTimer>(f => f.Close());
                Invoke(tb, "toolStripButton3_Click");
                // Closing the timer dialog without Start schedules nothing: the countdown stays
                // off and the backwards chronometer flag stays false.
                Assert.False(countdown.Enabled);
                Assert.False(s.bCronometerBackwardsOn);

                Answer<FormRecordWithTimer>(f =>
                {
                    Find<NumericUpDown>(f, "numericUpDownSeconds").Value = 7;
                    Find<CheckBox>(f, "checkBoxHidden").Checked = true;
                    Find<Button>(f, "buttonStart").PerformClick();
                });
                Invoke(tb, "toolStripButton3_Click");
                Assert.True(countdown.Enabled);
                Assert.Equal(7, s.iSecondsBeforeStartingRecording);
                Assert.True(s.bScheduleStartRecordingHidden);
                Assert.True(s.bCronometerBackwardsOn);
                // Closing the dialog again while a countdown runs leaves the schedule as it was.
                Answer<FormRecordWithTimer>(f => f.Close());
                Invoke(tb, "toolStripButton3_Click");
                Assert.True(countdown.Enabled);

                Answer<FormRecordWithTimer>(f => Find<Button>(f, "buttonQuitSchedule").PerformClick());
                Invoke(tb, "toolStripButton3_Click");
                // Quit schedule stops the countdown and clears the backwards chronometer flag that
                // Start set.
                Assert.False(countdown.Enabled);
                Assert.False(s.bCronometerBackwardsOn);
            }
        }

        [Fact]
        public void EachExplanationSetsItsOwnShowOnceFlag()
        {
            Settings s = Settings.Default;
            var cases = new (Func<Form> make, string flag)[]
            {
                (() => new FormExplainHowToDrawOverFrozenScreen { iDrawType = 0 }, "bShowedHowToDrawOverFrozenScreen"),
                (() => new FormExplainHowToDrawOverFrozenScreen { iDrawType = 1 }, "bShowedHowToSelectRegion"),
                (() => new FormDoubleClickOnIconToStopExplanation(), "bShowedRecordAndHideExplanation"),
                (() => new FormExplanationPressedHideButton(), "bShowedExplanationHideButton"),
            };
            foreach (var c in cases)
            {
                // All four flags are cleared before each case, so the one set afterwards can only
                // come from that form's OK.
                foreach (var other in cases) s[other.flag] = false;
                Answer<Form>(f => Find<Button>(f, "buttonOK").PerformClick());
                c.make().ShowDialog();
                // Single throws unless exactly one flag is true, so a form that sets no flag or
                // more than one fails, and the true flag must be the one paired with that form.
                // iDrawType 0 and 1 pick different flags on the same form type.
                Assert.Equal(c.flag, cases.Single(x => (bool)s[x.flag]).flag);
            }
        }

        [Fact]
        public void SlideshowToolbarSavesTheSecondsAndReallyCloses()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Settings s = Settings.Default;
            s.color_BG = Color.FromArgb(0, 255, 0).ToString();
            s.isecondsforeachimageinslideshow = 5;
            using (Form main = new Form())
            using (FormToolbar tb = new FormToolbar { hWndMainUI = (long)main.Handle })
            {
                Invoke(tb, "toolStripButton14_Click");
                Form toolbar = Field<Form>(tb, "frmSlideshowSecondsIntervalToolbar");
                Find<NumericUpDown>(toolbar, "numericUpDownSeconds").Value = 9;
                // The seconds value reaches the settings as soon as the control changes, before
                // the small toolbar is closed.
                Assert.Equal(9, s.isecondsforeachimageinslideshow);
                toolbar.Close();
                // Closing the small toolbar clears the main toolbar's reference to it.
                Assert.Null(Field<Form>(tb, "frmSlideshowSecondsIntervalToolbar"));
            }
        }

        [Fact]
        public void MovieToolbarShowsThePositionTheMainWindowPosts()
        {
            using (FormMovieToolbar f = new FormMovieToolbar())
            {
                f.Show();
                // 0x111 is WM_COMMAND, and the lParam of 42 must end up as the track bar's
                // position.
                Invoke(f, "WndProc", Message.Create(f.Handle, 0x111, new IntPtr(0xFF1B), new IntPtr(42)));
                Assert.Equal(42, Find<TrackBar>(f, "trackBarPosition").Value);
            }
        }

        [Fact]
        public void CameraPreviewDisposesTheFrameItReplaces()
        {
            using (FormCameraDettached f = new FormCameraDettached())
            {
                Bitmap first = new Bitmap(8, 8);
                f.Update_Image(first);
                f.Update_Image(new Bitmap(8, 8));
                // A disposed Bitmap throws ArgumentException when its Width is read, so this shows
                // that the second Update_Image disposed the first frame.
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }
    }
}
