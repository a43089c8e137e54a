/*
 * These handlers let the user edit the watermark layers kept in WatermarkList as either image or
 * text overlays. Picking a row in listView2 starts timerSelectWatermark, and its tick finds the
 * layer by name, stores the row position in iCurrentWatermarkIndex, shows the image or text tab
 * and copies the layer's fields into that tab's controls. Most control handlers write the
 * control's value back into the layer at iCurrentWatermarkIndex. bForceChecked is the shared
 * guard: the loader sets it before each programmatic change, and a guarded handler that sees it
 * set clears it and returns instead of writing. Adding a layer goes menu click, timer, name
 * dialog, duplicate check, then the next timer, and removing the last layer or clearing all resets
 * the saved overlay count.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Image = System.Drawing.Image;

namespace ScreenCamera
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets the user pick an image for the current layer, shows it in pictureBox3 and stores
        /// its path in the layer at iCurrentWatermarkIndex. The path is written only after
        /// Image.FromFile returns, so a file that fails to load leaves m_sImagePath as it was. A
        /// cancelled dialog changes nothing.
        /// </summary>
        private void button11_Click_1(object sender, EventArgs e)
        {
            
            // Empties the name box so the dialog does not open with the previously chosen file
            // already filled in.
            openFileDialog1.FileName = "";

            // The filter holds label|pattern pairs, and the first pair, which the dialog shows by
            // default, matches all five extensions at once. Only the listed extensions match, so a
            // file named photo.tif is not offered under any entry.
            openFileDialog1.Filter = "Image files (*.jpg;*.png;*.bmp;*.gif;*.tiff)|*.jpg;*.png;*.bmp;*.gif;*.tiff|jpg (*.jpg)|*.jpg|png (*.png)|*.png|bmp (*.bmp)|*.bmp|gif (*.gif)|*.gif|tiff (*.tiff)|*.tiff";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string s;
                s = openFileDialog1.FileName;


                // The second argument asks GDI+ to apply the colour management embedded in the
                // file. The previous preview is released with its file.
                if (pictureBox3.Image != null) pictureBox3.Image.Dispose();
                pictureBox3.Image = Image.FromFile(s, true);

                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_sImagePath = s;
                



            }
        }

        /// <summary>
        /// Does no loading itself: it only enables the tab control and starts timerSelectWatermark.
        /// When the selection moves from one row to another, ListView raises this event for the row
        /// losing the selection and again for the row gaining it. Both calls just leave the timer
        /// enabled, so a single tick then loads the newly selected layer once.
        /// </summary>
        private void listView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl2.Enabled = true;
            timerSelectWatermark.Enabled = true;
        }

        /// <summary>
        /// Enables or disables one tab's group boxes: group boxes 1 to 4 for image layers and 5, 7,
        /// 8 and 9 for text layers. Any other WatermarkType falls through the switch and changes
        /// nothing. Enabling one set leaves the other set as it was.
        /// </summary>
        private void EnableControls(WatermarkType type, bool bset)
        {

            switch(type)
            {

                case WatermarkType.WTImage:
                    groupBox1.Enabled = bset;
                    groupBox2.Enabled = bset;
                    groupBox3.Enabled = bset;
                    groupBox4.Enabled = bset;
                    break;

                case WatermarkType.WTText:
                    groupBox5.Enabled = bset;
                    groupBox7.Enabled = bset;
                    groupBox8.Enabled = bset;
                    groupBox9.Enabled = bset;
                    break;


            }

        }

        /// <summary>
        /// Loads the selected layer into the editing controls. Every control change made here is
        /// preceded by bForceChecked = true, so the guarded handlers it triggers leave the layer
        /// untouched instead of writing the loaded values back.
        /// </summary>
        private void timerSelectWatermark_Tick(object sender, EventArgs e)
        {

            // Stops the timer first so that each start by listView2_SelectedIndexChanged gives
            // exactly one load.
            timerSelectWatermark.Enabled = false;

            // Clicking empty space in the list leaves no selected item: there is no layer to load.
            if (listView2.SelectedItems.Count == 0) return;
            string ss = listView2.SelectedItems[0].Text;

            // Matching is by name, and the add path rejects duplicate names, so at most one layer
            // should match. The break at the end of the match stops at the first hit anyway.
            foreach (WatermarkItem item2 in WatermarkList)
            {
                if (item2.m_sName == listView2.SelectedItems[0].Text)
                {
                    // The current index is the row's position in listView2, not the loop position
                    // in WatermarkList. The two refer to the same layer only while the rows are
                    // listed in WatermarkList order, and every later edit handler relies on that.
                    iCurrentWatermarkIndex = listView2.SelectedItems[0].Index;

                    switch (item2.m_type)
                    {
                        case WatermarkType.WTImage:

                            // Only the image tab is usable for an image layer. Selecting page 0
                            // brings it to the front.
                            tabControl2.TabPages[0].Enabled = true;
                            tabControl2.TabPages[1].Enabled = false;
                            tabControl2.SelectedIndex = 0;


                            // This only enables the image groups. The text groups keep whatever
                            // state they had before.
                            EnableControls(WatermarkType.WTImage, true);


                            // An empty path means no image has been chosen yet for this layer, so
                            // the preview is cleared. The previous preview is released with its file.
                            if (pictureBox3.Image != null) pictureBox3.Image.Dispose();
                            if (item2.m_sImagePath.Length > 0)
                            {
                                // Image.FromFile keeps the file open for as long as the image is
                                // alive. A file moved or deleted since leaves the preview empty.
                                try { pictureBox3.Image = Image.FromFile(item2.m_sImagePath); }
                                catch { pictureBox3.Image = null; }
                            }
                            else
                            {
                                pictureBox3.Image = null;
                            }

                            // Guards the radio button about to be checked. Its CheckedChanged
                            // handler sees the flag, clears it and returns, so loading a position
                            // does not count as a user edit.
                            bForceChecked = true;


                            // Image-tab mapping: Center is 5, 0 is 1, 45 is 2, 90 is 3, 135 is 6,
                            // 180 is 9, 225 is 8, 270 is 7 and 315 is 4. The radioButton handlers
                            // below use the same table in reverse, so a change to one side must be
                            // made on both.
                            switch (item2.m_Position)
                            {
                                case WatermarkPosition.WIPCenter:
                                    radioButton5.Checked = true;
                                    break;
                                case WatermarkPosition.WIP0:
                                    radioButton1.Checked = true;
                                    break;
                                case WatermarkPosition.WIP45:
                                    radioButton2.Checked = true;
                                    break;
                                case WatermarkPosition.WIP90:
                                    radioButton3.Checked = true;
                                    break;
                                case WatermarkPosition.WIP135:
                                    radioButton6.Checked = true;
                                    break;
                                case WatermarkPosition.WIP180:
                                    radioButton9.Checked = true;
                                    break;
                                case WatermarkPosition.WIP225:
                                    radioButton8.Checked = true;
                                    break;
                                case WatermarkPosition.WIP270:
                                    radioButton7.Checked = true;
                                    break;
                                case WatermarkPosition.WIP315:
                                    radioButton4.Checked = true;
                                    break;
                            }

                            bForceChecked = true;
                            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value
                            // outside Minimum to Maximum. A stored offset must therefore lie
                            // within the control's range for the load to complete.
                            numericUpDown4.Value = item2.m_X_Offset;

                            bForceChecked = true;
                            numericUpDown3.Value = item2.m_Y_Offset;

                            bForceChecked = true;
                            // TrackBar.Value has the same range rule, so m_Size and m_Transparency
                            // must fit within trackBar1's and trackBar4's Minimum to Maximum.
                            trackBar1.Value = item2.m_Size;

                            bForceChecked = true;
                            trackBar4.Value = item2.m_Transparency;
                            break;

                        case WatermarkType.WTText:

                            // Text layers get the reverse arrangement: page 0 is disabled and page
                            // 1 is enabled and shown.
                            tabControl2.TabPages[0].Enabled = false;
                            tabControl2.TabPages[1].Enabled = true;
                            tabControl2.SelectedIndex = 1;
                            

                            EnableControls(WatermarkType.WTText, true);

                            // Set without the flag, because textBox2_TextChanged writes nothing to
                            // the layer.
                            textBox2.Text = item2.m_sText;

                            // Also set without the flag. fontComboBox1's handler writes the same
                            // index straight back into the layer, which leaves the layer
                            // unchanged. An index outside the combo box's item range makes
                            // SelectedIndex throw.
                            fontComboBox1.SelectedIndex = item2.m_font_index;


                            bForceChecked = true;

                            // Text-tab mapping: Center is 16, 0 is 20, 45 is 19, 90 is 18, 135 is
                            // 15, 180 is 12, 225 is 13, 270 is 14 and 315 is 17. It must stay in
                            // step with the radioButton12 to radioButton20 handlers.
                            switch (item2.m_Position)
                            {

                                case WatermarkPosition.WIPCenter:
                                    radioButton16.Checked = true;
                                    break;
                                case WatermarkPosition.WIP0:
                                    radioButton20.Checked = true;
                                    break;
                                case WatermarkPosition.WIP45:
                                    radioButton19.Checked = true;
                                    break;
                                case WatermarkPosition.WIP90:
                                    radioButton18.Checked = true;
                                    break;
                                case WatermarkPosition.WIP135:
                                    radioButton15.Checked = true;
                                    break;
                                case WatermarkPosition.WIP180:
                                    radioButton12.Checked = true;
                                    break;
                                case WatermarkPosition.WIP225:
                                    radioButton13.Checked = true;
                                    break;
                                case WatermarkPosition.WIP270:
                                    radioButton14.Checked = true;
                                    break;
                                case WatermarkPosition.WIP315:
                                    radioButton17.Checked = true;
                                    break;

                            }

                            bForceChecked = true;
                            numericUpDown7.Value = item2.m_X_Offset;

                            bForceChecked = true;
                            numericUpDown5.Value = item2.m_Y_Offset;

                            bForceChecked = true;
                            // The rotation angle shares NumericUpDown's range rule, so a stored
                            // angle outside numericUpDown6's limits throws here.
                            numericUpDown6.Value = item2.m_rotation_angle;


                            bForceChecked = true;
                            checkBox9.Checked = item2.m_b_Text_Bold;

                            bForceChecked = true;
                            checkBox7.Checked = item2.m_b_Text_Italic;

                            bForceChecked = true;
                            checkBox3.Checked = item2.m_b_Text_Underline;

                            bForceChecked = true;
                            checkBox4.Checked = item2.m_b_Text_Strikeout;

                            // The colour buttons need no flag: their BackColor only displays the
                            // stored colour, and their handlers respond to Click, not to a
                            // BackColor change.
                            button16.BackColor = item2.m_color_Text_Face;
                            bForceChecked = true;
                            checkBox5.Checked = item2.m_b_Text_Background;

                            button14.BackColor = item2.m_color_Text_Background;

                            bForceChecked = true;
                            checkBox6.Checked = item2.m_b_Text_Stroke;

                            button15.BackColor = item2.m_color_Text_Stroke;

                            bForceChecked = true;
                            checkBox8.Checked = item2.m_b_Text_Border;

                            button17.BackColor = item2.m_color_Text_Border;

                            bForceChecked = true;
                            trackBar3.Value = item2.m_Size;

                            bForceChecked = true;
                            trackBar2.Value = item2.m_Transparency;

                            break; //end of WTTEXT

                    }

                    // Leaves the foreach once the matching layer has been loaded.
                    break;
                }

            }
            // A value equal to the control's own raised no event and left the flag set, which
            // would swallow the user's next edit.
            bForceChecked = false;
            // Returns keyboard focus to the layer list after the loader has switched tab pages and
            // set the controls.
            listView2.Select();

        }

        /// <summary>
        /// Only starts timerAddImageWatermark. The name dialog is opened from that timer's tick,
        /// after this click handler has returned.
        /// </summary>
        private void imageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerAddImageWatermark.Enabled = true;
        }

        private void timerAddImageWatermark_Tick(object sender, EventArgs e)
        {
            FormGetLayerName f1 = new FormGetLayerName();
            // Stopped before the modal dialog, so the tick cannot fire again while the dialog is
            // open.
            timerAddImageWatermark.Enabled = false;

            f1.ShowDialog();

            // The name is copied out of the dialog before the dialog is disposed on the next line.
            sNewLayerName = f1.sLayerName;
            f1.Dispose();

            // 0 marks the pending layer as an image layer for the step started by
            // timerGotWatermarkNameNowContinue.
            itypenewwatermark = 0; // image watermark

            // An empty name, such as from a blank entry, ends here with no message and no new
            // layer.
            if (sNewLayerName.Length > 0)
            {
                //check if name was already used:

                foreach (WatermarkItem item2 in WatermarkList)
                {
                    // The string comparison is ordinal and case-sensitive, so with a layer named
                    // Logo the name logo is still accepted and only Logo is rejected.
                    if (item2.m_sName == sNewLayerName)
                    {
                        MessageBox.Show(serrorNameAlreadyUsed);
                        return;
                    }
                }


                // Creation continues in the tick of timerGotWatermarkNameNowContinue, which reads
                // sNewLayerName and itypenewwatermark set above.
                timerGotWatermarkNameNowContinue.Enabled = true; //go on to create the new watermark layer

            }
        }

        /// <summary>
        /// CheckedChanged fires both for the button losing the check and for the one gaining it,
        /// and the Checked test lets only the gaining button write. For example, moving from
        /// radioButton5 to radioButton1 by hand sets m_Position to WIP0. If bForceChecked is set,
        /// the event is swallowed and the flag is cleared.
        /// </summary>
        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }
            if (radioButton1.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP0;
            }
        }

        /// <summary>
        /// Image tab: sets WIP45 when checked by the user.
        /// </summary>
        private void radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton2.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP45;
            }
        }

        /// <summary>
        /// Image tab: sets WIP90 when checked by the user.
        /// </summary>
        private void radioButton3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton3.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP90;
            }
        }

        /// <summary>
        /// Image tab: radioButton4 is the WIP315 position.
        /// </summary>
        private void radioButton4_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton4.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP315;
            }
        }

        /// <summary>
        /// Image tab: radioButton5 is the centre position.
        /// </summary>
        private void radioButton5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton5.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIPCenter;
            }
        }

        /// <summary>
        /// Image tab: radioButton6 is the WIP135 position.
        /// </summary>
        private void radioButton6_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton6.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP135;
            }
        }

        /// <summary>
        /// Image tab: radioButton7 writes WIP270 whenever it becomes checked, without consulting
        /// bForceChecked.
        /// </summary>
        private void radioButton7_CheckedChanged_1(object sender, EventArgs e)
        {
            if (radioButton7.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP270;
            }
        }

        /// <summary>
        /// Image tab: radioButton8 is the WIP225 position.
        /// </summary>
        private void radioButton8_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton8.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP225;
            }
        }

        /// <summary>
        /// Image tab: radioButton9 is the WIP180 position.
        /// </summary>
        private void radioButton9_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton9.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP180;
            }
        }

        /// <summary>
        /// Casting the decimal truncates toward zero, so 12.9 is stored as 12 and -3.5 as -3.
        /// Whole-number values pass through unchanged.
        /// </summary>
        private void numericUpDown4_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_X_Offset = (int)numericUpDown4.Value;
        }

        /// <summary>
        /// Image Y offset, truncated to int in the same way.
        /// </summary>
        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Y_Offset = (int)numericUpDown3.Value;
        }

        /// <summary>
        /// Image size is stored exactly as the track bar's integer position.
        /// </summary>
        private void trackBar1_ValueChanged_1(object sender, EventArgs e)
        {

            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Size = trackBar1.Value;

        }

        /// <summary>
        /// Image transparency is stored exactly as trackBar4's position, within its Minimum to
        /// Maximum.
        /// </summary>
        private void trackBar4_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Transparency = trackBar4.Value;

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The text style check boxes follow one pattern: if the loader set the flag, this event is
        /// skipped and the flag cleared. Otherwise the box's state is copied to the matching
        /// m_b_Text_ field, here bold.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Bold = checkBox9.Checked;
        }

        /// <summary>
        /// Text italic flag.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }
            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Italic = checkBox7.Checked;
        }

        /// <summary>
        /// Text underline flag.
        /// </summary>
        private void checkBox3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Underline = checkBox3.Checked;
        }

        /// <summary>
        /// Text strikeout flag.
        /// </summary>
        private void checkBox4_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Strikeout = checkBox4.Checked;
        }

        /// <summary>
        /// The colour buttons share colorDialog1, whose Color is kept from its last use. The dialog
        /// therefore opens at the last colour picked on any of these buttons. Cancel leaves both
        /// the button and the layer unchanged, and OK updates the swatch and the layer's face
        /// colour together.
        /// </summary>
        private void button16_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button16.BackColor = colorDialog1.Color;
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_color_Text_Face = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Whether the text is stroked, with the stroke colour chosen through button15.
        /// </summary>
        private void checkBox6_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Stroke = checkBox6.Checked;
        }

        /// <summary>
        /// Stroke colour, using the shared dialog in the same way as button16.
        /// </summary>
        private void button15_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button15.BackColor = colorDialog1.Color;
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_color_Text_Stroke = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Whether a background is drawn behind the text, with the colour chosen through button14.
        /// </summary>
        private void checkBox5_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Background = checkBox5.Checked;
        }

        /// <summary>
        /// Background colour for the text.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button14.BackColor = colorDialog1.Color;
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_color_Text_Background = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Whether a border is drawn, with the colour chosen through button17.
        /// </summary>
        private void checkBox8_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_b_Text_Border = checkBox8.Checked;
        }

        /// <summary>
        /// Border colour for the text.
        /// </summary>
        private void button17_Click_1(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                button17.BackColor = colorDialog1.Color;
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_color_Text_Border = colorDialog1.Color;
                
            }
        }

        /// <summary>
        /// Has no bForceChecked guard. The catch discards any exception from the write, for example
        /// when WatermarkList has no item at iCurrentWatermarkIndex, so the layer simply stays
        /// unchanged. A cleared selection stores -1.
        /// </summary>
        private void fontComboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_font_index = fontComboBox1.SelectedIndex;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Text tab: radioButton20 is the WIP0 position, following the same checked-only pattern as
        /// the image tab.
        /// </summary>
        private void radioButton20_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton20.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP0;
            }

        }

        /// <summary>
        /// Text tab: radioButton19 is the WIP45 position.
        /// </summary>
        private void radioButton19_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton19.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP45;
            }

        }

        /// <summary>
        /// Text tab: radioButton18 is the WIP90 position.
        /// </summary>
        private void radioButton18_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton18.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP90;
            }

        }

        /// <summary>
        /// Text tab: radioButton17 is the WIP315 position.
        /// </summary>
        private void radioButton17_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton17.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP315;
            }

        }

        /// <summary>
        /// Text tab: radioButton16 is the centre position.
        /// </summary>
        private void radioButton16_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton16.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIPCenter;
            }

        }

        /// <summary>
        /// Text tab: radioButton15 is the WIP135 position.
        /// </summary>
        private void radioButton15_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton15.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP135;
            }

        }

        /// <summary>
        /// Text tab: radioButton14 is the WIP270 position.
        /// </summary>
        private void radioButton14_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton14.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP270;
            }

        }

        /// <summary>
        /// Text tab: radioButton13 is the WIP225 position.
        /// </summary>
        private void radioButton13_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton13.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP225;
            }

        }

        /// <summary>
        /// Text tab: radioButton12 is the WIP180 position.
        /// </summary>
        private void radioButton12_CheckedChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton12.Checked)
            {
                ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Position = WatermarkPosition.WIP180;
            }

        }

        /// <summary>
        /// Text X offset, truncated toward zero like the image offsets.
        /// </summary>
        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_X_Offset = (int)numericUpDown7.Value;
        }

        /// <summary>
        /// Text Y offset, truncated toward zero.
        /// </summary>
        private void numericUpDown5_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Y_Offset = (int)numericUpDown5.Value;
        }

        /// <summary>
        /// Text rotation angle. A fractional 45.5 would be stored as 45.
        /// </summary>
        private void numericUpDown6_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_rotation_angle = (int)numericUpDown6.Value;
        }

        /// <summary>
        /// Text size, taken as trackBar3's integer position.
        /// </summary>
        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Size = trackBar3.Value;

        }

        /// <summary>
        /// Text transparency, taken as trackBar2's integer position.
        /// </summary>
        private void trackBar2_ValueChanged_1(object sender, EventArgs e)
        {
            if (bForceChecked)
            {
                bForceChecked = false;
                return;
            }

            ((WatermarkItem)(WatermarkList[iCurrentWatermarkIndex])).m_Transparency = trackBar2.Value;

        }

        /// <summary>
        /// Removes the layer whose name matches the selected list row; with no selected row there
        /// is nothing to remove.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listView2.SelectedItems.Count == 0) return;
            // index counts loop positions in WatermarkList, so at a match it is the position to
            // remove.
            int index = 0;
            foreach (WatermarkItem item2 in WatermarkList)
            {
                if (item2.m_sName == listView2.SelectedItems[0].Text)
                {
                    // Points later edits at the first layer, since the current index may have
                    // referred to the removed layer or to one after it.
                    iCurrentWatermarkIndex = 0;
                    // The break straight after RemoveAt leaves the foreach before its enumerator
                    // moves on over the changed list.
                    WatermarkList.RemoveAt(index);
                    break;
                }
                index++;
            }
            // Rebuilds the rows from what remains in WatermarkList, which also keeps row positions
            // in step with list positions for iCurrentWatermarkIndex.
            RefreshWatermarkLayerList();

            // Only an empty list turns overlays off. In that case the toggle is unchecked and
            // disabled and the saved layer count is set to zero.
            if (WatermarkList.Count == 0)
            {
                bOverlaysLoaded = false;
                checkBoxOverlays.Checked = false;
                checkBoxOverlays.Enabled = false;
                Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;
                // Persists the zeroed count to the user settings so the next launch starts with no
                // layers.
                Properties.Settings.Default.Save();
            }



        }

        /// <summary>
        /// Empties WatermarkList and the rows together so no row refers to a layer that no longer
        /// exists. It then disables both tabs' groups and applies the same overlay and settings
        /// reset used when the last layer is deleted.
        /// </summary>
        private void Clear_All_Watermarks()
        {
            WatermarkList.Clear();
            listView2.Items.Clear();
            EnableControls(WatermarkType.WTImage, false);
            EnableControls(WatermarkType.WTText, false);
            bOverlaysLoaded = false;
            checkBoxOverlays.Checked = false;
            checkBoxOverlays.Enabled = false;
            Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears every layer at once without asking the user to confirm.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            Clear_All_Watermarks();
        }

  
    }
}
