/*
 * Drives a screen/video recorder from a toolbar. Recording calls go to native DXLib exports, and
 * source and display choices go to the window in hWndMainUI as synchronous WM_COMMAND messages
 * whose wParam is a private code from 0xFF00 upward. Recording state lives in recorderStatus and
 * moves between idle, recording and paused only through Record_Start, Record_Resume, Record_Pause
 * and Record_Stop. irecstatus carries that state into Load and back out at FormClosing. Most other
 * state is read from and saved to Properties.Settings.Default. One-shot Windows Forms timers put
 * delayed steps into later message-loop ticks: the start countdown, showing the region selector,
 * and a two-step raise of a floating toolbar.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Diagnostics.Eventing.Reader;

namespace ScreenCamera
{
    public partial class FormToolbar : Form
    {
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        /// <summary>
        /// Every call here is synchronous. It blocks until the window in hWndMainUI has handled the
        /// message. Msg is always WM_COMMAND, and wParam is one of the private codes below. lParam
        /// is 1 or 0 for the source toggles and 0 for every other command.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Takes the pictures folder and a timestamp string and returns nothing, so
        /// toolStripButton2_Click shows the success tip after every call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("DXLib.dll")]
        private static extern void TakePicture(String s_Pictures_Folder, string m_sTimestamp);
        /// <summary>
        /// Takes the audio flag, the audio device name, the width and height from
        /// i_resolution_W/i_resolution_H, the videos folder and a timestamp. Record_Start treats a
        /// false return as a failed start and leaves the state idle.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern bool RecordMP4(bool m_iIncludeAudio, string sAudioDevice, int m_xVFormat, int m_yVFormat, string m_sVideoFolder, string m_sTimestamp);
        /// <summary>
        /// Called only from Record_Stop. It runs whether the recording is active or paused.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern void ReleaseRecordGraphMP4();
        /// <summary>
        /// Called only by Record_Pause, and only when the state is recording. A false return leaves
        /// the state unchanged.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern bool PauseGraphMP4();
        /// <summary>
        /// Called only by Record_Resume, when the state is paused. A false return keeps the state
        /// paused.
        /// </summary>
        [DllImport("DXLib.dll")]
        private static extern bool ResumeGraphMP4();
        /// <summary>
        /// Held as a long and wrapped in a new IntPtr for each SendMessage. It is also copied into
        /// each floating toolbar every time that toolbar is shown.
        /// </summary>
        public long hWndMainUI;

        /// <summary>
        /// Set to true by each of the three hide paths: record-and-hide, its hotkey variant, and
        /// the Hide button.
        /// </summary>
        public bool bHiddenInSystemTray;
        /// <summary>
        /// Read only by Update_Menu_Video_Sources. When false, the Webcam source entry and its
        /// bring-to-front entry are disabled whatever the saved include setting says.
        /// </summary>
        public bool bWebcamConnected;
        /// <summary>
        /// Works like bWebcamConnected, but for the Movie entry (index 2) and toolStripMenuItem10.
        /// </summary>
        public bool bVideoLoaded;
        /// <summary>
        /// Works like bWebcamConnected, but for the Slideshow entry (index 3) and
        /// toolStripMenuItem14.
        /// </summary>
        public bool bSlideshowLoaded;
        /// <summary>
        /// Used only as the video width and height arguments to RecordMP4 in Record_Start.
        /// </summary>
        public int i_resolution_W;
        public int i_resolution_H;

        /// <summary>
        /// Each floating toolbar field is null until its button first creates the form. Its
        /// FormClosed handler sets it back to null, so the next click builds a new form instead of
        /// showing one that has already been closed.
        /// </summary>
        private FormMovieToolbar frmMovieToolbar;
        private FormWebcamToolbar frmWebcamToolbar;
        private FormScreenCaptureFPSToolbar frmScreenCaptureFPSToolbar;
        private FormSlideshowSecondsIntervalToolbar frmSlideshowSecondsIntervalToolbar;

        /// <summary>
        /// Seconds left before a scheduled start. The countdown tick decrements it and saves it to
        /// iSecondsBeforeStartingRecording, so a reload resumes from the last value shown.
        /// </summary>
        private int isecondsbeforestartrecording = 0;
        /// <summary>
        /// The numeric values are pyIdle = 0, pyRecording = 1 and pyPaused = 2. irecstatus is cast
        /// to and from this enum, so reordering the members changes what a stored number means.
        /// </summary>
        enum RecordingStatus
        { pyIdle, pyRecording, pyPaused }
        RecordingStatus recorderStatus;
        /// <summary>
        /// The integer form of recorderStatus. Load reads it and FormClosing writes it, so status
        /// set on this field before Load survives into the new state.
        /// </summary>
        public int irecstatus = 0;
        /// <summary>
        /// True only after the Hide button. notifyIcon1_MouseClick then shows the windows without
        /// stopping a recording and resets the flag to false.
        /// </summary>
        bool bHiddenByButtonHide = false;
        /// <summary>
        /// Localized message texts filled by SetLang. serrorFailedToRecord is shown when a start
        /// fails. serror is shown when a pause or resume fails. srecord appears in the tray tooltip
        /// while recording.
        /// </summary>
        string serrorFailedToRecord;
        string serror;
        string srecord;

        /// <summary>
        /// Localized source names. popupmenuSources_ItemClicked picks its branch by comparing the
        /// clicked item's Text with these. SetLang reads the same keys into toolStripMenuItem1 and
        /// 3–7, so the texts match.
        /// </summary>
        string sscreen;
        string smovie;
        string sslideshow;
        string scolor;
        string soverlays;
        string sdrawing;

        /// <summary>
        /// Chooses which floating toolbar the two bring-to-front timers act on: 0 slideshow, 1
        /// frame-rate, 2 movie, 3 webcam. The starting value -1 matches no case, so the timers then
        /// change nothing.
        /// </summary>
        public int itypefloatingtoolbartobringtofront = -1;

        #region WINDOWS_MESSAGES_CONSTS
        /// <summary>
        /// The standard Win32 WM_COMMAND message number. Every SendMessage in this class uses it as
        /// Msg.
        /// </summary>
        const int WM_COMMAND = 0x111;

        /// <summary>
        /// Source include toggles. lParam is 1 when the source becomes included (highlighted) and 0
        /// when it becomes excluded.
        /// </summary>
        const int WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE = 0xFF00;
        const int WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE = 0xFF01;
        const int WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE = 0xFF02;
        const int WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE = 0xFF03;
        const int WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE = 0xFF04;
        const int WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE = 0xFF05;
        const int WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE = 0xFF06;


        /// <summary>
        /// One-shot commands, always sent with lParam 0. STARTINGRECORDANDHIDE is sent by all three
        /// hide paths, including the Hide button, which does not start a recording.
        /// </summary>
        const int WM_COMMAND_SHOW_DRAW_TOOLBAR = 0xFF08;
        const int WM_COMMAND_SHOW_CAMERA_DETTACHED = 0xFF09;
        const int WM_COMMAND_STARTINGRECORDANDHIDE = 0xFF0A;
        const int WM_COMMAND_STOPPINGRECORDANDHIDE = 0xFF0B;
        const int WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION = 0xFF0C;
        const int WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION = 0xFF0D;

        /// <summary>
        /// Sent from the bring-to-front submenu. Each item is enabled only while its source is
        /// highlighted as included.
        /// </summary>
        const int WM_COMMAND_BRING_TO_FRONT_SCREEN = 0xFF13;
        const int WM_COMMAND_BRING_TO_FRONT_WEBCAM = 0xFF14;
        const int WM_COMMAND_BRING_TO_FRONT_MOVIE = 0xFF15;
        const int WM_COMMAND_BRING_TO_FRONT_SLIDESHOW = 0xFF16;
        const int WM_COMMAND_BRING_TO_FRONT_COLOR = 0xFF17;
        const int WM_COMMAND_BRING_TO_FRONT_OVERLAYS = 0xFF18;
        const int WM_COMMAND_BRING_TO_FRONT_DRAWINGS = 0xFF19;
        #endregion

        /// <summary>
        /// Builds only the designer controls. Localized texts, the restored recording state and the
        /// menu highlights are applied in FormToolbar_Load.
        /// </summary>
        public FormToolbar()
        {
            InitializeComponent();

        }
        
        /// <summary>
        /// Rebuilds the sources menu from settings and the three loaded/connected flags. A yellow
        /// background on items 0–6 marks a source as included, and popupmenuSources_ItemClicked
        /// reads that color back as the toggle state. The matching bring-to-front entry is enabled
        /// to match. The block order matters because later blocks hide settings buttons that
        /// earlier ones showed. For example, with both screen and color included, toolStripButton1
        /// is shown first and then hidden by the color block, leaving toolStripButton12 visible.
        /// The webcam button is hidden afterwards only by the slideshow block.
        /// </summary>
        private void Update_Menu_Video_Sources()
        {
            if (Properties.Settings.Default.bincludescreen == true)
            {
                popupmenuSources.Items[0].BackColor = Color.Yellow;
                toolStripButton1.Visible = true;
                toolStripButton14.Visible = false;
                toolStripButton10.Visible = false;
                toolStripButton12.Visible = false;
                toolStripMenuItem9.Enabled = true;
            }
            else
            {
                popupmenuSources.Items[0].BackColor = Color.White;
                toolStripButton1.Visible = false;
                toolStripMenuItem9.Enabled = false;
            }

            // When no webcam is connected, the item is disabled regardless of bincludewebcam. This
            // method has no branch that sets Enabled back to true.
            if (bWebcamConnected == true)
            {
                if (Properties.Settings.Default.bincludewebcam == true)
                {
                    popupmenuSources.Items[1].BackColor = Color.Yellow;
                    toolStripButton11.Visible = true;
                    toolStripButton10.Visible = false;
                    toolStripButton14.Visible = false;
                    toolStripMenuItem8.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[1].BackColor = Color.White;
                    toolStripButton11.Visible = false;
                    toolStripMenuItem8.Enabled = false;
                }
            }
            else
            {
                popupmenuSources.Items[1].Enabled = false;
                toolStripButton11.Visible = false;
                toolStripMenuItem8.Enabled = false;
            }

            if (bVideoLoaded == true)
            {
                if (Properties.Settings.Default.bincludemovie == true)
                {
                    popupmenuSources.Items[2].BackColor = Color.Yellow;
                    toolStripButton10.Visible = true;
                    toolStripButton12.Visible = false;
                    toolStripButton14.Visible = false;
                    toolStripMenuItem10.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[2].BackColor = Color.White;
                    toolStripButton10.Visible = false;
                    toolStripMenuItem10.Enabled = false;
                }
            }
            else
            {
                popupmenuSources.Items[2].Enabled = false;
                toolStripButton10.Visible = false;
                toolStripMenuItem10.Enabled = false;
            }

            if (bSlideshowLoaded == true)
            {
                if (Properties.Settings.Default.bincludeslideshow == true)
                {
                    popupmenuSources.Items[3].BackColor = Color.Yellow;
                    toolStripButton14.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton11.Visible = false;
                    toolStripButton10.Visible = false;
                    toolStripMenuItem14.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripButton14.Visible = false;
                    toolStripMenuItem14.Enabled = false;
                }
            }
            else
            {
                popupmenuSources.Items[3].Enabled = false;
                toolStripMenuItem14.Enabled = false;
            }

            if (Properties.Settings.Default.bincludecolor == true)
            {
                popupmenuSources.Items[4].BackColor = Color.Yellow;
                toolStripButton12.Visible = true;
                toolStripButton1.Visible = false;
                toolStripButton10.Visible = false;
                toolStripButton14.Visible = false;
                toolStripMenuItem15.Enabled = true;
            }
            else
            {
                popupmenuSources.Items[4].BackColor = Color.White;
                toolStripButton12.Visible = false;
                toolStripMenuItem15.Enabled = false;
            }

            // With zero watermarks, the overlays item is disabled and shown as excluded even if
            // bincludeoverlays is true.
            if (Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks == 0)
            {
                popupmenuSources.Items[5].Enabled = false;
                popupmenuSources.Items[5].BackColor = Color.White;
                toolStripMenuItem16.Enabled = false;
            }
            else
            {
                if (Properties.Settings.Default.bincludeoverlays == true)
                {
                    popupmenuSources.Items[5].BackColor = Color.Yellow;
                    toolStripMenuItem16.Enabled = true;
                }
                else
                {
                    popupmenuSources.Items[5].BackColor = Color.White;
                    toolStripMenuItem16.Enabled = false;
                }
            }

            if (Properties.Settings.Default.bincludedrawing == true)
            {
                popupmenuSources.Items[6].BackColor = Color.Yellow;
                toolStripMenuItem17.Enabled = true;
            }
            else
            {
                popupmenuSources.Items[6].BackColor = Color.White;
                toolStripMenuItem17.Enabled = false;
            }
        }
        private void Update_Menu_Follow_Cursor_Rectangle_Size()
        {
        }
        /// <summary>
        /// Colors the first three top-level entries of popupmenuScreenCaptureMode by
        /// iScreenCaptureMode 0, 1 or 2. Any other mode value leaves their colors as they were.
        /// </summary>
        private void Update_Menu_Screen_Capture_Mode()
        {
            switch (Properties.Settings.Default.iScreenCaptureMode)
            {
                case 0:
                    popupmenuScreenCaptureMode.Items[0].BackColor = Color.Yellow;
                    popupmenuScreenCaptureMode.Items[1].BackColor = Color.White;
                    popupmenuScreenCaptureMode.Items[2].BackColor = Color.White;
                    break;
                case 1:
                    popupmenuScreenCaptureMode.Items[0].BackColor = Color.White;
                    popupmenuScreenCaptureMode.Items[1].BackColor = Color.Yellow;
                    popupmenuScreenCaptureMode.Items[2].BackColor = Color.White;
                    break;
                case 2:
                    popupmenuScreenCaptureMode.Items[0].BackColor = Color.White;
                    popupmenuScreenCaptureMode.Items[1].BackColor = Color.White;
                    popupmenuScreenCaptureMode.Items[2].BackColor = Color.Yellow;
                    break;
            }
            popupmenuScreenCaptureMode.Refresh();
        }
        private void btnDesktop_Click(object sender, EventArgs e)
        {
            // ContextMenuStrip.Show(control, point) takes a point relative to that control, so the
            // cursor's screen position is converted to this form's client coordinates first.
            popupmenuSources.Show(this, this.PointToClient(Cursor.Position));
        }
        /// <summary>
        /// Toggles one source. The clicked item's yellow background is the only record of its
        /// current state. b is true when the item is not yet yellow, meaning it is about to be
        /// included. The main window is told first, then the highlight and buttons change. Screen,
        /// movie, slideshow and color exclude each other only in their highlights. For example,
        /// clicking Movie while Screen is yellow sends MOVIE_STATUS_CHANGE with 1, turns item 2
        /// yellow and item 0 white, and shows toolStripButton10. No exclude message is sent for
        /// Screen.
        /// </summary>
        private void popupmenuSources_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            bool b = false;
            int i;

            if (e.ClickedItem.Text == sscreen)
            {
                b = popupmenuSources.Items[0].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE, i);
                toolStripMenuItem9.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[0].BackColor = Color.Yellow;
                    popupmenuSources.Items[2].BackColor = Color.White; // movie
                    popupmenuSources.Items[3].BackColor = Color.White; // slideshow
                    popupmenuSources.Items[4].BackColor = Color.White; // color
                    toolStripButton1.Visible = true;
                    toolStripButton14.Visible = false;
                    toolStripButton10.Visible = false;
                    toolStripButton12.Visible = false;
                }
                else
                {
                    // Excluding the screen source also closes its frame-rate toolbar. The
                    // FormClosed handler then sets the field to null.
                    if (frmScreenCaptureFPSToolbar != null)
                    {
                        frmScreenCaptureFPSToolbar.Close();
                    }
                    popupmenuSources.Items[0].BackColor = Color.White;
                    toolStripButton1.Visible = false;
                }
            }
            else if (e.ClickedItem.Text == "Webcam")
            {
                // This branch compares against the literal "Webcam", the designer text. SetLang
                // never changes toolStripMenuItem2's text, so the literal still matches.
                b = popupmenuSources.Items[1].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE, i);
                toolStripMenuItem8.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[1].BackColor = Color.Yellow;
                    toolStripButton11.Visible = true;
                }
                else
                {
                    if (frmWebcamToolbar != null)
                    {
                        frmWebcamToolbar.Close();
                    }
                    popupmenuSources.Items[1].BackColor = Color.White;
                    toolStripButton11.Visible = false;
                }
            }
            else if (e.ClickedItem.Text == smovie)
            {
                b = popupmenuSources.Items[2].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE, i);
                toolStripMenuItem10.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[2].BackColor = Color.Yellow;

                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[3].BackColor = Color.White;
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton10.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton14.Visible = false;
                }
                else
                {
                    if (frmMovieToolbar != null)
                    {
                        frmMovieToolbar.Close();
                    }
                    popupmenuSources.Items[2].BackColor = Color.White;
                    toolStripButton10.Visible = false;
                }
            }
            else if (e.ClickedItem.Text == sslideshow)
            {
                b = popupmenuSources.Items[3].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE, i);
                toolStripMenuItem14.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[3].BackColor = Color.Yellow;
                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[2].BackColor = Color.White;
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton14.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton12.Visible = false;
                    toolStripButton10.Visible = false;
                }
                else
                {
                    if (frmSlideshowSecondsIntervalToolbar != null)
                    {
                        frmSlideshowSecondsIntervalToolbar.Close();
                    }
                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripButton14.Visible = false;
                }
            }
            else if (e.ClickedItem.Text == scolor)
            {
                // Color has no floating toolbar, so excluding it only clears the highlight and
                // hides toolStripButton12.
                b = popupmenuSources.Items[4].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE, i);
                toolStripMenuItem15.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[4].BackColor = Color.Yellow;
                    popupmenuSources.Items[0].BackColor = Color.White;
                    popupmenuSources.Items[2].BackColor = Color.White;
                    popupmenuSources.Items[3].BackColor = Color.White;
                    toolStripButton12.Visible = true;
                    toolStripButton1.Visible = false;
                    toolStripButton10.Visible = false;
                    toolStripButton14.Visible = false;
                }
                else
                {
                    popupmenuSources.Items[4].BackColor = Color.White;
                    toolStripButton12.Visible = false;

                }
            }
            else if (e.ClickedItem.Text == soverlays)
            {
                b = popupmenuSources.Items[5].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE, i);
                toolStripMenuItem16.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[5].BackColor = Color.Yellow;
                }
                else
                {
                    popupmenuSources.Items[5].BackColor = Color.White;

                }
            }
            else if (e.ClickedItem.Text == sdrawing)
            {
                b = popupmenuSources.Items[6].BackColor != Color.Yellow;
                if (b == true) i = 1; else i = 0;
                SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE, i);
                toolStripMenuItem17.Enabled = b;
                if (b == true)
                {
                    popupmenuSources.Items[6].BackColor = Color.Yellow;
                }
                else
                {
                    popupmenuSources.Items[6].BackColor = Color.White;
                }
            }

        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Recolors the mode entries from the current setting before showing the menu, so the
            // highlight reflects changes made elsewhere.
            Update_Menu_Screen_Capture_Mode();
            popupmenuScreenCaptureMode.Show(this, this.PointToClient(Cursor.Position));
        }

        private void popupmenuScreenCaptureMode_Click(object sender, EventArgs e)
        {

        }
        private void popupmenuScreenCaptureMode_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Starts explorer.exe directly, not through the shell, with the saved folder as its
        /// argument. On Windows, DirectorySeparatorChar is '\\', so the Replace returns the same
        /// text. Dispose releases only this Process object; the Explorer window stays open.
        /// </summary>
        private void Open_Videos_Folder()
        {
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = Properties.Settings.Default.s_Videos_Folder.Replace('\\', Path.DirectorySeparatorChar);

            p.Start();
            p.Dispose();
        }
        /// <summary>
        /// Same steps as Open_Videos_Folder, applied to s_Pictures_Folder.
        /// </summary>
        private void Open_Pictures_Folder()
        {
            Process p = new Process();
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "explorer.exe";
            p.StartInfo.Arguments = Properties.Settings.Default.s_Pictures_Folder.Replace('\\', Path.DirectorySeparatorChar);

            p.Start();
            p.Dispose();
        }

        /// <summary>
        /// lang.ini is resolved against the executable's folder, whatever the working directory.
        /// Every text comes from the section named by sLanguage.
        /// </summary>
        private void SetLang()
        {
            // The ini file is opened once, and each value is read with this same section name.
            string sLang = Properties.Settings.Default.sLanguage;
            IniFile iniFile = new IniFile(System.IO.Path.GetDirectoryName(typeof(FormToolbar).Assembly.Location) + "\\lang.ini");
            string stemp;

            // These six names go into fields first because popupmenuSources_ItemClicked compares
            // against them. They must come from the same keys as the menu item texts set further
            // down.
            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            sscreen = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000028");
            smovie = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000021");
            sslideshow = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000023");
            scolor = stemp;          
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000031");
            soverlays = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000029");
            sdrawing = stemp;

            stemp = iniFile.IniReadValue(sLang, "IDR_STR_START_MENU_SCHEDULE");
            toolStripButton3.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_DIALOGRECQUALITY_IDC_STATIC6");
            btnRecord.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000001");
            btnRecordAndHide.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_DIALOGRECQUALITY_IDC_STATIC7");
            btnPause.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_DIALOGRECQUALITY_IDC_STATIC8");
            btnStop.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_DIALOGTOOLBAR_TOOLTIP08");
            toolStripButton2.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDR_MENUMAIN_PANEL_WEBSERVER_VIDEO");
            toolStripButton6.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDR_MENUMAIN_PANEL_WEBSERVER_IMAGE");
            toolStripButton7.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_DLGVIDEODEVICE_IDC_HYPERLINK1");
            btnDesktop.Text = stemp;
            // The source buttons reuse the source-name keys, so each button's text is the same as
            // its menu entry.
            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            toolStripButton1.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000028");
            toolStripButton10.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000021");
            toolStripButton14.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000023");
            toolStripButton12.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000029");
            toolStripButton8.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000027");
            toolStripButton9.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDR_STR_HIDE");
            toolStripButton5.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000026");
            toolStripButton4.Text = stemp;

            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000030");
            tipSuccess.Text = stemp;

            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            toolStripMenuItem1.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000028");
            toolStripMenuItem3.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000021");
            toolStripMenuItem4.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000023");
            toolStripMenuItem5.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000031");
            toolStripMenuItem6.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000029");
            toolStripMenuItem7.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000032");
            bringToFrontToolStripMenuItem.Text = stemp;

            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            toolStripMenuItem9.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000028");
            toolStripMenuItem10.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000021");
            toolStripMenuItem14.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000023");
            toolStripMenuItem15.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000031");
            toolStripMenuItem16.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000029");
            toolStripMenuItem17.Text = stemp;

            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000033");
            typeOfCaptureToolStripMenuItem.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000034");
            followCursorRegionSizeToolStripMenuItem.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_IDC_STATIC001");
            captureFramerateToolStripMenuItem.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_CHROMACAM_DIALOG_FULLDESKTOP");
            fullScreenToolStripMenuItem.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000035");
            followCursorToolStripMenuItem.Text = stemp;
            stemp = iniFile.IniReadValue(sLang, "IDD_TMP_000036");
            selectARegionToolStripMenuItem.Text = stemp;

            // The message strings are kept in fields, not shown now. Record_Start, Record_Pause,
            // Record_Resume and the cronometer use them later.
            serrorFailedToRecord = iniFile.IniReadValue(sLang, "IDD_TMP_000062");
            serror = iniFile.IniReadValue(sLang, "IDD_TMP_000063");
            srecord = iniFile.IniReadValue(sLang, "IDD_DIALOGRECQUALITY_IDC_STATIC6");
   
        }
        /// <summary>
        /// SetLang runs first so the source-name fields are filled before any menu click can
        /// compare against them. The recording state is then restored from irecstatus and the
        /// buttons set to match. A countdown saved as running is resumed, and finally the menu
        /// highlights and the color button are refreshed from settings.
        /// </summary>
        private void FormToolbar_Load(object sender, EventArgs e)
        {
            SetLang();
            // An irecstatus outside 0–2 matches no case below, so the designer states stay: Pause
            // and Stop disabled, the rest enabled.
            recorderStatus = (RecordingStatus)irecstatus;

            switch (recorderStatus)
            {
                case RecordingStatus.pyIdle:
                    toolStripButton3.Enabled = true;
                    btnRecord.Enabled = true;
                    btnRecordAndHide.Enabled = true;
                    btnPause.Enabled = false;
                    btnStop.Enabled = false;
                    break;
                // While paused, Record stays enabled because Record_Start routes a paused state to
                // Record_Resume.
                case RecordingStatus.pyPaused:
                    toolStripButton3.Enabled = false;
                    btnRecord.Enabled = true;
                    btnRecordAndHide.Enabled = true;
                    btnPause.Enabled = false;
                    btnStop.Enabled = true;
                    break;
                case RecordingStatus.pyRecording:
                    toolStripButton3.Enabled = false;
                    btnRecord.Enabled = false;
                    btnRecordAndHide.Enabled = false;
                    btnPause.Enabled = true;
                    btnStop.Enabled = true;
                    // Restarts the per-second counter, which keeps adding to the stored
                    // l_Seconds_of_Recording value.
                    timerCronometer.Enabled = true;
                    break;

            }

            if (Properties.Settings.Default.bCronometerBackwardsOn == true)
            {
                // The remaining seconds come from the setting the countdown tick saved each
                // second, so a countdown interrupted at 42 restarts at 42.
                isecondsbeforestartrecording = Properties.Settings.Default.iSecondsBeforeStartingRecording;
                timerSecondsBeforeStartingRecording.Enabled = true;
            }

            Update_Menu_Video_Sources();

            // color_BG is stored as Color.ToString() text and parsed back by ColorFromString.
            Color c = ColorFromString(Properties.Settings.Default.color_BG);
            toolStripButton12.BackColor = c;


            Update_Menu_Type_Of_Screen_Capture();
            Update_Menu_Follow_Cursor_Size();
        }

        /// <summary>
        /// Highlights one of the three capture-type submenu entries by iScreenCaptureMode 0, 1 or
        /// 2. Other values leave the colors unchanged.
        /// </summary>
        private void Update_Menu_Type_Of_Screen_Capture()
        {
            switch (Properties.Settings.Default.iScreenCaptureMode)
            {
                case 0:
                    fullScreenToolStripMenuItem.BackColor = Color.Yellow;
                    followCursorToolStripMenuItem.BackColor = Color.White;
                    selectARegionToolStripMenuItem.BackColor = Color.White;
                    break;
                case 1:
                    fullScreenToolStripMenuItem.BackColor = Color.White;
                    followCursorToolStripMenuItem.BackColor = Color.Yellow;
                    selectARegionToolStripMenuItem.BackColor = Color.White;
                    break;
                case 2:
                    fullScreenToolStripMenuItem.BackColor = Color.White;
                    followCursorToolStripMenuItem.BackColor = Color.White;
                    selectARegionToolStripMenuItem.BackColor = Color.Yellow;
                    break;


            }
        }
        /// <summary>
        /// Highlights one of the three size entries by the saved size index 0, 1 or 2. The width
        /// and height settings are written together with that index by the size click handlers.
        /// </summary>
        private void Update_Menu_Follow_Cursor_Size()
        {

            switch (Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index)
            {
                case 0:
                    x240ToolStripMenuItem.BackColor = Color.Yellow;
                    x480ToolStripMenuItem.BackColor = Color.White;
                    x600ToolStripMenuItem.BackColor = Color.White;
                    break;
                case 1:
                    x240ToolStripMenuItem.BackColor = Color.White;
                    x480ToolStripMenuItem.BackColor = Color.Yellow;
                    x600ToolStripMenuItem.BackColor = Color.White;
                    break;
                case 2:
                    x240ToolStripMenuItem.BackColor = Color.White;
                    x480ToolStripMenuItem.BackColor = Color.White;
                    x600ToolStripMenuItem.BackColor = Color.Yellow;
                    break;

            }
        }
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The timestamp is passed to the native call along with the folder. The second
            // ToString on a string returns the same text.
            string s = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();
            TakePicture(Properties.Settings.Default.s_Pictures_Folder, s);




            // Shows the success label. timerHideTipSucess hides it again 2000 ms later.
            tipSuccess.Visible = true;
            timerHideTipSucess.Enabled = true;

            if (Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture == true)
            {
                Open_Pictures_Folder();
            }




        }

        /// <summary>
        /// Opens the schedule dialog modally and acts on its bok and bquitscheduledstartrecording
        /// results. On OK without quitting, it marks the countdown as on and saves that. It then
        /// reloads the remaining seconds from the setting, reading it after the dialog closes, and
        /// starts the per-second tick.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // A running countdown waits while the dialog is open and goes on if it is left without OK.
            bool bcountdownrunning = timerSecondsBeforeStartingRecording.Enabled;
            timerSecondsBeforeStartingRecording.Enabled = false;
            FormRecordWithTimer frm = new FormRecordWithTimer();
            frm.ShowDialog();
            if (frm.bok == true)
            {
                if (frm.bquitscheduledstartrecording == true)
                {
                    timerSecondsBeforeStartingRecording.Enabled = false;
                    toolStripTextBox1.Text = "00:00:00";
                }
                else
                {
                    Properties.Settings.Default.bCronometerBackwardsOn = true;
                    Properties.Settings.Default.Save();
                    isecondsbeforestartrecording = Properties.Settings.Default.iSecondsBeforeStartingRecording;
                    timerSecondsBeforeStartingRecording.Enabled = true;
                }
            }
            else
            {
                timerSecondsBeforeStartingRecording.Enabled = bcountdownrunning;
            }
        }

        /// <summary>
        /// Each tick first disables the timer and re-enables it only if seconds remain, so it stops
        /// on its own at zero. It shows the value before decrementing, with the hour field fixed at
        /// 0. For example, 125 shows "00:02:05" and saves 124. Values of 3600 or more show minutes
        /// above 59, so 3725 shows "00:62:05". Saving on every tick lets a reload continue from the
        /// same point.
        /// </summary>
        private void timerSecondsBeforeStartingRecording_Tick(object sender, EventArgs e)
        {
            timerSecondsBeforeStartingRecording.Enabled = false;
            int iminutes = (isecondsbeforestartrecording / 60);
            int iseconds = isecondsbeforestartrecording - (iminutes * 60);

            string sTime = String.Format("{0:D2}:{1:D2}:{2:D2}", 0, iminutes, iseconds);

            toolStripTextBox1.Text = sTime;
            isecondsbeforestartrecording--;
            Properties.Settings.Default.iSecondsBeforeStartingRecording = isecondsbeforestartrecording;
            Properties.Settings.Default.Save();

            // Reaching zero does not start recording here. It enables a one-shot timer with the
            // default 100 ms interval, so the start runs from a later tick after this handler
            // returns. bScheduleStartRecordingHidden selects the start that also hides the
            // windows.
            if (isecondsbeforestartrecording == 0)
            {
                if (Properties.Settings.Default.bScheduleStartRecordingHidden == true)
                { 
                    timerCommandRecordStartHidden.Enabled = true;
                }
                else
                timerCommandRecord.Enabled = true;
            }
            else timerSecondsBeforeStartingRecording.Enabled = true;
        }

        /// <summary>
        /// The single entry point for starting. A paused state is routed to Record_Resume, and an
        /// active recording returns false without doing anything. From idle, a running countdown is
        /// cancelled and its flag cleared first. Otherwise the countdown would reach zero later and
        /// call Record_Start again. On a native failure, the state stays idle and a message box is
        /// shown. On success, the elapsed-seconds counter is reset to 0 in memory and the
        /// cronometer starts.
        /// </summary>
        public bool Record_Start()
        {
            if (recorderStatus == RecordingStatus.pyPaused)
            {
                return Record_Resume();
            }
            else if (recorderStatus != RecordingStatus.pyIdle)
            {
                return false;
            }

            if (Properties.Settings.Default.bCronometerBackwardsOn == true)
            {
                timerSecondsBeforeStartingRecording.Enabled = false;
                Properties.Settings.Default.bCronometerBackwardsOn = false;
                Properties.Settings.Default.Save();
            }


            String s = DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();


            bool pSuccess = RecordMP4(Properties.Settings.Default.bRecordAudio, Properties.Settings.Default.sRecordAudioDevice, i_resolution_W, i_resolution_H, Properties.Settings.Default.s_Videos_Folder, s);

            if (pSuccess == false)
            {
                MessageBox.Show(serrorFailedToRecord);
            }
            else
            {
                recorderStatus = RecordingStatus.pyRecording;
                // Reset in memory only. The cronometer adds to it, and Load resumes from whatever
                // value the setting holds.
                Properties.Settings.Default.l_Seconds_of_Recording = 0;

                toolStripButton3.Enabled = false;
                btnRecord.Enabled = false;
                btnRecordAndHide.Enabled = false;
                btnPause.Enabled = true;
                btnStop.Enabled = true;
                timerCronometer.Enabled = true;
            }
            return pSuccess;
        }


        /// <summary>
        /// One-shot: it disables itself before calling Record_Start, so the start runs once per
        /// countdown.
        /// </summary>
        private void timerCommandRecord_Tick(object sender, EventArgs e)
        {
            timerCommandRecord.Enabled = false;
            Record_Start();

        }

        /// <summary>
        /// Ticks once a second and adds to the setting without saving it. The hours are the whole
        /// hours of the total, so 3725 s shows "01:02:05" and 90061 s shows "25:01:01".
        /// </summary>
        private void timerCronometer_Tick(object sender, EventArgs e)
        {
            Properties.Settings.Default.l_Seconds_of_Recording++;
            TimeSpan t = TimeSpan.FromSeconds(Properties.Settings.Default.l_Seconds_of_Recording);
            string s = String.Format("{0:D2}:{1:D2}:{2:D2}", (int)t.TotalHours, t.Minutes, t.Seconds);

            toolStripTextBox1.Text = s;
            if (notifyIcon1.Visible == true)
            {
                // The tooltip is updated only while the tray icon is visible, which happens after
                // one of the hide paths.
                notifyIcon1.Text = "ScreenCamera - " + srecord + " -> " + s;
            }
        }

        /// <summary>
        /// Reached only from Record_Start when paused. The counter is not reset here, so a pause at
        /// 65 s shows 00:01:05 and the first tick after resuming shows 00:01:06.
        /// </summary>
        private bool Record_Resume()
        {
            if (ResumeGraphMP4() == false)
            {
                MessageBox.Show(serror);
                return false;
            }
            timerCronometer.Enabled = true;
            toolStripButton3.Enabled = false;
            btnRecord.Enabled = false;
            btnRecordAndHide.Enabled = false;
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            recorderStatus = RecordingStatus.pyRecording;
            return true;
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
            Record_Start();
        }

        /// <summary>
        /// Does nothing unless the state is recording. On a native failure, the state, buttons and
        /// cronometer stay as they were. On success, the cronometer stops so the displayed time
        /// freezes. Record stays enabled because Record_Start resumes from paused.
        /// </summary>
        public void Record_Pause()
        {
            if (recorderStatus != RecordingStatus.pyRecording)
            {
                return;
            }

            if (PauseGraphMP4() == false)
            {
                MessageBox.Show(serror);

            }
            else
            {
                recorderStatus = RecordingStatus.pyPaused;
                timerCronometer.Enabled = false;

                toolStripButton3.Enabled = false;
                btnRecord.Enabled = true;
                btnRecordAndHide.Enabled = false;
                btnPause.Enabled = false;
                btnStop.Enabled = true;
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            Record_Pause();
        }

        /// <summary>
        /// Accepts recording or paused and ignores idle. The native graph is released, then the
        /// display is reset to 00:00:00 and the buttons are set for idle. The elapsed counter
        /// itself is reset by the next successful Record_Start.
        /// </summary>
        public void Record_Stop()
        {
            if (recorderStatus != RecordingStatus.pyRecording && recorderStatus != RecordingStatus.pyPaused)
            {
                return;
            }

            
            ReleaseRecordGraphMP4();
            timerCronometer.Enabled = false;
            toolStripTextBox1.Text = "00:00:00";

            recorderStatus = RecordingStatus.pyIdle;
            toolStripButton3.Enabled = true;
            btnRecord.Enabled = true;
            btnRecordAndHide.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;

            // The same success label and 2000 ms hide timer as a photo capture.
            tipSuccess.Visible = true;
            timerHideTipSucess.Enabled = true;
            if (Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording == true)
            {
                Open_Videos_Folder();
            }
            
        }
        private void btnStop_Click(object sender, EventArgs e)
        {

            Record_Stop();
        }

  
        /// <summary>
        /// Toggles always-on-top. The button color shows the chosen state. Turning it on happens
        /// from timerSetTopMost, using the default 100 ms interval, in a later tick. Turning it off
        /// happens at once.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (TopMost == false)
            {
                toolStripButton4.BackColor = Color.LightGreen;
                timerSetTopMost.Enabled = true; 
            }
            else
            {
                toolStripButton4.BackColor = Color.Transparent;
                TopMost = false;
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }

        private void popupmenufollowcursorrectanglesize_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Open_Videos_Folder();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            Open_Pictures_Folder();
        }

        /// <summary>
        /// Closes every open floating toolbar, each of which clears its own field. The current
        /// status is stored back into irecstatus. The capture mode is saved as 0 (full screen), so
        /// the next session starts in that mode whatever was chosen. Setting Cancel to false lets
        /// the close go ahead.
        /// </summary>
        private void FormToolbar_FormClosing(object sender, FormClosingEventArgs e)
        {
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
  
            irecstatus = (int)this.recorderStatus;
            Properties.Settings.Default.iScreenCaptureMode = 0;
            Properties.Settings.Default.Save();
            e.Cancel = false;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            // Asks the main window to show its draw toolbar. Nothing on this form changes.
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_DRAW_TOOLBAR, 0);
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // Asks the main window to show the capture window. Nothing on this form changes.
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SHOW_CAMERA_DETTACHED, 0);
        }

        /// <summary>
        /// Same sequence as btnRecordAndHide_Click without the explanation dialog. The windows are
        /// hidden and the main window told before Record_Start runs. If the start fails, the forms
        /// stay hidden with the tray icon showing, and clicking the icon brings them back.
        /// bHiddenByButtonHide is not set, so a tray click stops the recording.
        /// </summary>
        public void Record_Start_And_Hide_Hotkey()
        {
            this.Hide();
            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }
            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }
            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }
            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);
            notifyIcon1.Visible = true;
            bHiddenInSystemTray = true;
            Record_Start();
        }

        private void btnRecordAndHide_Click(object sender, EventArgs e)
        {
            // The explanation dialog is shown while bShowedRecordAndHideExplanation is false. This
            // method never changes that setting.
            if (Properties.Settings.Default.bShowedRecordAndHideExplanation == false)
            {
                FormDoubleClickOnIconToStopExplanation frm = new FormDoubleClickOnIconToStopExplanation();
                frm.ShowDialog();
            }
            this.Hide();
            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }
            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }
            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }
            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);
            notifyIcon1.Visible = true;
            bHiddenInSystemTray = true;
            // Called after the windows are hidden and the main window notified. A failed start
            // leaves them hidden, with only the error message box and the tray icon visible.
            Record_Start();
        }

      
        /// <summary>
        /// Creates the movie toolbar only when none is open, otherwise reuses it. The main-window
        /// handle is copied on every show. Index 2 is then set and the two-step bring-to-front
        /// timers started.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (frmMovieToolbar == null)
            {
                frmMovieToolbar = new FormMovieToolbar();
                frmMovieToolbar.FormClosed += frmMovieToolbar_FormClosed;
            }
            frmMovieToolbar.hWndMainUI = this.hWndMainUI;
            frmMovieToolbar.Show();

            itypefloatingtoolbartobringtofront = 2;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;

        }

        private void frmMovieToolbar_FormClosed(object sender, EventArgs e)
        {
            frmMovieToolbar = null;
        }

        /// <summary>
        /// Same steps as the movie toolbar, with index 3 for the bring-to-front timers.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (frmWebcamToolbar == null)
            {
                frmWebcamToolbar = new FormWebcamToolbar();
                frmWebcamToolbar.FormClosed += frmWebcamToolbar_FormClosed;
            }
            frmWebcamToolbar.hWndMainUI = this.hWndMainUI;
            frmWebcamToolbar.Show();



            itypefloatingtoolbartobringtofront = 3;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;


        }

        private void frmWebcamToolbar_FormClosed(object sender, EventArgs e)
        {
            frmWebcamToolbar = null;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Parses the text that Color.ToString gives for an unnamed color, such as "Color [A=255,
        /// R=12, G=34, B=56]". Each value runs from after "R=", "G=" or "B=" up to the next comma,
        /// or up to "]" for B. That text gives 12, 34 and 56, and the returned color is opaque
        /// because the alpha is not read. Text without these fields, such as a named color's "Color
        /// [Red]", makes IndexOf return -1 and the following call throw.
        /// </summary>
        private Color ColorFromString(String scolor)
        {
            Color c = Color.Black;

            int ip = scolor.IndexOf("R=");
            int ie = scolor.IndexOf(",", ip);
            String sr = scolor.Substring(ip + 2, ie - (ip + 2));

            ip = scolor.IndexOf("G=");
            ie = scolor.IndexOf(",", ip);
            String sg = scolor.Substring(ip + 2, ie - (ip + 2));

            ip = scolor.IndexOf("B=");
            ie = scolor.IndexOf("]", ip);
            String sb = scolor.Substring(ip + 2, ie - (ip + 2));

            String s1 = sr + " " + sg + " " + sb;

            int r = Int32.Parse(sr);
            int g = Int32.Parse(sg);
            int b = Int32.Parse(sb); ;

            Color c1 = Color.FromArgb(r, g, b);
            return c1;
        }
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            Color c1 = ColorFromString(Properties.Settings.Default.color_BG);

            colorDialog1.Color = c1;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {

                // The color is rebuilt with FromArgb because the dialog can return a named color.
                // Its ToString would be "Color [Red]", which ColorFromString cannot parse. The
                // rebuilt color always gets the "A=, R=, G=, B=" form.
                Color c2 = Color.FromArgb(colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);

                Properties.Settings.Default.color_BG = c2.ToString();
                Properties.Settings.Default.Save();
                toolStripButton12.BackColor = c2;

            }
        }

        /// <summary>
        /// Any mouse button on the tray icon restores the windows. After record-and-hide, an active
        /// or paused recording is stopped first. After the Hide button, the recording keeps
        /// running. The flag is then reset. All windows are shown, the icon hidden and the main
        /// window told.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {

            if (bHiddenByButtonHide == false)
            {
                if (recorderStatus != RecordingStatus.pyIdle)
                {
                    Record_Stop();
                }
            }
            bHiddenByButtonHide = false;

            this.Show();
            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Show();
            }
            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Show();
            }
            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Show();
            }
            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Show();
            }
            notifyIcon1.Visible = false;
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STOPPINGRECORDANDHIDE, 0);


        }
        private void toolStripButton13_Click(object sender, EventArgs e)
        {

        }

        private void frmScreenCaptureFPSToolbar_FormClosed(object sender, EventArgs e)
        {
            frmScreenCaptureFPSToolbar = null;
        }

        private void popupmenuScreenCaptureMode_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// One-shot, started by the select-region item, so the selector opens from a later tick
        /// after the windows are hidden and the main window has handled the stop command. The
        /// selector runs modally. Its rectangle is saved, the mode set to 2 and the main window
        /// told to restart capture. Only this form is shown again afterwards.
        /// </summary>
        private void timerShowSelectRegion_Tick(object sender, EventArgs e)
        {
            timerShowSelectRegion.Enabled = false;
            if (Properties.Settings.Default.bShowedHowToSelectRegion == false)
            {

                FormExplainHowToDrawOverFrozenScreen pform = new FormExplainHowToDrawOverFrozenScreen();
                pform.iDrawType = 1;
                pform.ShowDialog();
            }
            FormScreenCaptureSelectRegion frm = new FormScreenCaptureSelectRegion();
            frm.ShowDialog();

            Properties.Settings.Default.iScreenCaptureRegionRectangleX = frm.rect_selectX;
            Properties.Settings.Default.iScreenCaptureRegionRectangleY = frm.rect_selectY;
            Properties.Settings.Default.iScreenCaptureRegionRectangleW = frm.rect_selectWidth;
            Properties.Settings.Default.iScreenCaptureRegionRectangleH = frm.rect_selectHeight;
            Properties.Settings.Default.Save();

            Properties.Settings.Default.iScreenCaptureMode = 2;
            Properties.Settings.Default.Save();
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION, 0);
            this.Show();

        }

        /// <summary>
        /// Same steps as the movie toolbar, with index 0 for the bring-to-front timers.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (frmSlideshowSecondsIntervalToolbar == null)
            {
                frmSlideshowSecondsIntervalToolbar = new FormSlideshowSecondsIntervalToolbar();
                frmSlideshowSecondsIntervalToolbar.FormClosed += frmSlideshowSecondsIntervalToolbar_FormClosed;
            }
            frmSlideshowSecondsIntervalToolbar.hWndMainUI = this.hWndMainUI;
            frmSlideshowSecondsIntervalToolbar.Show();

            itypefloatingtoolbartobringtofront = 0;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        private void frmSlideshowSecondsIntervalToolbar_FormClosed(object sender, EventArgs e)
        {
            frmSlideshowSecondsIntervalToolbar = null;
        }

        /// <summary>
        /// One-shot: it disables itself before starting, so a countdown that ends in hidden mode
        /// hides and starts once.
        /// </summary>
        private void timerCommandRecordStartHidden_Tick(object sender, EventArgs e)
        {
            timerCommandRecordStartHidden.Enabled = false;
            Record_Start_And_Hide_Hotkey();
        }

        /// <summary>
        /// Hides the success label 2000 ms after a photo or a stop and disables itself, so each
        /// show gets one hide.
        /// </summary>
        private void timerHideTipSucess_Tick(object sender, EventArgs e)
        {
            timerHideTipSucess.Enabled = false;
            tipSuccess.Visible = false;
        }

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {

        }

        private void fullScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void followCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void selectARegionToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void captureFramerateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x240ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x480ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void x600ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The index and the pixel size are saved together because Update_Menu_Follow_Cursor_Size
        /// highlights from the index alone. The 640x480 and 800x600 handlers below follow the same
        /// pattern.
        /// </summary>
        private void x240ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 0;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 320;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 240;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }

        private void x480ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 1;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 640;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 480;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }

        private void x600ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureFollowCursorRectangleSize_Index = 2;
            Properties.Settings.Default.iScreenCaptureFollowCursorW = 800;
            Properties.Settings.Default.iScreenCaptureFollowCursorH = 600;
            Properties.Settings.Default.Save();
            Update_Menu_Follow_Cursor_Size();
        }

        /// <summary>
        /// Same steps as the other floating toolbars, with index 1 for the bring-to-front timers.
        /// </summary>
        private void captureFramerateToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (frmScreenCaptureFPSToolbar == null)
            {
                frmScreenCaptureFPSToolbar = new FormScreenCaptureFPSToolbar();
                frmScreenCaptureFPSToolbar.FormClosed += frmScreenCaptureFPSToolbar_FormClosed;
            }
            frmScreenCaptureFPSToolbar.hWndMainUI = this.hWndMainUI;
            frmScreenCaptureFPSToolbar.Show();
            itypefloatingtoolbartobringtofront = 1;
            timerBringFloatingToolbarToFrontStep1.Enabled = true;
        }

        /// <summary>
        /// Saves the mode and then refreshes the submenu highlight from the saved value.
        /// </summary>
        private void fullScreenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureMode = 0;
            Properties.Settings.Default.Save();
            Update_Menu_Type_Of_Screen_Capture();
        }

        private void followCursorToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureMode = 1;
            Properties.Settings.Default.Save();
            Update_Menu_Type_Of_Screen_Capture();
        }

        /// <summary>
        /// Saves mode 2 and hides this form and every floating toolbar. The main window is told
        /// synchronously to stop screen capture, and then timerShowSelectRegion opens the selector
        /// from a later tick.
        /// </summary>
        private void selectARegionToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Properties.Settings.Default.iScreenCaptureMode = 2;
            Properties.Settings.Default.Save();

            this.Hide();
            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }
            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }
            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION, 0);
            timerShowSelectRegion.Enabled = true;

            Update_Menu_Type_Of_Screen_Capture();

        }

        /// <summary>
        /// Step one of a short raise. The chosen toolbar gets TopMost = true, which brings it above
        /// other windows. Step two, one tick later, clears TopMost so the toolbar does not stay on
        /// top. Both timers use a 1 ms interval and disable themselves, so each click runs the pair
        /// once.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep1_Tick(object sender, EventArgs e)
        {
            timerBringFloatingToolbarToFrontStep1.Enabled = false;

            switch (itypefloatingtoolbartobringtofront)
            {
                case 0:

                    frmSlideshowSecondsIntervalToolbar.TopMost = true;
                    break;
                case 1:

                    frmScreenCaptureFPSToolbar.TopMost = true;
                    break;
                case 2:

                    frmMovieToolbar.TopMost = true;
                    break;
                case 3:

                    frmWebcamToolbar.TopMost = true;
                    break;
            }
            timerBringFloatingToolbarToFrontStep2.Enabled = true;
        }

        /// <summary>
        /// Clears TopMost on the toolbar raised in step one. Each assignment is wrapped in a
        /// try/catch that discards any exception, for example when the field has become null
        /// because that toolbar closed between the two ticks.
        /// </summary>
        private void timerBringFloatingToolbarToFrontStep2_Tick(object sender, EventArgs e)
        {
            timerBringFloatingToolbarToFrontStep2.Enabled = false;
            switch (itypefloatingtoolbartobringtofront)
            {
                case 0:
                    try
                    {
                        frmSlideshowSecondsIntervalToolbar.TopMost = false;
                    }
                    catch
                    {
                    }

                    break;
                case 1:
                    try
                    {
                        frmScreenCaptureFPSToolbar.TopMost = false;
                    }
                    catch
                    {
                    }
                    break;
                case 2:
                    try
                    {
                        frmMovieToolbar.TopMost = false;
                    }
                    catch
                    {
                    }

                    break;
                case 3:
                    try
                    {
                        frmWebcamToolbar.TopMost = false;
                    }
                    catch
                    {
                    }

                    break;

            }

        }

        /// <summary>
        /// Hides this form and every floating toolbar without touching the recording. It sends the
        /// same hide command as record-and-hide and shows the tray icon. The tooltip is reset to
        /// the plain name only when idle, so a running recording keeps its time text.
        /// bHiddenByButtonHide makes the next tray click restore the windows without stopping the
        /// recording.
        /// </summary>
        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.bShowedExplanationHideButton == false)
            {
                FormExplanationPressedHideButton frm = new FormExplanationPressedHideButton();
                frm.ShowDialog();
            }

            this.Hide();
            if (frmWebcamToolbar != null)
            {
                frmWebcamToolbar.Hide();
            }
            if (frmMovieToolbar != null)
            {
                frmMovieToolbar.Hide();
            }

            if (frmScreenCaptureFPSToolbar != null)
            {
                frmScreenCaptureFPSToolbar.Hide();
            }
            if (frmSlideshowSecondsIntervalToolbar != null)
            {
                frmSlideshowSecondsIntervalToolbar.Hide();
            }
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_STARTINGRECORDANDHIDE, 0);
            notifyIcon1.Visible = true;
            if (recorderStatus == RecordingStatus.pyIdle)
            {
                notifyIcon1.Text = "ScreenCamera";
            }
            bHiddenInSystemTray = true;
            bHiddenByButtonHide = true;
        
        }

        private void toolStripMenuItem9_Click_1(object sender, EventArgs e)
        {
            // Asks the main window to bring the screen source to the front. The item is enabled
            // only while that source is highlighted.
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_SCREEN, 0);

        }

        private void toolStripMenuItem8_Click_1(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_WEBCAM, 0);

        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_MOVIE, 0);
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_SLIDESHOW, 0);
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_COLOR, 0);
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_OVERLAYS, 0);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            SendMessage(new System.IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_DRAWINGS, 0);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One-shot companion to the Pin button. It disables itself and then sets TopMost, so
        /// turning pinning on takes effect one timer interval after the click.
        /// </summary>
        private void timerSetTopMost_Tick(object sender, EventArgs e)
        {
            timerSetTopMost.Enabled = false;
            TopMost = true;
        }

      
        
    }
}
