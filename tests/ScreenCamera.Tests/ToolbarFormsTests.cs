using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;

namespace ScreenCamera.Tests
{
    // hWndMainUI points at a plain form, so nothing depends on the messages arriving.
    public class ToolbarFormsTests
    {
        static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);
            return m.Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        static void Mouse(Form f, string ev, int x, int y)
        {
            Call(f, f.GetType().Name + "_" + ev, f, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        // Acts on the modal dialog of type T once its loop is running.
        static void OnDialog<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Dispose();
                act(f);
            };
            t.Start();
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        [Fact]
        public void SelectedRegionIsAlwaysInsideTheOutputFrameTheMainWindowCrops()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Settings s = Settings.Default;
            s.color_BG = Color.FromArgb(0, 255, 0).ToString();
            s.bShowedHowToSelectRegion = true;
            s.i_index_monitor_being_captured = 0;
            Size screen = Screen.AllScreens[0].Bounds.Size;
            using (Form main = new Form())
            using (FormToolbar tb = new FormToolbar { hWndMainUI = (long)main.Handle, i_resolution_W = 320, i_resolution_H = 180 })
            {
                tb.Show();
                // Dragged up-left from the bottom-right corner to beyond the screen's edge.
                OnDialog<FormScreenCaptureSelectRegion>(f => { Mouse(f, "MouseDown", screen.Width - 10, screen.Height - 10); Mouse(f, "MouseUp", -50, -40); });
                Call(tb, "selectARegionToolStripMenuItem_Click_1");
                Call(tb, "timerShowSelectRegion_Tick");
                Rectangle r = new Rectangle(s.iScreenCaptureRegionRectangleX, s.iScreenCaptureRegionRectangleY, s.iScreenCaptureRegionRectangleW, s.iScreenCaptureRegionRectangleH);
                Assert.True(r.Width >= 16 && r.Height >= 16);
                Assert.True(new Rectangle(0, 0, 320, 180).Contains(r));
                Assert.Equal(2, s.iScreenCaptureMode);

                // A 4:3 or 16:10 screen fitted by width overflows 320x180, so Esc gives all of it.
                OnDialog<FormScreenCaptureSelectRegion>(f => f.Close());
                Call(tb, "timerShowSelectRegion_Tick");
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
                OnDialog<FormFreezeScreenAndDrawOver>(f => { Mouse(f, "MouseDown", 120, 90); Mouse(f, "MouseMove", 60, 40); Mouse(f, "MouseUp", 20, 10); });
                Call(dt, "timerHideUIBeforeDrawing_Tick");
                Call(dt, "timerHideUIAfterDrawing_Tick");
                using (Bitmap b = dt.Create_Bitmap_Drawing())
                {
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(20, 50).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(119, 50).ToArgb());
                    Assert.Equal(0, b.GetPixel(70, 50).A);
                }

                Call(dt, "toolStripButton22_Click");
                s.i_current_draw_tool = 0;
                OnDialog<FormFreezeScreenAndDrawOver>(f => { Mouse(f, "MouseDown", 10, 10); Mouse(f, "MouseMove", 100, 10); Mouse(f, "MouseMove", 100, 100); Call(f, "FormFreezeScreenAndDrawOver_KeyDown", f, new KeyEventArgs(Keys.Escape)); });
                Call(dt, "timerHideUIBeforeDrawing_Tick");
                Call(dt, "timerHideUIAfterDrawing_Tick");
                using (Bitmap b = dt.Create_Bitmap_Drawing())
                {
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
            s.bShowedHowToDrawOverFrozenScreen = true;
            using (Form main = new Form())
            using (FormDrawToolbarDettached dt = new FormDrawToolbarDettached { hWndMainUI = (long)main.Handle })
            {
                Timer before = (Timer)dt.GetType().GetField("timerHideUIBeforeDrawing", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dt);
                OnDialog<FormEnterTextForDrawing>(f => { Find<TextBox>(f, "textBoxText").Text = "ignored"; f.Close(); });
                Call(dt, "toolStripButton16_Click");
                Assert.False(before.Enabled);
                Assert.Equal("before", s.sDrawingText);

                OnDialog<FormEnterTextForDrawing>(f =>
                {
                    Find<TextBox>(f, "textBoxText").Text = "Hello";
                    Find<NumericUpDown>(f, "numericUpDownSize").Value = 9;
                    Find<RadioButton>(f, "radioButtonRight").PerformClick();
                    Find<Button>(f, "buttonOK").PerformClick();
                });
                Call(dt, "toolStripButton16_Click");
                before.Enabled = false;
                Assert.Equal("Hello", s.sDrawingText);
                Assert.Equal(9, s.iDrawingTextFontSize);
                Assert.Equal(2, s.iDrawingTextAligment);
                Assert.NotEqual("", s.sDrawingFont);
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
                Timer countdown = (Timer)tb.GetType().GetField("timerSecondsBeforeStartingRecording", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tb);
                OnDialog<FormRecordWithTimer>(f => f.Close());
                Call(tb, "toolStripButton3_Click");
                Assert.False(countdown.Enabled);
                Assert.False(s.bCronometerBackwardsOn);

                OnDialog<FormRecordWithTimer>(f =>
                {
                    Find<NumericUpDown>(f, "numericUpDownSeconds").Value = 7;
                    Find<CheckBox>(f, "checkBoxHidden").Checked = true;
                    Find<Button>(f, "buttonStart").PerformClick();
                });
                Call(tb, "toolStripButton3_Click");
                Assert.True(countdown.Enabled);
                Assert.Equal(7, s.iSecondsBeforeStartingRecording);
                Assert.True(s.bScheduleStartRecordingHidden);
                Assert.True(s.bCronometerBackwardsOn);

                OnDialog<FormRecordWithTimer>(f => Find<Button>(f, "buttonQuitSchedule").PerformClick());
                Call(tb, "toolStripButton3_Click");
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
                foreach (var other in cases) s[other.flag] = false;
                OnDialog<Form>(f => Find<Button>(f, "buttonOK").PerformClick());
                c.make().ShowDialog();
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
                Call(tb, "toolStripButton14_Click");
                FieldInfo field = tb.GetType().GetField("frmSlideshowSecondsIntervalToolbar", BindingFlags.NonPublic | BindingFlags.Instance);
                Form toolbar = (Form)field.GetValue(tb);
                Find<NumericUpDown>(toolbar, "numericUpDownSeconds").Value = 9;
                Assert.Equal(9, s.isecondsforeachimageinslideshow);
                toolbar.Close();
                Assert.Null(field.GetValue(tb));
            }
        }

        [Fact]
        public void MovieToolbarShowsThePositionTheMainWindowPosts()
        {
            using (FormMovieToolbar f = new FormMovieToolbar())
            {
                f.Show();
                object[] args = { Message.Create(f.Handle, 0x111, new IntPtr(0xFF1B), new IntPtr(42)) };
                typeof(FormMovieToolbar).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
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
                Assert.Throws<ArgumentException>(() => first.Width);
            }
        }
    }
}
