/*
 * Handles the main form's webcam, screen-camera resolution, tray-hiding, hotkey and
 * overlay-profile actions. Webcam and screen-camera changes share one pattern. They switch off
 * timerMixVideoAndPassToDriver, swap bitmaps or re-render into a preview handle, and then
 * re-enable a timer. Every choice is saved at once through Properties.Settings.Default.Save, so
 * the settings stay in step with the controls. Several steps are put off to one-shot timers that
 * switch themselves off on their first tick. Overlay profiles are written as INI-style text, with
 * [image N] and [text N] sections of key=value lines, and READ_VALUE reads single keys back from
 * such a file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.IO.Compression;
using System.Linq;

namespace ScreenCamera
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reconnects the webcam at the size picked in comboBoxWebcamResolutions. The combo text
        /// must have the form WIDTHxHEIGHT with integer parts. For example, "640x480" has 'x' at
        /// index 3, which gives Substring(0,3)="640" and Substring(4,3)="480". Text without 'x', or
        /// with parts that are not numbers, throws from Substring or int.Parse.
        /// </summary>
        private void Render_Webcam_According_To_Chosen_Resolution()
        {
            // Mixing stays off for the whole reconnect. Both exits below switch on the
            // reactivation timer instead of this one.
            timerMixVideoAndPassToDriver.Enabled = false;

            String sResoulutionChosen = comboBoxWebcamResolutions.Text;
            int i_x_index = sResoulutionChosen.IndexOf("x");
            String iNewWebcamCaptureWidth_String = sResoulutionChosen.Substring(0, i_x_index);
            String iNewWebcamCaptureHeight_String = sResoulutionChosen.Substring(i_x_index + 1, sResoulutionChosen.Length - (i_x_index + 1));
            int iNewWebcamCaptureWidth = int.Parse(iNewWebcamCaptureWidth_String);
            int iNewWebcamCaptureHeight = int.Parse(iNewWebcamCaptureHeight_String);
            // The parsed size is stored before the zero check, so a rejected 0-by-N choice is
            // still kept in these fields.
            i_current_webcam_capture_w = iNewWebcamCaptureWidth;
            i_current_webcam_capture_h = iNewWebcamCaptureHeight;

            // A zero dimension is refused before any connect attempt. The UI is put in the same
            // disconnected state as a failed connect.
            if (iNewWebcamCaptureWidth == 0 || iNewWebcamCaptureHeight == 0)
            {
                MessageBox.Show(serrorInvalidResolution);

                Properties.Settings.Default.bincludewebcam = false; // uncheck webcam stuff
                checkBoxWebcam.Enabled = false;

                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;

                checkBoxWebcam.Checked = false;

                timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
                return;
            }

            // Render_Webcam reports success as a bool, and that result becomes bWebcamConnected.
            bWebcamConnected = Render_Webcam(comboBoxVideoSource.Text, pictureBoxWebcam.Handle.ToInt64(), iNewWebcamCaptureWidth, iNewWebcamCaptureWidth, iNewWebcamCaptureHeight, iNewWebcamCaptureHeight);

            if (bWebcamConnected == false)
            {
                // error failed to connect
                System.Windows.Forms.MessageBox.Show(serrorFailedToConnect);


                Properties.Settings.Default.bincludewebcam = false; // uncheck webcam stuff
                checkBoxWebcam.Enabled = false;

                btnDisconnectWebcam.Enabled = false;
                buttonCameraProperties.Enabled = false;
                checkBoxWebcam.Checked = false;

            }
            else
            {
                // On success the webcam checkbox, disconnect button and properties button are all
                // enabled, and the include-webcam setting is turned on. This mirrors the failure
                // branch.
                Properties.Settings.Default.bincludewebcam = true;
                checkBoxWebcam.Enabled = true;

                btnDisconnectWebcam.Enabled = true;
                buttonCameraProperties.Enabled = true;
                checkBoxWebcam.Checked = true;

                Re_Order_Video_Sources(1);
            }

            // Reached on both the success and the failure path, so mixing always resumes through
            // this timer rather than directly.
            timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = true;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each resolution pick triggers a full webcam reconnect, including one caused by setting
        /// the index from code.
        /// </summary>
        private void comboBoxWebcamResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {
            Render_Webcam_According_To_Chosen_Resolution();


        }

        private void timerWebcamCaptureBitmapFromMemoryMappedFile_Tick(object sender, EventArgs e)
        {
            // Switches itself off on its first tick and does nothing else.
            timerWebcamCaptureBitmapFromMemoryMappedFile.Enabled = false; // not using this
        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void listView2_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {

        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout FormAbout_dialog = new FormAbout();
            FormAbout_dialog.ShowDialog();
        }



        private void updatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormUpdates FormUpdates_dialog = new FormUpdates();
            FormUpdates_dialog.ShowDialog();
        }



        /// <summary>
        /// Stops the webcam and resets its controls and setting. The preview of what goes to the
        /// driver is then replaced with a black frame at the current screen-camera resolution.
        /// </summary>
        private void btnDisconnectWebcam_Click(object sender, EventArgs e)
        {
            StopWebCamCapture();
            checkBoxWebcam.Enabled = false;
            checkBoxWebcam.Checked = false;

            btnDisconnectWebcam.Enabled = false;
            buttonCameraProperties.Enabled = false;

            Properties.Settings.Default.bincludewebcam = false;
            // Saved at once, so the webcam stays excluded after a restart.
            Properties.Settings.Default.Save();

            // The frame size comes from arrayScreenCameraResolutions at
            // i_index_closest_resolution, so that index must be valid here.
            Bitmap bmpBitmap = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
            Graphics graph = Graphics.FromImage(bmpBitmap);

            Rectangle ImageSize = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            graph.FillRectangle(blackBrush, ImageSize);

            blackBrush.Dispose();
            graph.Dispose();

            // The old preview image is disposed before the new one is assigned. The new bitmap
            // then belongs to the picture box until the next swap.
            if (pbDriverVideoOnWebcamTab.Image != null)
            {
                pbDriverVideoOnWebcamTab.Image.Dispose();
            }
            pbDriverVideoOnWebcamTab.Image = bmpBitmap;
        }

        /// <summary>
        /// Edits the text of the watermark at iCurrentWatermarkIndex through a modal dialog that is
        /// prefilled from textBox2. If the dialog returns with bok false, nothing is changed.
        /// </summary>
        private void button1_Click_2(object sender, EventArgs e)
        {
            WatermarkItem selected_item = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];

            FormEnterTextForWatermark frm = new FormEnterTextForWatermark();
            frm.sTextEntered = textBox2.Text;
            frm.ShowDialog();
            if (frm.bok == false)
                return;

            selected_item.m_sText = frm.sTextEntered;
            textBox2.Text = selected_item.m_sText;

        }

        /// <summary>
        /// Loads a dropped media file for movie playback. Only the first dropped path is used.
        /// </summary>
        private void pictureBoxDropMovie_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            int len = files.Length;

            int ii = 0; // only one file
            if (!Is_Valid_Audio_Extension(files[0]))
                return;

            // s_Media_File may be replaced below by a muted copy, so later steps always read it
            // rather than files[0].
            s_Media_File = files[ii];


            // if movie muted, create a new file with movie muted and change variable s_Media_File
            if (Properties.Settings.Default.bMuteMovieAudio == true)
            {
                // create a new movie file with audio muted
                string original_mute_file = s_Media_File;
                // The millisecond timestamp gives each muted copy its own name in s_Temp_Path.
                string s_date_time_string_mute = System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();
                string new_movie_file_mute = String.Format("{0}{1}.avi", this.s_Temp_Path, s_date_time_string_mute);


                // Builds an ffmpeg call that copies the streams without re-encoding (-c copy) and
                // drops the audio (-an). Both paths are wrapped in '#' marks and the whole command
                // in double quotes, in the form ExecuteFFmpegToLogFile receives.
                string ffmpeg_command_mute = "\"";
                ffmpeg_command_mute += "ffmpeg.exe"; // this is the command
                ffmpeg_command_mute += " -i ";
                ffmpeg_command_mute += "#";
                ffmpeg_command_mute += original_mute_file;
                ffmpeg_command_mute += "#";
                ffmpeg_command_mute += " -c copy -an ";
                ffmpeg_command_mute += "#";
                ffmpeg_command_mute += new_movie_file_mute;
                ffmpeg_command_mute += "#";
                ffmpeg_command_mute += "\"";


                ExecuteFFmpegToLogFile(ffmpeg_command_mute);

                // If ffmpeg produced no output file, playback falls back to the original file with
                // its sound.
                if (System.IO.File.Exists(new_movie_file_mute) == true)
                    s_Media_File = new_movie_file_mute;
            }


            // Resets the movie buttons so that only Play is enabled, then applies the saved flags
            // to the controls.
            Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            Properties.Settings.Default.bMovieButtonStopEnabled = false;
            Properties.Settings.Default.Save();
            Set_Movie_Buttons_According_To_Settings_Variables();

            m_Playback.FileName = s_Media_File;
            m_Playback.Stop();

            bVideoLoaded = true;
            checkBoxMovie.Enabled = true;

            // The duration string is turned into whole seconds, which set the position track bar's
            // range. For example, a 90-second file gives a Maximum of 90.
            sduration = GetMediaFileDuration(s_Media_File);
            idurationinseconds = Return_Seconds_From_Duration_Str(sduration);

            trackBarVideoPosition.Maximum = idurationinseconds;
        }

        /// <summary>
        /// Allows a copy drop only when the data carries files. Without this, DragDrop would never
        /// be raised.
        /// </summary>
        private void pictureBoxDropMovie_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Handles a user's choice of screen-camera resolution. Changes made from code set
        /// bForcedComboboxScreenCameraResolutionsSelect first, and the handler clears the flag and
        /// ignores that one event.
        /// </summary>
        private void comboBoxScreenCameraResolutions_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (bForcedComboboxScreenCameraResolutionsSelect == true)
            {
                bForcedComboboxScreenCameraResolutionsSelect = false;
                return;
            }

            // The mixing timer is off while bmpSlideshowMatrix is disposed and rebuilt, and it is
            // switched back on only after Render_Video.
            timerMixVideoAndPassToDriver.Enabled = false;

            String DeviceName_Video = "ScreenCamera Video Camera";

            i_index_closest_resolution = comboBoxScreenCameraResolutions.SelectedIndex;

            // The combo index doubles as the index into arrayScreenCameraResolutions, so the two
            // lists must stay in the same order.
            Properties.Settings.Default.iScreenCameraCameraResolutionIndex = i_index_closest_resolution;
            Properties.Settings.Default.Save();

            this.bmpSlideshowMatrix.Dispose();
            this.bmpSlideshowMatrix = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            Render_Video(DeviceName_Video, pbPreview.Handle.ToInt64(), arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y, arrayScreenCameraResolutions[i_index_closest_resolution].Y, pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Picks the screen-camera resolution closest to the working area of the monitor chosen for
        /// capture, then re-renders the preview at that size. ElementAt throws if the saved monitor
        /// index is past the number of screens.
        /// </summary>
        private void Reconnect_ScreenCamera_Closest_Resolution_To_Monitor()
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            String DeviceName_Video = "ScreenCamera Video Camera";
            bForcedComboboxScreenCameraResolutionsSelect = true;
            // WorkingArea leaves out the taskbar, so the size matched is smaller than the full
            // screen bounds.
            int screen_width = System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Width;
            int screen_height = System.Windows.Forms.Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Height;

            // Find_Closest_Resolution leaves its pick in i_index_closest_resolution, which is read
            // on the next line.
            Find_Closest_Resolution(screen_width, screen_height);
            Properties.Settings.Default.iScreenCameraCameraResolutionIndex = i_index_closest_resolution;
            Properties.Settings.Default.Save();


            // Setting SelectedIndex raises the combo event, which returns at once because of the
            // flag set above. If the index is already selected, no event fires, so the flag is
            // cleared here, or the user's next choice would be skipped.
            comboBoxScreenCameraResolutions.SelectedIndex = i_index_closest_resolution;
            bForcedComboboxScreenCameraResolutionsSelect = false;

            this.bmpSlideshowMatrix.Dispose();
            this.bmpSlideshowMatrix = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            Render_Video(DeviceName_Video, pbPreview.Handle.ToInt64(), arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y, arrayScreenCameraResolutions[i_index_closest_resolution].Y, pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Re-renders the screen-camera preview at the current i_index_closest_resolution without
        /// looking for a new one, and syncs the combo box to it.
        /// </summary>
        private void Reconnect_ScreenCamera()
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            String DeviceName_Video = "ScreenCamera Video Camera";


            bForcedComboboxScreenCameraResolutionsSelect = true;
            // Same flag rule as above.
            comboBoxScreenCameraResolutions.SelectedIndex = i_index_closest_resolution;
            bForcedComboboxScreenCameraResolutionsSelect = false;


            this.bmpSlideshowMatrix.Dispose();
            this.bmpSlideshowMatrix = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            Render_Video(DeviceName_Video, pbPreview.Handle.ToInt64(), arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y, arrayScreenCameraResolutions[i_index_closest_resolution].Y, pbPreview.Width, pbPreview.Height, pbPreview.Height);

            timerMixVideoAndPassToDriver.Enabled = true;


        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            Reconnect_ScreenCamera_Closest_Resolution_To_Monitor();
        }



        /// <summary>
        /// Hides the main form and all open toolbars, shows the tray icon and starts recording. The
        /// first time, a modal explanation dialog is shown first, and recording starts only after
        /// it is closed.
        /// </summary>
        private void Record_Start_And_Hide()
        {
            if (!Properties.Settings.Default.bShowedRecordAndHideExplanation)
            {
                FormDoubleClickOnIconToStopExplanation FormDoubleClickOnIconToStopExplanation_dialog = new FormDoubleClickOnIconToStopExplanation();
                FormDoubleClickOnIconToStopExplanation_dialog.ShowDialog();

            }

            // Each toolbar form may not have been created yet, so it is hidden only when not null.
            if (frmWebcamToolbar != null)
                frmWebcamToolbar.Hide();

            if (frmMovieToolbar != null)
                frmMovieToolbar.Hide();

            if (frmScreenCaptureFPSToolbar != null)
                frmScreenCaptureFPSToolbar.Hide();

            if (frmSlideshowSecondsIntervalToolbar != null)
                frmSlideshowSecondsIntervalToolbar.Hide();

            this.Hide();
            notifyIcon1.Visible = true;
            // Marks that the form is in the tray, so other code can tell how the window was
            // hidden.
            bHiddenInSystemTray = true;

            Record_Start();
        }


        /// <summary>
        /// Does the same as Record_Start_And_Hide but never shows the explanation dialog, so a
        /// hotkey press does not block on a modal window.
        /// </summary>
        private void Record_Start_And_Hide_Hotkey()
        {
            if (frmWebcamToolbar != null)
                frmWebcamToolbar.Hide();

            if (frmMovieToolbar != null)
                frmMovieToolbar.Hide();

            if (frmScreenCaptureFPSToolbar != null)
                frmScreenCaptureFPSToolbar.Hide();

            if (frmSlideshowSecondsIntervalToolbar != null)
                frmSlideshowSecondsIntervalToolbar.Hide();

            this.Hide();
            notifyIcon1.Visible = true;
            bHiddenInSystemTray = true;

            Record_Start();
        }

        private void btnRecordAndHide_Click(object sender, EventArgs e)
        {
            Record_Start_And_Hide();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        private void checkBoxShuffle_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged_1(object sender, EventArgs e)
        {

        }

        private void timerRefreshOverlaysAfterControlChange_Tick(object sender, EventArgs e)
        {

        }

        private void timerRefreshOverlaysAfterControlChangeStep2_Tick(object sender, EventArgs e)
        {

        }

        private void trackBar1_Scroll_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Brings the form back from the tray. If it was hidden by recording rather than by the
        /// Hide button, any recording that is not stopped ends first.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            if (bHiddenByButtonHide == false)
            {
                if (recorderStatus != RecordingStatus.Stopped)
                {
                    Record_Stop();
                }
            }

            this.Show();

            // Cleared after use, so the next tray restore treats the window as hidden by recording
            // unless the Hide button sets this again.
            bHiddenByButtonHide = false;

            // Restores the window state saved in bMaximized, since Show alone would leave the
            // state it had when hidden.
            if (bMaximized == true)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;

            notifyIcon1.Visible = false;
        }

        private void timerDisposeScreenCaptureBitmaps_Tick(object sender, EventArgs e)
        {
            timerDisposeScreenCaptureBitmaps.Enabled = false;
        }

        private void timerDisposeWebcamBitmaps_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cuts List_Movie_Captured_Images down to 20 entries and deletes the files for the removed
        /// entries. It only runs while the movie is included and the list holds at least 20
        /// entries.
        /// </summary>
        private void timerDisposeMovieBitmaps_Tick(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.bincludemovie == false)
                return;


            if (List_Movie_Captured_Images.Count < 20)
                return;

            // The timer is off while the loop runs and is switched back on at the end.
            timerDisposeMovieBitmaps.Enabled = false;

            // For example, 25 entries give end_of_cycle 5. The five entries at the tail are
            // deleted and 20 remain, and exactly 20 entries give no passes.
            int end_of_cycle = List_Movie_Captured_Images.Count - 20;

            for (int k = 0; k < end_of_cycle; k++)
            {
                string elem = List_Movie_Captured_Images.ElementAt(List_Movie_Captured_Images.Count - 1);
                try
                {
                    // Delete errors are ignored, and the entry is still removed from the list.
                    File.Delete(elem);
                }
                catch { };
                List_Movie_Captured_Images.RemoveLast();
            }

            timerDisposeMovieBitmaps.Enabled = true;
        }


        private void timerDisposeSlideshowBitmaps_Tick(object sender, EventArgs e)
        {
            timerDisposeSlideshowBitmaps.Enabled = false;
        }

        private void timerDisposeBitmapSentToDriver_Tick(object sender, EventArgs e)
        {
            timerDisposeBitmapSentToDriver.Enabled = false;
        }

        /// <summary>
        /// One-shot timer that starts the slideshow on its first tick.
        /// </summary>
        private void timerStartSlideShow_Tick(object sender, EventArgs e)
        {
            timerStartSlideShow.Enabled = false;
            Start_Slideshow();
        }

        /// <summary>
        /// Maps the combo index to a capital letter by adding 65, the code of 'A', so index 3 gives
        /// "D". A letter already used by another hotkey is refused.
        /// </summary>
        private void comboBoxHotkeyRecordAndHide_SelectedIndexChanged(object sender, EventArgs e)
        {

            string ch = char.ConvertFromUtf32(((int)(comboBoxHotkeyRecordAndHide.SelectedIndex + 65)));

            if ((ch == Properties.Settings.Default.HotkeyPause) || (ch == Properties.Settings.Default.HotkeyTakePicture) || (ch == Properties.Settings.Default.HotkeyStop) || (ch == Properties.Settings.Default.HotkeyRecord))
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);
                // Restores the saved letter. The saved string must not be empty, and setting
                // SelectedIndex raises this handler again with that letter, which then goes
                // through the same checks.
                int value_savediconic = Properties.Settings.Default.HotkeyRecordAndHide[0];
                comboBoxHotkeyRecordAndHide.SelectedIndex = (value_savediconic - 65);
            }
            else
            {
                Properties.Settings.Default.HotkeyRecordAndHide = char.ConvertFromUtf32(((int)(comboBoxHotkeyRecordAndHide.SelectedIndex + 65)));
                Properties.Settings.Default.Save();
            }
        }

        private void checkBoxScreenCaptureIncludeMouseCursor_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.bScreenCaptureIncluseMouseCursor = checkBoxScreenCaptureIncludeMouseCursor.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// One-shot timer that installs or removes the keyboard hook according to the bHotkeys
        /// setting.
        /// </summary>
        private void timerSetKeyboardHook_Tick(object sender, EventArgs e)
        {
            timerSetKeyboardHook.Enabled = false;
            SetKeyboardHook(Properties.Settings.Default.bHotkeys);
        }

        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Prevent selection of a disabled tab.
            // if the requested tab is disabled
            if (e.TabPage.Enabled == false)
            {
                // Cancel the tab selection operation.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves the watermark list as a text profile with one section per item. Image and text
        /// items are counted apart, so the section names are [image0], [image1]... and [text0],
        /// [text1].... Items of any other type are left out, and an empty list returns before any
        /// dialog opens.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (WatermarkList.Count == 0)
                return;

            // save profile for this tab

            string data = "";
            string line = "";
            int i_text_counter = 0;
            int i_image_counter = 0;
            string name_image_counter;
            string name_text_counter;

            foreach (WatermarkItem item in WatermarkList)
            {
                if (item.m_type == WatermarkType.WTImage)
                {
                    name_image_counter = String.Format("[image{0}]", i_image_counter);
                    data += name_image_counter + "\n";
                    i_image_counter++;

                    // Each line is key=value ending in "\n", and the position enum is written as
                    // its integer. READ_VALUE splits at the first '=', so a value may itself
                    // contain '='.
                    line = String.Format("m_sName={0}", item.m_sName); line += "\n"; data += line;
                    line = String.Format("m_sImagePath={0}", item.m_sImagePath); line += "\n"; data += line;
                    line = String.Format("m_Position={0}", (int)item.m_Position); line += "\n"; data += line;
                    line = String.Format("m_X_Offset={0}", item.m_X_Offset); line += "\n"; data += line;
                    line = String.Format("m_Y_Offset={0}", item.m_Y_Offset); line += "\n"; data += line;
                    line = String.Format("m_Size={0}", item.m_Size); line += "\n"; data += line;
                    line = String.Format("m_Transparency={0}", item.m_Transparency); line += "\n"; data += line;
                    line = String.Format("I_Width_Percent={0}", item.I_Width_Percent); line += "\n"; data += line;
                }
                else if (item.m_type == WatermarkType.WTText)
                {
                    name_text_counter = String.Format("[text{0}]", i_text_counter);
                    data += name_text_counter + "\n";
                    i_text_counter++;

                    line = String.Format("m_sName={0}", item.m_sName); line += "\n"; data += line;
                    line = String.Format("m_sText={0}", item.m_sText); line += "\n"; data += line;
                    // Booleans are written as "True" or "False".
                    line = String.Format("m_b_Text_Bold={0}", item.m_b_Text_Bold); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Italic={0}", item.m_b_Text_Italic); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Underline={0}", item.m_b_Text_Underline); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Strikeout={0}", item.m_b_Text_Strikeout); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Background={0}", item.m_b_Text_Background); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Stroke={0}", item.m_b_Text_Stroke); line += "\n"; data += line;
                    line = String.Format("m_b_Text_Border={0}", item.m_b_Text_Border); line += "\n"; data += line;

                    Color c;
                    // Each color is rebuilt from R, G and B only, so alpha is always written as
                    // 255. Color.ToString then writes the form "Color [A=255, R=.., G=.., B=..]".
                    c = Color.FromArgb(item.m_color_Text_Face.R, item.m_color_Text_Face.G, item.m_color_Text_Face.B);
                    line = String.Format("m_color_Text_Face={0}", c.ToString()); line += "\n"; data += line;
                    c = Color.FromArgb(item.m_color_Text_Background.R, item.m_color_Text_Background.G, item.m_color_Text_Background.B);
                    line = String.Format("m_color_Text_Background={0}", c.ToString()); line += "\n"; data += line;
                    c = Color.FromArgb(item.m_color_Text_Stroke.R, item.m_color_Text_Stroke.G, item.m_color_Text_Stroke.B);
                    line = String.Format("m_color_Text_Stroke={0}", c.ToString()); line += "\n"; data += line;
                    c = Color.FromArgb(item.m_color_Text_Border.R, item.m_color_Text_Border.G, item.m_color_Text_Border.B);
                    line = String.Format("m_color_Text_Border={0}", c.ToString()); line += "\n"; data += line;

                    line = String.Format("m_font_index={0}", item.m_font_index); line += "\n"; data += line;
                    line = String.Format("m_rotation_angle={0}", item.m_rotation_angle); line += "\n"; data += line;


                    line = String.Format("m_Position={0}", (int)item.m_Position); line += "\n"; data += line;
                    line = String.Format("m_X_Offset={0}", item.m_X_Offset); line += "\n"; data += line;
                    line = String.Format("m_Y_Offset={0}", item.m_Y_Offset); line += "\n"; data += line;
                    line = String.Format("m_Size={0}", item.m_Size); line += "\n"; data += line;
                    line = String.Format("m_Transparency={0}", item.m_Transparency); line += "\n"; data += line;
                    line = String.Format("I_Width_Percent={0}", item.I_Width_Percent); line += "\n"; data += line;
                }
            }


            SaveFileDialog saveFile = new SaveFileDialog();
            string sstampprofile2;
            // The suggested file name is sstampprofile with spaces turned into hyphens.
            sstampprofile2 = sstampprofile.Replace(" ", "-");
            // set a default file name
            saveFile.FileName = sstampprofile2 + ".txt";
            // set filters - this can be done in properties as well
            saveFile.Filter = "Txt files (*.txt)|*.txt";

            // Cancelling the dialog writes nothing and leaves the success tip hidden.
            if (saveFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            using (var robot = new StreamWriter(saveFile.FileName))
            {
                robot.Write(data);
                robot.Close();
            }

            // Shows the success tip, and timerHideTipSucess is switched on to hide it later.
            tipSuccess.Visible = true;
            timerHideTipSucess.Enabled = true;
        }

        /// <summary>
        /// Loads an overlay profile. Existing watermarks are cleared only after a file is
        /// confirmed, so cancelling keeps them.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            OpenFileDialog saveFile = new OpenFileDialog();
            string sstampprofile2;
            sstampprofile2 = sstampprofile.Replace(" ", "-");
            // set a default file name
            saveFile.FileName = sstampprofile2 + ".txt";
            // set filters - this can be done in properties as well
            saveFile.Filter = "Txt files (*.txt)|*.txt";


            if (saveFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // first delete all things..

            Clear_All_Watermarks();

            string fileName = saveFile.FileName;

            // The path is passed through sfileinitoopenofoverlayprofile to the tick of
            // timerOpenOverlayProfileIniFile, which does the reading.
            sfileinitoopenofoverlayprofile = fileName;
            timerOpenOverlayProfileIniFile.Enabled = true; // cannot continue here, or controls may bypass there code
        }

        /// <summary>
        /// First of two ticks that bring the detached draw toolbar to the front. The toolbar's
        /// TopMost value is recorded, then it is forced to true, and step 2 runs on a later tick.
        /// </summary>
        private void timerShowDrawToolbarStep1_Tick(object sender, EventArgs e)
        {

            timerShowDrawToolbarStep1.Enabled = false;
            bfrmDrawToolbarDettachedTopMostBeforeCallToShow = frmDrawToolbarDettached.TopMost;

            frmDrawToolbarDettached.TopMost = true;

            timerShowDrawToolbarStep2.Enabled = true;
        }

        private void timerShowDrawToolbarStep2_Tick(object sender, EventArgs e)
        {
            timerShowDrawToolbarStep2.Enabled = false;
            // A toolbar that was already topmost is left that way, and only the saved flag is
            // reset.
            if (bfrmDrawToolbarDettachedTopMostBeforeCallToShow == true)
            {
                bfrmDrawToolbarDettachedTopMostBeforeCallToShow = false; // necessary i think
                return;
            }
            // Errors from setting TopMost are ignored.
            try
            {
                frmDrawToolbarDettached.TopMost = false;
            }
            catch { };
        }

        /// <summary>
        /// Same two-step bring-to-front as the draw toolbar, applied to the detached camera window.
        /// </summary>
        private void timerfrmCameraDettachedShowAfterCallStep1_Tick(object sender, EventArgs e)
        {
            timerfrmCameraDettachedShowAfterCallStep1.Enabled = false;
            bfrmCameraDettachedTopMostBeforeCallToShow = frmCameraDettached.TopMost;

            frmCameraDettached.TopMost = true;

            timerfrmCameraDettachedShowAfterCallStep2.Enabled = true;
        }

        private void timerfrmCameraDettachedShowAfterCallStep2_Tick(object sender, EventArgs e)
        {
            timerfrmCameraDettachedShowAfterCallStep2.Enabled = false;
            if (bfrmCameraDettachedTopMostBeforeCallToShow == true)
            {
                bfrmCameraDettachedTopMostBeforeCallToShow = false;
                return;
            }
            try
            {
                frmCameraDettached.TopMost = false;
            }
            catch { };
        }

        private void tabPage6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the value of KEY in [SECTION] of an INI-style file, reading the whole file on
        /// each call. A line counts as a header only if it starts with '[' and ends with ']'.
        /// Matching is exact and case-sensitive, with no trimming, and the first match wins. For
        /// example, the line "m_sText=a=b" under [text0] gives "a=b" for KEY "m_sText".
        /// </summary>
        public string READ_VALUE(string SECTION, string KEY, string PATH, string DEFAULT_VALUE = "")
        {
            string[] ini_lines = File.ReadAllLines(@PATH);
            string currentSection = "";
            foreach (string line in ini_lines)
            {
                // Lines before the first header never match, because the empty currentSection
                // never equals "[SECTION]".
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    currentSection = line;
                }
                else if (currentSection.Equals(string.Format("[{0}]", SECTION)))
                {
                    string[] keyValue = line.Split(new char[] { '=' }, 2);

                    if (keyValue.Length >= 1 && keyValue[0] == KEY)
                    {
                        // A key line with no '=' splits into one part and returns DEFAULT_VALUE. A
                        // missing key or section also falls through to DEFAULT_VALUE.
                        return keyValue.Length < 2 ? DEFAULT_VALUE : keyValue[1];
                    }
                }
            }
            return DEFAULT_VALUE;
        }//end of ReadValue
    }



}
