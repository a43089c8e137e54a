/*
 * Runs the main form's media sources and recording controls: closing the form, listing webcam
 * resolutions, loading and playing a movie, building slideshow image lists, choosing folders and
 * hotkey letters, picking one video source, and starting or resuming a recording. A movie is
 * picked in button3_Click, and that enables checkBoxMovie, whose handler calls Play_Movie.
 * Playback state in audioPlayerStatus decides whether Play_Movie rewinds, whether the track bar
 * may seek, and whether the timer tick moves the bar. bForcedTrackBar1ValueChange marks the bar
 * changes the code makes itself, so trackBarVideoPosition_ValueChanged can tell them from the
 * user's seeks. Button states and choices are written to Properties.Settings.Default and saved at
 * once, and the movie buttons are then read back from those settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Manina.Windows.Forms;
using System.Media;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;

// #hotkeys #SlimDX
using SlimDX.DirectInput;
using Keyboard = SlimDX.DirectInput.Keyboard;

namespace ScreenCamera
{
    public partial class Form1 : Form
    {
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The driver is released before the floating toolbar forms are closed; each toolbar is
            // closed only if it was created, since the field is null otherwise.
            ReleaseDriver();

            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Close();
            }

            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Close();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Close();
            }

            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Close();
            }

            // Leaving Cancel false lets the main form finish closing after the cleanup above.
            e.Cancel = false;

            return;
        }

        // #webcam
        private void comboBoxVideoSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The 4000-character capacity is also passed as the buffer size, so the native
            // enumerator knows how much it may write.
            StringBuilder Res_List = new StringBuilder(4000);
            Enumerate_Webcam_Resolutions(comboBoxVideoSource.Text, Res_List, Res_List.Capacity);

            comboBoxWebcamResolutions.Items.Clear();

            String ResList_Str = Res_List.ToString();

            // Starting at 10000 rather than -1 only lets the loop run once; the real value comes
            // from the first IndexOf.
            int i = 10000;
            int i_start = 0;
            String Res;
            while (i != -1)
            {
                // The reply is a list of entries that each end with a semicolon:
                // "640x480;1280x720;" gives two items, and any text after the last semicolon is
                // dropped.
                i = ResList_Str.IndexOf(";", i_start);
                if (i == -1)
                {
                    break;
                }

                // The entry runs from just past the previous semicolon up to this one, so with
                // "640x480;1280x720;" the second pass takes Substring(8, 8), which is "1280x720".
                Res = ResList_Str.Substring(i_start, i - i_start);

                comboBoxWebcamResolutions.Items.Add(Res);

                i_start = i + 1;
            }
            // A source that reports no resolutions leaves the list empty, with nothing to select.
            if (comboBoxWebcamResolutions.Items.Count > 0)
            {
                comboBoxWebcamResolutions.SelectedIndex = 0;
            }

            return;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {


            return;
        }

        private void buttonCameraProperties_Click(object sender, EventArgs e)
        {
            // The settings dialog is shown only while a webcam is connected; otherwise the click
            // does nothing.
            if (bWebcamConnected == false)
            {
                return;
            }

            // The form's window handle is passed as a 64-bit number so the settings dialog can be
            // tied to this window.
            ShowWebcamSettingsDialog((Int64)(this.Handle));
            return;
        }

        private void buttonVideoProperties_Click(object sender, EventArgs e)
        {


            return;
        }

        // #media file
        public bool Is_Valid_Image_Extension(string sfile)
        {
            // Returns true when the text after the last dot is one of JPG, PNG, GIF, BMP, TIF or
            // TIFF, in any letter case.
            int i_point, i_extension_length;

            string s_extension, s_image_extensions, s_temp;

            bool b_condition;

            b_condition = false;

            // find where extension starts
            i_point = sfile.Length - 1;
            i_extension_length = 0;
            // Walks back from the last character until it reaches a dot, counting the extension's
            // length. For "a.jpg" the loop ends at index 1 with a length of 3.
            while (sfile.Substring(i_point, 1) != ".")
            {
                i_point--;
                // if -1 file has no extension
                if (i_point == -1)
                {
                    // If the scan runs past the first character without finding a dot, the name
                    // has no extension and is rejected.
                    return false;
                }

                i_extension_length++;
            }

            // get the extension
            s_extension = sfile.Substring(i_point + 1, i_extension_length).ToUpper();

            s_image_extensions = ";JPG;PNG;GIF;BMP;TIF;TIFF;";
            // Wrapping the extension in semicolons makes only whole entries match: "TIF" matches
            // ";TIF;" but not the start of ";TIFF;", and "PEG" does not match inside ";MPEG;".
            s_temp = ";" + s_extension + ";";
            i_point = s_image_extensions.IndexOf(s_temp);
            if (i_point >= 0)
            {
                b_condition = true;
            }

            return b_condition;
        }

        public bool Is_Valid_Audio_Extension(string sfile)
        {
            // Uses the same last-dot scan as Is_Valid_Image_Extension, but checks the extension
            // against the video container list below. button3_Click uses it to accept or reject
            // the chosen movie.
            int i_point, i_extension_length;

            string s_extension, s_audio_extensions, s_temp;

            bool b_condition;

            b_condition = false;

            // find where extension starts
            i_point = sfile.Length - 1;
            i_extension_length = 0;
            while (sfile.Substring(i_point, 1) != ".")
            {
                i_point--;
                // if -1 file has no extension
                if (i_point == -1)
                {
                    return false;
                }

                i_extension_length++;
            }

            // get the extension
            s_extension = sfile.Substring(i_point + 1, i_extension_length).ToUpper();

            // This list matches the extensions offered by the movie file dialog in button3_Click.
            // The semicolon wrapping keeps "MPEG" from matching "MPEG-4".
            s_audio_extensions = ";WMV;MOV;MPG;MPEG;MPE;AVI;ASF;ASX;QT;MP4;MPEG-4;FLV;TS;3GP;FLI;M1V;M2V;MJPG;";
            s_temp = ";" + s_extension + ";";
            i_point = s_audio_extensions.IndexOf(s_temp);
            if (i_point >= 0)
            {
                b_condition = true;
            }

            return b_condition;
        }

        // http://ffmpeg.org/ffmpeg.html
        // http://ffmpeg.org/ffmpeg-all.html
        // https://github.com/FFmpeg/FFmpeg/tree/master/tools
        // http://ffmpeg.org/ffmpeg-formats.html#mov_002c-mp4_002c-ismv

        // #media file
        public void ExecuteFFmpegToLogFile(string sCmd)
        {
            string sffmpeg, sEXE;

            // The process that is started is the program in s_Proxyffmpeg_File, and the whole
            // command text goes to it as its arguments.
            sffmpeg = s_Proxyffmpeg_File;

            sEXE = sffmpeg;

            var proc1 = new ProcessStartInfo();

            proc1.UseShellExecute = false;
            // With shell execute off and no window, the helper runs hidden and its output is not
            // redirected here.
            proc1.CreateNoWindow = true;

            proc1.FileName = sEXE;
            proc1.Arguments = sCmd;
            Process process;
            process = new System.Diagnostics.Process();
            process.StartInfo = proc1;
            process.Start();
            // This blocks the calling UI thread until the helper exits. GetMediaFileDuration
            // depends on that, because it reads the helper's output file right after this returns.
            process.WaitForExit();

            int iExitCode;
            iExitCode = process.ExitCode;
            // The exit code is read before Dispose, because the Process object cannot be queried
            // after it is disposed.
            process.Dispose();
        }

        public string GetMediaFileDuration(string sfile)
        {
            string sCmd, sContent, sTime;
            int i_Start, i_Length;

            // The whole command, program name included, is built as one quoted string, with the
            // media path set between # marks. The helper gets this text exactly as built.
            sCmd = "\"";
            sCmd = sCmd + "ffmpeg.exe";
            sCmd = sCmd + " -i ";
            sCmd = sCmd + "#";
            sCmd = sCmd + sfile;
            sCmd = sCmd + "#";
            sCmd = sCmd + "\"";

            ExecuteFFmpegToLogFile(sCmd);

            // After the helper has finished, the duration is taken from the text of
            // s_Settings_File rather than from a return value.
            sContent = File.ReadAllText(s_Settings_File);
            i_Start = sContent.IndexOf("Duration:");

            // Adding 10 skips the nine characters of "Duration:" and the space after them. Taking
            // 11 characters then keeps a value such as "00:01:06.64".
            i_Start += 10;
            i_Length = 11;

            // sContent = 00:00:06.64
            sTime = sContent.Substring(i_Start, i_Length);

            return sTime;
        }

        public int Return_Seconds_From_Duration_Str(string sduration)
        {
            string sHour, sMinute, sSecond;
            int iHour, iMinute, iSecond;
            int iDurationInSeconds;

            // The fixed offsets expect "HH:MM:SS" at the start. Hours come from characters 0 to 1,
            // minutes from 3 to 4 and seconds from 6 to 7, so fractions of a second are dropped.
            sHour = sduration.Substring(0, 2);
            sMinute = sduration.Substring(3, 2);
            sSecond = sduration.Substring(6, 2);

            try
            {
                iHour = System.Int32.Parse(sHour);
                iMinute = System.Int32.Parse(sMinute);
                iSecond = System.Int32.Parse(sSecond);

                // For "00:01:06.64" this gives 0*3600 + 1*60 + 6 = 66 seconds.
                iDurationInSeconds = (iHour * 60 * 60) + (iMinute * 60) + iSecond;
            }
            catch
            {
                // If any part fails to parse as a number, the result is -1 instead of an
                // exception.
                iDurationInSeconds = -1;
            }

            return iDurationInSeconds;
        }

        // #movie
        private void button3_Click(object sender, EventArgs e)
        {
            String[] arrFiles;
            String sFilterAllSupported;

            // The first filter entry combines every movie extension, then one entry follows for
            // each extension. Keep it matched with the list in Is_Valid_Audio_Extension, or files
            // the dialog offers will be rejected.
            sFilterAllSupported = "All Supported ( *.WMV;*.MOV;*.MPG;*.MPEG;*.MPE;*.AVI;*.ASF;";
            sFilterAllSupported += "*.ASX;*.QT;*.MP4;*.MPEG-4;*.FLV;*.TS;*.3GP;*.FLI;*.M1V;*.M2V;*.MJPG )|*.WMV;*.MOV;*.MPG;";
            sFilterAllSupported += "*.MPEG;*.MPE;*.AVI;*.ASF;*.ASX;*.QT;*.MP4;*.MPEG-4;*.FLV;*.TS;*.3GP;*.FLI;*.M1V;*.M2V;";
            sFilterAllSupported += "*.MJPG|";
            sFilterAllSupported += @"Windows Media Video ( *.WMV )|*.WMV|QuickTime ( *.MOV )|*.MOV|";
            sFilterAllSupported += @"MPEG Video ( *.MPG )|*.MPG|MPEG Video ( *.MPEG )|*.MPEG|MPEG Video ( *.MPE )|*.MPE|";
            sFilterAllSupported += @"Windows Video ( *.AVI )|*.AVI|ASF Video ( *.ASF )|*.ASF|ASX Video";
            sFilterAllSupported += @"( *.ASX )|*.ASX|QT ( *.QT )|*.QT|MP4 ( *.MP4 )|*.MP4|MPEG-4 ( *.MPEG-4 )|*.MPEG-4|";
            sFilterAllSupported += @"FLV ( *.FLV )|*.FLV|";
            sFilterAllSupported += @"TS ( *.TS )|*.TS|3GP ( *.3GP )|*.3GP|FLI ( *.FLI )|*.FLI|M1V ( *.M1V )|*.M1V|M2V ( *.M2V )|*.M2V|MJPG ( *.MJPG )|*.MJPG||";

            OpenFileDialog op1 = new OpenFileDialog();

            op1.Filter = sFilterAllSupported;

            // With Multiselect off, FileNames holds one path, so only index 0 is used below.
            op1.Multiselect = false;
            if (op1.ShowDialog() == DialogResult.OK)
            {
                arrFiles = op1.FileNames;

                int iQuantFiles;
                iQuantFiles = arrFiles.Length;

                int i;
                i = 0;

                // first test if extension is audio
                if (Is_Valid_Audio_Extension(arrFiles[i]) == false)
                {
                    return;
                }
                else
                {
                    s_Media_File = arrFiles[i];
                    // When audio is muted, the helper copies the streams without audio into a new
                    // .avi in s_Temp_Path, named by the current time to the millisecond.
                    if (Properties.Settings.Default.bMuteMovieAudio)
                    {
                        // digest the movie without audio to pass to the simulator to process
                        string s_original_file_dest = s_Media_File;
                        // create a new file name for this destination audio
                        string sMomentWithSeconds = System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();
                        string s_file_dest_no_sound = String.Format("{0}{1}.avi", s_Temp_Path, sMomentWithSeconds);

                        string sCmd = "\"";
                        sCmd += "ffmpeg.exe";
                        sCmd += " -i ";
                        sCmd += "#";
                        sCmd += s_original_file_dest;
                        sCmd += "#";
                        sCmd += " -c copy -an ";
                        sCmd += "#";
                        sCmd += s_file_dest_no_sound;
                        sCmd += "#";
                        sCmd += "\"";
                        ExecuteFFmpegToLogFile(sCmd);

                        // if file exists
                        if (File.Exists(s_file_dest_no_sound))
                        {
                            s_Media_File = s_file_dest_no_sound;
                        }
                    }

                    // A newly loaded movie can be played but not paused or stopped; these flags
                    // are saved and then applied to the buttons.
                    Properties.Settings.Default.bMovieButtonPlayEnabled = true;
                    Properties.Settings.Default.bMovieButtonPauseEnabled = false;
                    Properties.Settings.Default.bMovieButtonStopEnabled = false;
                    Properties.Settings.Default.Save();

                    Set_Movie_Buttons_According_To_Settings_Variables();

                    // Stop after setting FileName puts the player at rest on the new file, and
                    // audioPlayerStatus is left for Play_Movie to act on.
                    m_Playback.FileName = s_Media_File;
                    m_Playback.Stop();
                    bVideoLoaded = true;
                    // The movie source checkbox stays disabled until a movie has been loaded here.
                    checkBoxMovie.Enabled = true;

                    sduration = GetMediaFileDuration(s_Media_File);
                    idurationinseconds = Return_Seconds_From_Duration_Str(sduration);

                    // The track bar works in whole seconds, so a 66-second movie gives a range of
                    // 0 to 66.
                    trackBarVideoPosition.Maximum = idurationinseconds;
                }
            }

            return;
        }

        /// <summary>
        /// Copies the three saved movie-button flags onto the Play, Pause and Stop buttons. Callers
        /// save the flags first, so the buttons and the saved settings agree.
        /// </summary>
        private void Set_Movie_Buttons_According_To_Settings_Variables()
        {
            buttonPlay.Enabled = Properties.Settings.Default.bMovieButtonPlayEnabled;
            buttonPause.Enabled = Properties.Settings.Default.bMovieButtonPauseEnabled;
            buttonStopReproduction.Enabled = Properties.Settings.Default.bMovieButtonStopEnabled;

            return;
        }

        private void Play_Movie()
        {
            int i_desired_position_in_seconds;

            i_desired_position_in_seconds = 0;

            // Only a stopped movie resets the bar to 0; a paused movie keeps its bar position.
            if (audioPlayerStatus == PlayingStatus.pyIdle)
            {
                // set track value to 0
                bForcedTrackBar1ValueChange = true;
                // The flag is raised first so that trackBarVideoPosition_ValueChanged treats this
                // change as the program's own and does not seek.
                trackBarVideoPosition.Value = i_desired_position_in_seconds;
                // An unchanged value raises no event: clear the flag, or the user's next seek is skipped.
                bForcedTrackBar1ValueChange = false;
            }

            // *** play
            m_Playback.Start();

            // Resuming from pause keeps the current position. Any other start seeks to 0, because
            // the playback position counts 10,000,000 units per second.
            if (audioPlayerStatus != PlayingStatus.pyPaused)
            {
                // put position to beginning
                m_Playback.Position = i_desired_position_in_seconds * 10000000;
            }

            // The status has to be set to playing before the timers start, because the tick and
            // seek handlers ignore everything unless the movie is playing.
            audioPlayerStatus = PlayingStatus.pyPlaying;

            Properties.Settings.Default.bMovieButtonPlayEnabled = false;
            Properties.Settings.Default.bMovieButtonPauseEnabled = true;
            Properties.Settings.Default.bMovieButtonStopEnabled = true;
            Properties.Settings.Default.Save();

            Set_Movie_Buttons_According_To_Settings_Variables();

            // start clock to control movie length
            timerCheckVideoPlayingTime.Enabled = true;

            // #bitmap
            timerGetMovieBitmap.Interval = 2000; // dispare 2nd movie bitmap after 2 seconds to speed up
            // This flag marks that the next bitmap grab is the first one of this play.
            bFirstTimeGetBitmapMovie = true;
            timerGetMovieBitmap.Enabled = true;

            // as objects are queued up destroy after a while
            timerDisposeMovieBitmaps.Enabled = true;

            return;
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            Play_Movie();

            return;
        }

        // #movie
        private void StopMovie()
        {
            // *** stop
            m_Playback.Stop();
            audioPlayerStatus = PlayingStatus.pyIdle;

            // This stops only the end-of-movie check. The bitmap timers are left running, and
            // Stop_Movie turns them off.
            timerCheckVideoPlayingTime.Enabled = false;

            return;
        }

        private void trackBarVideoPosition_ValueChanged(object sender, EventArgs e)
        {
            long i_desired_position;

            // ignore changes made by the program itself
            if (bForcedTrackBar1ValueChange)
            {
                // The program sets this flag just before it changes the value itself, so that one
                // event is skipped and the flag is cleared for the next one.
                bForcedTrackBar1ValueChange = false;
                return;
            }

            // Seeking works only while the movie plays; moving the bar while paused or stopped
            // changes nothing in the player.
            if (audioPlayerStatus != PlayingStatus.pyPlaying)
            {
                return;
            }

            i_desired_position = trackBarVideoPosition.Value;
            // Seconds on the bar become player units: a value of 33 gives 330,000,000.
            i_desired_position = i_desired_position * 10000000;
            m_Playback.Position = i_desired_position;

            return;
        }

        // #movie
        private void timerCheckVideoPlayingTime_Tick(object sender, EventArgs e)
        {
            // not playing
            if (audioPlayerStatus != PlayingStatus.pyPlaying)
            {
                return;
            }

            // get position converted to seconds
            long l_current_position_in_seconds;
            // Integer division drops the fraction, so 65.9 seconds is read as 65.
            l_current_position_in_seconds = m_Playback.Position / 10000000L;
            // With a maximum of 66 the movie ends once 66 whole seconds are reported, since 66 >
            // 65. The last second of the bar is never set by this tick.
            if (l_current_position_in_seconds > (trackBarVideoPosition.Maximum - 1))
            {
                // reached end of movie
                // stop directshow
                Stop_Movie();

                // restart movie automatically if looping is on
                if (Properties.Settings.Default.bLoopMovie)
                {
                    // Looping is not started here. A separate timer does it, after Stop_Movie has
                    // reset the state to idle, so that Play_Movie will restart from 0.
                    timerLoopMovie.Enabled = true;
                }
            }
            else
            {
                //  print position in track bar position
                bForcedTrackBar1ValueChange = true;
                trackBarVideoPosition.Value = (int)l_current_position_in_seconds;
                // An unchanged value raises no event: clear the flag, or the user's next seek is skipped.
                bForcedTrackBar1ValueChange = false;
            }


            return;
        }

        private void Pause_Movie()
        {
            // #bitmap
            // don't send bitmaps anymore to driver
            timerGetMovieBitmap.Enabled = false;
            timerDisposeMovieBitmaps.Enabled = false;

            // *** pause
            m_Playback.Pause();
            // Setting the status to paused makes the next Play_Movie resume here instead of
            // seeking to 0, and it blocks track bar seeks until then.
            audioPlayerStatus = PlayingStatus.pyPaused;

            Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            Properties.Settings.Default.bMovieButtonStopEnabled = false;
            Properties.Settings.Default.Save();

            Set_Movie_Buttons_According_To_Settings_Variables();

            return;
        }

        private void buttonPause_Click(object sender, EventArgs e)
        {
            Pause_Movie();

            return;

        }

        /// <summary>
        /// This is the full stop: it ends bitmap grabbing and disposal, calls StopMovie for the
        /// player and the end check, and then puts back the buttons for a loaded but stopped movie.
        /// </summary>
        private void Stop_Movie()
        {
            // #bitmap
            // don't send bitmaps anymore to driver
            timerGetMovieBitmap.Enabled = false;
            timerDisposeMovieBitmaps.Enabled = false;

            StopMovie();

            Properties.Settings.Default.bMovieButtonPlayEnabled = true;
            Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            Properties.Settings.Default.bMovieButtonStopEnabled = false;
            Properties.Settings.Default.Save();

            Set_Movie_Buttons_According_To_Settings_Variables();

            return;
        }

        /// <summary>
        /// Seeks to a percentage of the movie length, but only while playing.
        /// </summary>
        private void Position_Movie_0_to_100_Percentage(int iperc)
        {
            // not playing
            if (audioPlayerStatus != PlayingStatus.pyPlaying)
            {
                return;
            }

            long i_desired_position;
            // The product is formed before dividing, so a 66-second movie at 50 percent gives 3300
            // / 100 = 33 seconds, which is then turned into player units.
            i_desired_position = trackBarVideoPosition.Maximum * iperc / 100;
            i_desired_position = i_desired_position * 10000000;
            m_Playback.Position = i_desired_position;

            return;
        }

        private void Send_Position_Movie_0_to_100_Percentage_Back_To_Movie_Toolbar()
        {
            // not playing
            if (audioPlayerStatus != PlayingStatus.pyPlaying)
            {
                return;
            }

            int i_current_position_perc;
            // This gives the bar position as a whole percentage of the length; 33 of 66 seconds
            // gives 50.
            i_current_position_perc = ((trackBarVideoPosition.Value * 100) / trackBarVideoPosition.Maximum);
            // 0x0111 is WM_COMMAND
            PostMessage(new IntPtr(hWndMovieToolbar), 0x0111u,
                WM_COMMAND_INFORM_POSITION_MOVIE, i_current_position_perc);

            return;
        }

        private void buttonStopReproduction_Click(object sender, EventArgs e)
        {
            Stop_Movie();

            return;

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The dialog is reset to multiple selection with no file name before it opens. The
            // chosen images are added to those already in the list, not put in their place.
            openFileDialog1.Multiselect = true;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Image files (*.jpg;*.png;*.bmp;*.gif;*.tiff)|*.jpg;*.png;*.bmp;*.gif;*.tiff|jpg (*.jpg)|*.jpg|png (*.png)|*.png|bmp (*.bmp)|*.bmp|gif (*.gif)|*.gif|tiff (*.tiff)|*.tiff";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                imageListView1.Items.AddRange(openFileDialog1.FileNames);
                // The first item is selected and the slideshow source is enabled only when the
                // list holds at least one image.
                if (imageListView1.Items.Count() > 0)
                {
                    imageListView1.Items[0].Selected = true;

                    checkBoxSlideshow.Enabled = true;
                    bSlideshowLoaded = true;
                }
            }

            return;
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // retain last folder path
            if (Properties.Settings.Default.Last_Folder_Chosen_By_User.Length > 0)
            {
                folderBrowserDialog1.SelectedPath = Properties.Settings.Default.Last_Folder_Chosen_By_User;
            }

            String sFolderSelected;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // grab folder name
                sFolderSelected = folderBrowserDialog1.SelectedPath;

                // Only a confirmed choice is saved as the last folder; Cancel leaves the stored
                // folder as it was.
                Properties.Settings.Default.Last_Folder_Chosen_By_User = sFolderSelected;
                Properties.Settings.Default.Save();
            }
            else
            {
                // cancel opening folder
                return;
            }

            // grab all files in folder
            String[] sOriginalFileList = Directory.GetFiles(sFolderSelected);
            int iQuantFiles = sOriginalFileList.Length;

            int i;
            i = 0;

            // create huge list with all files grabbed, final list will be shorter because not all files are being crapped
            String[] arrFiles = new String[iQuantFiles];

            // scan all files in folder
            int j;
            j = 0;
            while (i < iQuantFiles)
            {
                if (Is_Valid_Image_Extension(sOriginalFileList[i]) == false)
                {
                    i++;
                    continue;
                }
                else
                {
                    arrFiles[j] = sOriginalFileList[i];
                    j++;
                }

                i++;
            }

            // count how many images captured
            i = 0;
            // Counting stops at the first null slot, where reading Length throws, or at the end of
            // the array when every file is an image. The empty catch ends the count in both cases.
            try
            {
                while (arrFiles[i].Length > 0)
                {
                    i++;
                }
            }
            catch
            {
            }

            // The paths are copied into an array of the exact count, so no null entries are added
            // to the image list.
            String[] arrFilesInFolder = new String[i];
            iQuantFiles = 0;
            while (iQuantFiles < i)
            {
                arrFilesInFolder[iQuantFiles] = arrFiles[iQuantFiles];
                iQuantFiles++;
            }



            imageListView1.Items.AddRange(arrFilesInFolder);
            if (imageListView1.Items.Count() > 0)
            {
                imageListView1.Items[0].Selected = true;

                checkBoxSlideshow.Enabled = true;
                bSlideshowLoaded = true;
            }

            return;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // Layout is suspended while the selected items are removed, so the list redraws once
            // when it resumes.
            imageListView1.SuspendLayout();

            foreach (ImageListViewItem item in imageListView1.SelectedItems)
            {
                imageListView1.Items.Remove(item);
            }

            imageListView1.ResumeLayout(true);

            // When the last image is removed, the slideshow source is disabled until images are
            // added again.
            if (imageListView1.Items.Count == 0)
            {
                checkBoxSlideshow.Enabled = false;
                bSlideshowLoaded = false;
            }

            return;
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            imageListView1.SuspendLayout();
            imageListView1.Items.Clear();
            imageListView1.ResumeLayout(true);
            imageListView1.Invalidate();
            // The separate List_Images_Slideshow is cleared together with the visible list, so the
            // two do not get out of step.
            List_Images_Slideshow.Clear();

            checkBoxSlideshow.Enabled = false;
            bSlideshowLoaded = false;

            return;
        }

        private void trackBar4_ValueChanged(object sender, EventArgs e)
        {
            return;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            return;
        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void button12_Click(object sender, EventArgs e)
        {
            return;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            return;
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void button10_Click(object sender, EventArgs e)
        {
            return;
        }

        private void trackBar3_ValueChanged_1(object sender, EventArgs e)
        {
            return;
        }



        private void button17_Click(object sender, EventArgs e)
        {
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void button16_Click(object sender, EventArgs e)
        {
            return;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void button15_Click(object sender, EventArgs e)
        {
            return;
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            return;

        }

        private void button14_Click(object sender, EventArgs e)
        {
            return;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            return;

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            return;
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton16_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton17_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton18_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton19_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        private void radioButton20_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void fontComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            return;
        }

        // #settings
        private void Open_Videos_Folder()
        {
            // open videos folder in explorer
            var proc1 = new ProcessStartInfo();
            // Explorer is started with the saved videos folder as its argument. On Windows the
            // directory separator is a backslash, so the Replace leaves the path as it is.
            proc1.UseShellExecute = false;
            proc1.CreateNoWindow = true;

            proc1.FileName = "explorer.exe";

            proc1.Arguments = Properties.Settings.Default.s_Videos_Folder.Replace('\\', Path.DirectorySeparatorChar);
            Process process;
            process = new System.Diagnostics.Process();
            process.StartInfo = proc1;
            process.Start();
            // Disposing releases only this Process object; Explorer keeps running and is not
            // waited for.
            process.Dispose();

            return;
        }

        private void Open_Pictures_Folder()
        {
            // open pictures folder in explorer
            var proc1 = new ProcessStartInfo();
            // Works like Open_Videos_Folder, but opens the saved pictures folder.
            proc1.UseShellExecute = false;
            proc1.CreateNoWindow = true;

            proc1.FileName = "explorer.exe";

            proc1.Arguments = Properties.Settings.Default.s_Pictures_Folder.Replace('\\', Path.DirectorySeparatorChar);
            Process process;
            process = new System.Diagnostics.Process();
            process.StartInfo = proc1;
            process.Start();
            process.Dispose();

            return;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            Open_Videos_Folder();

            return;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            Open_Pictures_Folder();

            return;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string sfolder = folderBrowserDialog1.SelectedPath;
                // A backslash is added so the saved folder always ends with a separator, and the
                // text box then shows the saved value.
                sfolder += @"\";

                Properties.Settings.Default.s_Videos_Folder = sfolder;
                Properties.Settings.Default.Save();

                textBoxVideosFolder.Text = Properties.Settings.Default.s_Videos_Folder;
            }

            return;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string sfolder = folderBrowserDialog1.SelectedPath;
                // Adds the same trailing backslash as the videos folder handler before the
                // pictures folder is saved.
                sfolder += @"\";
                Properties.Settings.Default.s_Pictures_Folder = sfolder;
                Properties.Settings.Default.Save();

                textBoxPicturesFolder.Text = Properties.Settings.Default.s_Pictures_Folder;
            }

            return;
        }

        private void button10_Click_1(object sender, EventArgs e)
        {

        }

        private void checkBoxHotkeys_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.bHotkeys = checkBoxHotkeys.Checked;
            Properties.Settings.Default.Save();

            // Saving the choice does not change the hook by itself; the timer is started to apply
            // the new setting.
            timerSetKeyboardHook.Enabled = true;

            return;
        }

        private void comboBoxHotkeyRecord_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box index is turned into a letter by adding 65, so index 0 is "A" and
            // index 25 is "Z".
            String sKeyChosen = ((char)(comboBoxHotkeyRecord.SelectedIndex + 65)).ToString();
            // A letter already used by another hotkey is refused, so all five hotkeys stay
            // different.
            if ((sKeyChosen == Properties.Settings.Default.HotkeyPause)
                || (sKeyChosen == Properties.Settings.Default.HotkeyTakePicture)
                || (sKeyChosen == Properties.Settings.Default.HotkeyStop)
                || (sKeyChosen == Properties.Settings.Default.HotkeyRecordAndHide))
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                int iindex_before;
                // The saved letter is turned back into an index: "R" (82) gives 17. Setting
                // SelectedIndex fires this handler again, and as long as the saved letters are all
                // different it finds no clash and saves the same letter.
                iindex_before = ((int)Properties.Settings.Default.HotkeyRecord[0]);
                comboBoxHotkeyRecord.SelectedIndex = (iindex_before - 65);
                return;
            }

            Properties.Settings.Default.HotkeyRecord = ((char)(comboBoxHotkeyRecord.SelectedIndex + 65)).ToString();
            Properties.Settings.Default.Save();

            return;
        }

        private void comboBoxHotkeyPause_SelectedIndexChanged(object sender, EventArgs e)
        {
            String sKeyChosen = ((char)(comboBoxHotkeyPause.SelectedIndex + 65)).ToString();
            // This is the same clash check as for the record hotkey, made against every hotkey
            // except pause.
            if ((sKeyChosen == Properties.Settings.Default.HotkeyRecord)
                || (sKeyChosen == Properties.Settings.Default.HotkeyTakePicture)
                || (sKeyChosen == Properties.Settings.Default.HotkeyStop)
                || (sKeyChosen == Properties.Settings.Default.HotkeyRecordAndHide))
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                int iindex_before;
                iindex_before = ((int)Properties.Settings.Default.HotkeyPause[0]);
                // The saved pause letter is selected again. This re-entry fires the handler once
                // more and saves the letter it already had.
                comboBoxHotkeyPause.SelectedIndex = (iindex_before - 65);
                return;
            }

            Properties.Settings.Default.HotkeyPause = ((char)(comboBoxHotkeyPause.SelectedIndex + 65)).ToString();
            Properties.Settings.Default.Save();

            return;
        }

        private void comboBoxHotkeyStop_SelectedIndexChanged(object sender, EventArgs e)
        {
            String sKeyChosen = ((char)(comboBoxHotkeyStop.SelectedIndex + 65)).ToString();
            // This is the same clash check, made against every hotkey except stop.
            if ((sKeyChosen == Properties.Settings.Default.HotkeyPause)
                || (sKeyChosen == Properties.Settings.Default.HotkeyTakePicture)
                || (sKeyChosen == Properties.Settings.Default.HotkeyRecord)
                || (sKeyChosen == Properties.Settings.Default.HotkeyRecordAndHide))
            {
                MessageBox.Show(serrorHotkeyAlreadyUsed);

                int iindex_before;
                iindex_before = ((int)Properties.Settings.Default.HotkeyStop[0]);
                // The saved stop letter is selected again in the same way when the chosen letter
                // is refused.
                comboBoxHotkeyStop.SelectedIndex = (iindex_before - 65);
                return;
            }

            Properties.Settings.Default.HotkeyStop = ((char)(comboBoxHotkeyStop.SelectedIndex + 65)).ToString();
            Properties.Settings.Default.Save();

            return;
        }

        // #source
        private void checkBoxScreen_CheckedChanged(object sender, EventArgs e)
        {
            // stop from sending data to simulator
            // stop grabbing
            timerMixVideoAndPassToDriver.Enabled = false;

            // The mix timer is stopped before the sources change, so no frame is mixed from a
            // half-changed set of sources, and it is started again at the end.
            Properties.Settings.Default.bincludescreen = checkBoxScreen.Checked;
            Properties.Settings.Default.Save();

            button20.Enabled = checkBoxScreen.Checked;
            btnBringToFrontScreen.Enabled = checkBoxScreen.Checked;

            if (checkBoxScreen.Checked)
            {
                // Screen, movie, slideshow and colour are exclusive sources. Unchecking the others
                // fires their own handlers, so a playing movie is stopped through Stop_Movie.
                checkBoxMovie.Checked = false;
                Properties.Settings.Default.bincludemovie = checkBoxMovie.Checked;
                checkBoxSlideshow.Checked = false;
                Properties.Settings.Default.bincludeslideshow = checkBoxSlideshow.Checked;
                checkBoxColor.Checked = false;
                Properties.Settings.Default.bincludecolor = checkBoxColor.Checked;
                Properties.Settings.Default.Save();

                // The screen source is passed to Re_Order_Video_Sources as 0; the movie handler
                // passes 2 and the slideshow handler 3.
                Re_Order_Video_Sources(0);
                // At startup, capture is turned on through a delay timer; otherwise the capture
                // timer starts at once.
                if (Properties.Settings.Default.bAppInStartupToStartScreenCapture)
                {
                    timerTurnTimerScreenCaptureOnOnStartup.Enabled = true;
                }
                else
                {
                    timerCaptureScreen.Enabled = true;
                }
            }
            else
            {
                timerCaptureScreen.Enabled = false;
            }

            // tasks to update immediatetly before calling timer to mix images in driver and pass to driver

            timerMixVideoAndPassToDriver.Enabled = true;

            return;
        }

        private void checkBoxMovie_CheckedChanged(object sender, EventArgs e)
        {
            // stop from sending data to simulator
            // stop grabbing
            timerMixVideoAndPassToDriver.Enabled = false;

            Properties.Settings.Default.bincludemovie = checkBoxMovie.Checked;
            Properties.Settings.Default.Save();

            button22.Enabled = checkBoxMovie.Checked;
            btnBringToFrontMovie.Enabled = checkBoxMovie.Checked;

            if (checkBoxMovie.Checked)
            {
                checkBoxScreen.Checked = false;
                Properties.Settings.Default.bincludescreen = checkBoxScreen.Checked;
                checkBoxSlideshow.Checked = false;
                Properties.Settings.Default.bincludeslideshow = checkBoxSlideshow.Checked;
                checkBoxColor.Checked = false;
                Properties.Settings.Default.bincludecolor = checkBoxColor.Checked;
                Properties.Settings.Default.Save();

                // The movie starts playing as soon as it is chosen as the source. This handler can
                // only be reached once button3_Click has loaded a file and enabled the checkbox.
                Play_Movie();
                Re_Order_Video_Sources(2);
            }
            else
            {
                // Unchecking the movie source stops playback and bitmap grabbing and rewinds the
                // next play to 0.
                Stop_Movie();
            }

            // tasks to update immediatetly before calling timer to mix images in driver and pass to driver

            timerMixVideoAndPassToDriver.Enabled = true;

            return;
        }

        private void checkBoxSlideshow_CheckedChanged(object sender, EventArgs e)
        {
            // stop from sending data to simulator
            // stop grabbing
            timerMixVideoAndPassToDriver.Enabled = false;

            button23.Enabled = checkBoxSlideshow.Checked;
            btnBringToFrontSlideshow.Enabled = checkBoxSlideshow.Checked;

            if (checkBoxSlideshow.Checked)
            {
                checkBoxScreen.Checked = false;
                Properties.Settings.Default.bincludescreen = checkBoxScreen.Checked;
                checkBoxMovie.Checked = false;
                Properties.Settings.Default.bincludemovie = checkBoxMovie.Checked;
                checkBoxColor.Checked = false;
                Properties.Settings.Default.bincludecolor = checkBoxColor.Checked;
                Properties.Settings.Default.Save();

                // The slideshow flag is written after the other sources are cleared, so its saved
                // value matches the checkbox.
                Properties.Settings.Default.bincludeslideshow = true;
                Properties.Settings.Default.Save();

                Re_Order_Video_Sources(3);

                // start slideshow tick to move to next image after the chosen seconds update
                timerStartSlideShow.Interval = 1000;
                timerStartSlideShow.Enabled = true;
            }
            else
            {
                // #slideshow
                // stop to move to next image after the chosen seconds update
                timerUpdateSlideshowImage.Enabled = false;

                Properties.Settings.Default.bincludeslideshow = false;
                Properties.Settings.Default.Save();
            }

            // tasks to update immediatetly before calling timer to mix images in driver and pass to driver
            timerMixVideoAndPassToDriver.Enabled = true;

            return;
        }

        private void Enable_MainUI_Tabs_On_Recording_Status_Change(bool bstate)
        {
            // Only the tab at index 6 is switched on or off; the other tabs stay usable while
            // recording.
            tabControl1.TabPages[6].Enabled = bstate;

            return;
        }

        private bool Record_Start()
        {
            // force UI to take focus and disable tabs
            tabControl1.SelectedIndex = 0;
            Enable_MainUI_Tabs_On_Recording_Status_Change(false);

            // paused
            if (recorderStatus == RecordingStatus.pyPaused)
            {
                // A paused recording is resumed instead of starting a new file.
                return Record_Resume();
            }

            // idle
            if (recorderStatus != RecordingStatus.pyIdle)
            {
                return false;
            }

            // A countdown still running when recording starts is cancelled and its flag is
            // cleared, so it does not start a second recording.
            if (Properties.Settings.Default.bCronometerBackwardsOn)
            {
                // cronometer backwards on, disable
                // do not disable jobs, the last tick is the one that starts the capture
                timerSecondsBeforeStartingRecording.Enabled = false;
                Properties.Settings.Default.bCronometerBackwardsOn = false;
                Properties.Settings.Default.Save();
            }

            // create new file name
            String sMomentWithSeconds = System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();

            bool bCondition;
            bCondition = RecordMP4(Properties.Settings.Default.bRecordAudio, comboBoxAudioDevice.Text, 
                arrayScreenCameraResolutions[i_index_closest_resolution].X, 
                arrayScreenCameraResolutions[i_index_closest_resolution].Y, 
                Properties.Settings.Default.s_Videos_Folder, sMomentWithSeconds);
            if (bCondition == false)
            {
                // failed: the tab disabled above is given back, as nothing records
                Enable_MainUI_Tabs_On_Recording_Status_Change(true);
                MessageBox.Show(serrorFailedToRecord);
                return bCondition;
            }

            // The recording state is set only after RecordMP4 succeeds; on failure it stays idle
            // and the tab is enabled again.
            recorderStatus = RecordingStatus.pyRecording;

            // The camera resolution cannot be changed while a recording is running.
            Enable_ScreenCamera_Resolution_Change(false);

            // The recording time counter restarts at zero only for a new recording; Record_Resume
            // leaves it as it is, so the count carries on after a pause.
            Properties.Settings.Default.l_Seconds_of_Recording = 0;

            // The start buttons, including toolStripButton5, which calls Record_Start, are
            // disabled, and toolStripButton6 and toolStripButton9 are enabled.
            toolStripButton11.Enabled = false;
            toolStripButton5.Enabled = false;
            btnRecordAndHide.Enabled = false;
            toolStripButton6.Enabled = true;
            toolStripButton9.Enabled = true;

            timerCronometer.Enabled = true;

            return bCondition;
        }

        private bool Record_Resume()
        {
            // start to record; if the graph fails to resume, the recording stays paused
            if (!ResumeGraphMP4())
            {
                MessageBox.Show(serror);
                return false;
            }

            // enable cronometer
            timerCronometer.Enabled = true;

            // The buttons are set as Record_Start sets them after a successful start, and only
            // after the graph has resumed.
            toolStripButton11.Enabled = false;
            toolStripButton5.Enabled = false;
            btnRecordAndHide.Enabled = false;
            toolStripButton6.Enabled = true;
            toolStripButton9.Enabled = true;

            recorderStatus = RecordingStatus.pyRecording;

            return true;
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            Record_Start();
        }

        private void checkBoxAudioSource_CheckedChanged(object sender, EventArgs e)
        {
            // The audio device list and the mixer and refresh buttons can be used only while audio
            // recording is checked. The same flag is saved and passed as the audio choice to
            // RecordMP4 when recording starts.
            comboBoxAudioDevice.Enabled = checkBoxAudioSource.Checked;
            btnShowAudioSystemMixer.Enabled = checkBoxAudioSource.Checked;
            btnRefreshListOfAudioDevices.Enabled = checkBoxAudioSource.Checked;

            Properties.Settings.Default.bRecordAudio = checkBoxAudioSource.Checked;
            Properties.Settings.Default.Save();

            return;
        }
    }
}
