/*
 * Tests of overlay layers drive a MainWindow test wrapper. Each test builds a window, adds or
 * edits layers by clicking menu items and buttons, and answers the dialogs those clicks open with
 * handlers registered beforehand through Answer. Results are checked two ways: in the
 * WatermarkList objects, and in pixels of the mixed preview image that Frame polls until a
 * condition holds. Settle waits for the timer that loads the selected layer into the editor, so
 * edits never race a pending load. The profile test also saves a profile, rewrites it on disk and
 * loads it back, comparing every public field of each layer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    // Overlay layers, overlay profiles and the drawing layer, driven through the main window.
    public class OverlayJobsTests
    {
        /// <summary>
        /// The caller owns the returned window and disposes it, which is why every test wraps it in
        /// a using block.
        /// </summary>
        static MainWindow OnOverlaysTab()
        {
            MainWindow main = new MainWindow();
            main.Get<CheckBox>("checkBoxColor").Checked = true;
            main.Get<TabControl>("tabControl1").SelectedIndex = 5;
            return main;
        }

        // Adds a layer through the add-layer menu, naming it in the dialog.
        static void AddLayer(MainWindow main, string menuItem, string name)
        {
            // The handler is queued before the click because the click opens the modal name
            // dialog. The handler types the name into textBox1 and presses OK.
            MainWindow.Answer<FormGetLayerName>(d => { Find<TextBox>(d, "textBox1").Text = name; Find<Button>(d, "buttonOK").PerformClick(); });
            main.Get<ToolStripMenuItem>(menuItem + "ToolStripMenuItem").PerformClick();
        }

        // Waits until the selected layer is loaded into the editor.
        static void Settle(MainWindow main)
        {
            // This is an assertion, so a load timer that never stops fails the test instead of
            // letting later edits land on a half-loaded editor.
            Assert.True(MainWindow.WaitFor(() => !main.Get<Timer>("timerSelectWatermark").Enabled));
        }

        static void Add(MainWindow main, string menuItem, string name)
        {
            // The count is read before the add so the wait expects exactly one new row. For
            // example, with one layer already present it waits for two list items.
            int count = main.Get<ArrayList>("WatermarkList").Count;
            AddLayer(main, menuItem, name);
            Assert.True(MainWindow.WaitFor(() => main.Get<ListView>("listView2").Items.Count == count + 1));
            Settle(main);
        }

        // True once a mixed frame shows the condition.
        static bool Frame(MainWindow main, Func<Bitmap, bool> condition)
        {
            // The Image is fetched again on each poll because the preview is replaced as new
            // frames are mixed. The condition gets up to 3000 ms.
            return MainWindow.WaitFor(() => condition((Bitmap)main.Get<PictureBox>("pictureBoxOverlayText").Image), 3000);
        }

        // The default text layer is light green in the middle of the frame.
        static bool Text(Bitmap b) => Enumerable.Range(0, b.Width / 2).Any(x => b.GetPixel(x, b.Height / 2).ToArgb() == Color.LightGreen.ToArgb());
        // The placeholder image is white.
        static bool Corner(Bitmap b) => b.GetPixel(b.Width - 20, b.Height - 20).ToArgb() == Color.White.ToArgb();

        [Fact]
        public void AddedLayersAppearWhereTheirSettingsSayAndGoWhenRemoved()
        {
            using (MainWindow main = OnOverlaysTab())
            {
                // The first layer, a text named A, also fixes the name that the next add reuses.
                Add(main, "text", "A");
                // A name already in use is refused with a message and adds nothing.
                bool refused = false;
                // The message box handler only records that it appeared and closes. WaitFor then
                // proves the duplicate name was refused.
                Answer("MessageBoxForm", f => { refused = true; f.Close(); });
                AddLayer(main, "image", "A");
                Assert.True(MainWindow.WaitFor(() => refused));
                // Layer B is an image layer. Its white placeholder is what Corner looks for 20
                // pixels in from the bottom-right.
                Add(main, "image", "B");
                Assert.True(main.Get<CheckBox>("checkBoxOverlays").Checked);
                main.Get<RadioButton>("radioButton9").Checked = true;
                Assert.True(Frame(main, b => Text(b) && Corner(b)));

                // Turning overlays off must clear both layers from the frame. Turning them back on
                // restores them for the removal checks below.
                main.Get<CheckBox>("checkBoxOverlays").Checked = false;
                Assert.True(Frame(main, b => !Text(b) && !Corner(b)));
                main.Get<CheckBox>("checkBoxOverlays").Checked = true;

                // With no row selected (a click on empty space) nothing is loaded or removed.
                main.Get<ListView>("listView2").SelectedItems.Clear();
                // Settle runs after the selection is cleared so button2 is pressed with no layer
                // loaded. The count staying at 2 shows nothing was removed.
                Settle(main);
                main.Get<Button>("button2").PerformClick();
                Assert.Equal(2, main.Get<ArrayList>("WatermarkList").Count);

                // Row 1 is layer B, so removing it keeps the text but leaves the corner without
                // white.
                main.Get<ListView>("listView2").Items[1].Selected = true;
                Settle(main);
                main.Get<Button>("button2").PerformClick();
                Assert.True(Frame(main, b => Text(b) && !Corner(b)));
                // "Remove all" fits beside its image, so it does not read as "Remove".
                Button all = main.Get<Button>("button4");
                // The measured caption width plus the image width must be less than the button
                // width.
                Assert.True(TextRenderer.MeasureText(all.Text, all.Font).Width + all.Image.Width < all.Width);
                all.PerformClick();
                // Once every layer is gone, the overlays check box is disabled and the text no
                // longer appears in frames.
                Assert.False(main.Get<CheckBox>("checkBoxOverlays").Enabled);
                Assert.True(Frame(main, b => !Text(b)));
            }
        }

        [Fact]
        public void EditRightAfterSelectingALayerIsKeptAndRotationStaysOnItsLayer()
        {
            using (MainWindow main = OnOverlaysTab())
            {
                Add(main, "text", "A");
                Add(main, "image", "B");
                main.Get<RadioButton>("radioButton9").Checked = true;
                // Row 0 is text layer A. Settle lets it finish loading so the edits that follow
                // are stored into A.
                main.Get<ListView>("listView2").Items[0].Selected = true;
                Settle(main);
                main.Get<CheckBox>("checkBox9").Checked = true;
                main.Get<NumericUpDown>("numericUpDown6").Value = 30;
                // The item is read from the list as an object, so the later asserts on it see
                // every later edit.
                WatermarkItem text = (WatermarkItem)main.Get<ArrayList>("WatermarkList")[0];
                Assert.True(text.m_b_Text_Bold);
                Assert.Equal(30, text.m_rotation_angle);
                // A new text is shown in the layer's box, where the next edit starts from.
                Answer<FormEnterTextForWatermark>(f => { Find<TextBox>(f, "textBox1").Text = "HELLO"; Find<Button>(f, "buttonOK").PerformClick(); });
                // button1 opens the text dialog that the handler above answers.
                main.Get<Button>("button1").PerformClick();
                Assert.Equal("HELLO", text.m_sText);
                Assert.Equal("HELLO", main.Get<TextBox>("textBox2").Text);
                // An empty text is drawn as nothing, and the frames go on.
                Answer<FormEnterTextForWatermark>(f => { Find<TextBox>(f, "textBox1").Text = ""; Find<Button>(f, "buttonOK").PerformClick(); });
                // The empty string is stored as given rather than rejected.
                main.Get<Button>("button1").PerformClick();
                Assert.Equal("", text.m_sText);
                // The image drawn after the turned text still fills its corner.
                MainWindow.Pump(300);
                Assert.True(Frame(main, Corner));
            }
        }

        [Fact]
        public void ProfileRoundTripRestoresEveryFieldAndAMissingImageBecomesThePlaceholder()
        {
            using (MainWindow main = OnOverlaysTab())
            {
                // Trailing '/' is trimmed before one is added, so the paths never get a doubled
                // separator.
                string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/", profile = dir + "profile.txt", gone = dir + "gone.png";
                // gone.png starts as a real copy, so the profile is saved with an existing path.
                // Only later is the saved path pointed at a file that does not exist.
                File.Copy(dir + "SelectImage.png", gone, true);
                // Removes any profile left from an earlier run before this save.
                File.Delete(profile);
                ArrayList list = main.Get<ArrayList>("WatermarkList");
                // Every field of the text layer differs from its default, and the text contains
                // '=', so a field that is dropped or mis-split on loading shows up in the
                // comparison.
                list.Add(new WatermarkItem { m_sName = "T", m_type = WatermarkType.WTText, m_sText = "a=b", m_font_index = 1, m_b_Text_Bold = true,
                    m_b_Text_Underline = true, m_b_Text_Stroke = true, m_color_Text_Face = Color.FromArgb(1, 2, 3), m_color_Text_Background = Color.FromArgb(4, 5, 6),
                    m_color_Text_Stroke = Color.FromArgb(7, 8, 9), m_color_Text_Border = Color.FromArgb(10, 11, 12), m_rotation_angle = 15,
                    m_Position = WatermarkPosition.WIP90, m_X_Offset = -3, m_Y_Offset = 4, m_Size = 20, m_Transparency = 30, I_Width_Percent = 5 });
                list.Add(new WatermarkItem { m_sName = "I", m_type = WatermarkType.WTImage, m_sImagePath = dir + "SelectImage.png",
                    m_Position = WatermarkPosition.WIP270, m_X_Offset = 6, m_Y_Offset = -7, m_Size = 25, m_Transparency = 40, I_Width_Percent = 8 });
                list.Add(new WatermarkItem { m_sName = "G", m_type = WatermarkType.WTImage, m_sImagePath = gone, m_Size = 10 });
                // The three original items are kept as the expected values. After loading, list[i]
                // is compared against saved[i].
                object[] saved = list.ToArray();

                // Mono's file dialogs, answered with the profile's path.
                Action<Form> answer = f =>
                {
                    // The combo box whose text ends with ".txt" gets the profile path, then
                    // AcceptButton confirms. The same handler serves both the save and the open
                    // dialog.
                    f.Controls.OfType<ComboBox>().First(c => c.Text.EndsWith(".txt")).Text = profile;
                    ((Button)f.AcceptButton).PerformClick();
                };
                Answer("DialogForm", answer);
                // button18 writes the profile. The file must exist afterwards, since the next line
                // reads it.
                main.Get<Button>("button18").PerformClick();
                // The third layer's image has gone since the profile was saved.
                File.WriteAllText(profile, File.ReadAllText(profile).Replace(gone, dir + "gone-since.png"));
                Answer("DialogForm", answer);
                main.Get<Button>("button19").PerformClick();
                // Loading is done only when all three layers are back and the open-profile timer
                // has stopped.
                Assert.True(MainWindow.WaitFor(() => list.Count == 3 && !main.Get<Timer>("timerOpenOverlayProfileIniFile").Enabled));

                ((WatermarkItem)saved[2]).m_sImagePath = main.Get<string>("appPath") + "/SelectImage.png";
                // saved[2] now expects appPath plus "/SelectImage.png" for the missing image.
                // Colors are compared by ToArgb because Color equality also compares name and
                // known-colour state, not just the channel values.
                for (int i = 0; i < 3; i++)
                {
                    foreach (FieldInfo f in typeof(WatermarkItem).GetFields())
                    {
                        object a = f.GetValue(saved[i]), b = f.GetValue(list[i]);
                        Assert.Equal(a is Color ? ((Color)a).ToArgb() : a, b is Color ? ((Color)b).ToArgb() : b);
                    }
                    Assert.Equal(((WatermarkItem)saved[i]).m_sImagePath, ((WatermarkItem)list[i]).m_sImagePath);
                }
                // After loading, overlays are switched on and listView2 holds one row per loaded
                // layer.
                Assert.True(main.Get<CheckBox>("checkBoxOverlays").Checked);
                Assert.Equal(3, main.Get<ListView>("listView2").Items.Count);
            }
        }

        [Fact]
        public void ShapeDrawnOverTheFrozenScreenIsInTheOutputFrame()
        {
            // The explanation is marked as already shown, so no extra dialog appears. The draw
            // colour is stored as Color's ToString text.
            using (MainWindow main = new MainWindow(s => { s.bShowedHowToDrawOverFrozenScreen = true; s.color_Draw = Color.FromArgb(255, 0, 0).ToString(); s.i_current_draw_tool = 1; s.i_line_width_index = 5; }))
            {
                // button24 shows the detached drawing toolbar, which the next lines fetch from a
                // field.
                main.Get<Button>("button24").PerformClick();
                FormDrawToolbarDettached toolbar = main.Get<FormDrawToolbarDettached>("frmDrawToolbarDettached");
                Assert.True(toolbar.Visible);
                // A rectangle dragged from (40,40) to (200,150).
                MainWindow.Answer<FormFreezeScreenAndDrawOver>(f => { Mouse(f, "MouseDown", 40, 40); Mouse(f, "MouseMove", 200, 150); Mouse(f, "MouseUp", 200, 150); });
                Field<ToolStripButton>(toolbar, "toolStripButton16").PerformClick();
                // Its left side, over the screen: the drawing layer was brought to the front.
                Assert.True(Frame(main, b => b.GetPixel(40, 100).ToArgb() == Color.Red.ToArgb()));
                Assert.True(main.Form.Visible);

                // Unchecking checkBox2 hides the toolbar and takes the shape out of later frames.
                main.Get<CheckBox>("checkBox2").Checked = false;
                Assert.False(toolbar.Visible);
                Assert.True(Frame(main, b => b.GetPixel(40, 100).ToArgb() != Color.Red.ToArgb()));
            }
        }
    }
}
