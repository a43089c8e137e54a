using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

// #hotkeys #SlimDX
using SlimDX.DirectInput;
using Keyboard = SlimDX.DirectInput.Keyboard;

namespace ScreenCamera
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Without CharSet, string parameters are marshalled as ANSI and bool as a 4-byte Win32
        /// BOOL, so the native exports must take char* and BOOL.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Frees the HBITMAP made by Bitmap.GetHbitmap for the driver.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        [DllImport("DXLib.dll")]
        private static extern bool InitializeDriver();
        [DllImport("DXLib.dll")]
        private static extern void ReleaseDriver();
        [DllImport("DXLib.dll")]
        private static extern void Inform_Main_UI_HWND(long hWnd);
        [DllImport("DXLib.dll")]
        private static extern bool DrawBitmapToDriver(IntPtr hBitmap, bool bFlag);
        [DllImport("DXLib.dll")]
        private static extern bool Render_Video(string sDevice, long hWnd, int w, int h, int h2, int previewW, int previewH, int previewH2);
        [DllImport("DXLib.dll")]
        private static extern bool Render_Webcam(string sDevice, long hWnd, int w, int w2, int h, int h2);
        [DllImport("DXLib.dll")]
        private static extern void StopWebCamCapture();
        [DllImport("DXLib.dll")]
        private static extern void Take_Picture_Webcam();
        [DllImport("DXLib.dll")]
        private static extern void Get_List_Of_Video_Devices(StringBuilder s, int size);
        [DllImport("DXLib.dll")]
        private static extern void Get_List_Of_Audio_Devices(StringBuilder s, int size);
        [DllImport("DXLib.dll")]
        private static extern void Enumerate_Webcam_Resolutions(string sDevice, StringBuilder s, int size);
        [DllImport("DXLib.dll")]
        private static extern void ShowWebcamSettingsDialog(long hWnd);
        [DllImport("DXLib.dll")]
        private static extern void TakePicture(string sFolder, string sTimestamp);
        [DllImport("DXLib.dll")]
        private static extern bool RecordMP4(bool bAudio, string sAudioDevice, int w, int h, string sVideoFolder, string sTimestamp);
        [DllImport("DXLib.dll")]
        private static extern bool PauseGraphMP4();
        [DllImport("DXLib.dll")]
        private static extern bool ResumeGraphMP4();
        [DllImport("DXLib.dll")]
        private static extern void ReleaseRecordGraphMP4();

        #region WINDOWS_MESSAGES_CONSTS
        /// <summary>
        /// The standard WM_COMMAND id. The values below travel as its wParam; the toolbars that
        /// send them use the same values.
        /// </summary>
        const int WM_COMMAND = 0x111;

        const int WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE = 0xFF00;
        const int WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE = 0xFF01;
        const int WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE = 0xFF02;
        const int WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE = 0xFF03;
        const int WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE = 0xFF04;
        const int WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE = 0xFF05;
        const int WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE = 0xFF06;

        const int WM_COMMAND_MOVIE_TOOLBAR_PLAY = 0xFF07;
        const int WM_COMMAND_SHOW_DRAW_TOOLBAR = 0xFF08;
        const int WM_COMMAND_SHOW_CAMERA_DETTACHED = 0xFF09;
        const int WM_COMMAND_STARTINGRECORDANDHIDE = 0xFF0A;
        const int WM_COMMAND_STOPPINGRECORDANDHIDE = 0xFF0B;
        const int WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION = 0xFF0C;
        const int WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION = 0xFF0D;
        const int WM_COMMAND_MOVIE_TOOLBAR_PAUSE = 0xFF0E;
        const int WM_COMMAND_MOVIE_TOOLBAR_STOP = 0xFF0F;
        const int WM_COMMAND_MOVIE_TOOLBAR_POSITION = 0xFF10;
        const int WM_COMMAND_MINIMIZE_FOR_DRAWING = 0xFF11;
        const int WM_COMMAND_SHOW_AFTER_FOR_DRAWING = 0xFF12;

        const int WM_COMMAND_BRING_TO_FRONT_SCREEN = 0xFF13;
        const int WM_COMMAND_BRING_TO_FRONT_WEBCAM = 0xFF14;
        const int WM_COMMAND_BRING_TO_FRONT_MOVIE = 0xFF15;
        const int WM_COMMAND_BRING_TO_FRONT_SLIDESHOW = 0xFF16;
        const int WM_COMMAND_BRING_TO_FRONT_COLOR = 0xFF17;
        const int WM_COMMAND_BRING_TO_FRONT_OVERLAYS = 0xFF18;
        const int WM_COMMAND_BRING_TO_FRONT_DRAWINGS = 0xFF19;

        const int WM_COMMAND_MOVIE_TOOLBAR_HANDLE = 0xFF1A;
        const int WM_COMMAND_INFORM_POSITION_MOVIE = 0xFF1B;
        const int WM_COMMAND_SCREEN_CAPTURE_FPS = 0xFF1C;
        const int WM_COMMAND_SLIDESHOW_SECONDS = 0xFF1D;
        const int WM_COMMAND_WEBCAM_POSITION = 0xFF1E;
        const int WM_COMMAND_WEBCAM_SIZE = 0xFF1F;
        const int WM_COMMAND_WEBCAM_INVERT_H = 0xFF20;
        const int WM_COMMAND_WEBCAM_INVERT_V = 0xFF21;
        #endregion

        /// <summary>
        /// Folder of ScreenCamera.exe, without a trailing separator.
        /// </summary>
        string appPath = Path.GetDirectoryName(typeof(Form1).Assembly.Location);
        /// <summary>
        /// Ends in a separator. The constructor creates it; it holds the muted movie copies, the
        /// movie frame grabs and the ffmpeg log.
        /// </summary>
        string s_Temp_Path = Path.GetTempPath() + "ScreenCamera" + Path.DirectorySeparatorChar;
        /// <summary>
        /// The ffmpeg helper writes ffmpeg's console output here.
        /// </summary>
        string s_Settings_File = Path.GetTempPath() + "ScreenCamera" + Path.DirectorySeparatorChar + "ffmpeg.log";
        string s_Proxyffmpeg_File = Path.GetDirectoryName(typeof(Form1).Assembly.Location) + "\\ffmpegproxy.exe";

        string s_Media_File;
        string sduration;
        int idurationinseconds;

        enum PlayingStatus
        { pyIdle, pyPlaying, pyPaused }
        PlayingStatus audioPlayerStatus = PlayingStatus.pyIdle;
        Playback m_Playback = new Playback();

        /// <summary>
        /// Same values as FormToolbar's RecordingStatus, since the two are cast into each other
        /// through FormToolbar.irecstatus. Stopped and None are other names for pyIdle.
        /// </summary>
        enum RecordingStatus
        { pyIdle = 0, pyRecording = 1, pyPaused = 2, Stopped = pyIdle, None = pyIdle }
        RecordingStatus recorderStatus = RecordingStatus.pyIdle;

        bool bForcedTrackBar1ValueChange = false;
        bool bVideoLoaded = false;
        bool bSlideshowLoaded = false;
        bool bOverlaysLoaded = false;
        bool bWebcamConnected = false;
        bool bCaptureScreenFrame = false;
        bool bCaptureMovieFrame = false;
        bool bFirstTimeGetBitmapMovie = false;
        bool bSlideshowFirstImage = false;
        bool bForceChecked = false;
        bool bForcedComboboxScreenCameraResolutionsSelect = false;
        bool bHiddenByButtonHide = false;
        bool bHiddenInSystemTray = false;
        bool bMaximized = false;
        bool bInvertVideoSentToDriver = false;
        bool bOverlaysStateBeforeOverlaysTabSelect = false;
        bool bfrmCameraDettachedTopMostBeforeCallToShow = false;
        bool bfrmDrawToolbarDettachedTopMostBeforeCallToShow = false;

        Bitmap bmpVideoMixed;
        Bitmap bmpScreenCapture;
        Bitmap bmpScreenCaptureLast;
        Bitmap bmpWebcamLiveCapture24bits;
        Bitmap bmpSlideshow;
        Bitmap bmpSlideshowMatrix;
        Bitmap bmpMovie;
        Bitmap bmpMovieLast;

        private FormToolbar frmToolbar;
        private FormCameraDettached frmCameraDettached;
        private FormDrawToolbarDettached frmDrawToolbarDettached;
        private FormMovieToolbar frmMovieToolbar;
        private FormWebcamToolbar frmWebcamToolbar;
        private FormScreenCaptureFPSToolbar frmScreenCaptureFPSToolbar;
        private FormSlideshowSecondsIntervalToolbar frmSlideshowSecondsIntervalToolbar;
        /// <summary>
        /// Handle of the movie toolbar, which sends it with WM_COMMAND_MOVIE_TOOLBAR_HANDLE (0 when
        /// it closes).
        /// </summary>
        long hWndMovieToolbar = 0;

        /// <summary>
        /// Windows hidden by a WM_COMMAND from a toolbar and shown again by its counterpart.
        /// </summary>
        List<Form> List_Windows_Hidden = new List<Form>();

        int iCurrentWatermarkIndex = 0;
        int i_current_frame_within_second = 0;
        int i_current_index_image_slideshow = 0;
        int i_current_webcam_capture_w = 0;
        int i_current_webcam_capture_h = 0;
        int i_index_closest_resolution = 0;
        int isecondsbeforestartrecording = 0;
        /// <summary>
        /// -1 means no floating toolbar is waiting to be brought forward.
        /// </summary>
        int itypefloatingtoolbartobringtofront = -1;
        int itypenewwatermark = 0;
        string sNewLayerName = "";
        string sfileinitoopenofoverlayprofile = "";

        // Filled by SetLang.
        string sremove;
        string sremoveall;
        string sstampprofile;
        string serrorFailedOpenDriver;
        string serrorHotkeyAlreadyUsed;
        string serrorFailedToRecord;
        string serror;
        string serrorNameAlreadyUsed;
        string serrorInvalidResolution;
        string serrorFailedToConnect;
        string srecord;
        string stext;

        /// <summary>
        /// The overlay layers (WatermarkItem), in the order of listView2's rows.
        /// </summary>
        ArrayList WatermarkList = new ArrayList();
        LinkedList<string> List_Images_Slideshow = new LinkedList<string>();
        /// <summary>
        /// Newest grabbed movie frame first.
        /// </summary>
        LinkedList<string> List_Movie_Captured_Images = new LinkedList<string>();
        /// <summary>
        /// Source ids by layer slot; Superimpose paints slot 6 first and slot 0 last, on top.
        /// Form1_Load sets it to 6,5,4,3,2,1,0.
        /// </summary>
        int[] arrayOrderVideoSources = new int[7];
        /// <summary>
        /// Output (camera) sizes as X = width, Y = height, in the order of
        /// comboBoxScreenCameraResolutions' items.
        /// </summary>
        Point[] arrayScreenCameraResolutions;

        DirectInput directInput;
        Keyboard keyboard;
        System.Windows.Forms.Timer timerHotkeys;
        /// <summary>
        /// Whether each hotkey (record, pause, stop, record and hide, take picture) was down at the
        /// last poll, so an action runs once per press.
        /// </summary>
        bool[] bHotkeyDown = new bool[5];

        /// <summary>
        /// Parses the form Color.ToString() gives for a colour built from ARGB values, such as
        /// "Color [A=255, R=0, G=255, B=0]". Alpha is ignored. A named colour such as
        /// "Color [Red]" makes Substring or Int32.Parse throw.
        /// </summary>
        internal static Color ColorFromString(string scolor)
        {
            int ip = scolor.IndexOf("R=");
            int ie = scolor.IndexOf(",", ip);
            string sr = scolor.Substring(ip + 2, ie - (ip + 2));

            ip = scolor.IndexOf("G=");
            ie = scolor.IndexOf(",", ip);
            string sg = scolor.Substring(ip + 2, ie - (ip + 2));

            ip = scolor.IndexOf("B=");
            ie = scolor.IndexOf("]", ip);
            string sb = scolor.Substring(ip + 2, ie - (ip + 2));

            return Color.FromArgb(Int32.Parse(sr), Int32.Parse(sg), Int32.Parse(sb));
        }

        /// <summary>
        /// The output sizes, listed in comboBoxScreenCameraResolutions in the same order, so the
        /// combo index indexes the array.
        /// </summary>
        private void Fill_Array_ScreenCamera_Resolutions()
        {
            arrayScreenCameraResolutions = new Point[] {
                new Point(320, 240),
                new Point(640, 480),
                new Point(800, 600),
                new Point(1024, 768),
                new Point(1280, 720),
                new Point(1280, 1024),
                new Point(1920, 1080) };

            foreach (Point pt in arrayScreenCameraResolutions)
            {
                comboBoxScreenCameraResolutions.Items.Add(String.Format("{0}x{1}", pt.X, pt.Y));
            }
        }

        /// <summary>
        /// Sets i_index_closest_resolution to the output size nearest to w x h (smallest sum of
        /// the width and height differences; the first one wins a tie).
        /// </summary>
        private void Find_Closest_Resolution(int w, int h)
        {
            int idistance_min = int.MaxValue;

            for (int i = 0; i < arrayScreenCameraResolutions.Length; i++)
            {
                int idistance = Math.Abs(arrayScreenCameraResolutions[i].X - w) + Math.Abs(arrayScreenCameraResolutions[i].Y - h);
                if (idistance < idistance_min)
                {
                    idistance_min = idistance;
                    i_index_closest_resolution = i;
                }
            }
        }

        /// <summary>
        /// One entry per Screen.AllScreens index. Selecting the saved monitor runs
        /// comboBoxListOfMonitors_SelectedIndexChanged, which shows its working-area size.
        /// </summary>
        private void Fill_List_Of_Monitors()
        {
            for (int i = 0; i < Screen.AllScreens.Length; i++)
            {
                comboBoxListOfMonitors.Items.Add(String.Format("{0}: {1}x{2}", i + 1, Screen.AllScreens[i].Bounds.Width, Screen.AllScreens[i].Bounds.Height));
            }

            comboBoxListOfMonitors.SelectedIndex = Properties.Settings.Default.i_index_monitor_being_captured;
        }

        /// <summary>
        /// Brings a source (0 screen, 1 webcam, 2 movie, 3 slideshow, 4 colour, 5 overlays,
        /// 6 drawing) to the front: it moves to slot 0, which Superimpose paints last, and the
        /// sources that were above it move down one slot in the same order.
        /// </summary>
        private void Re_Order_Video_Sources(int isource)
        {
            int i = Array.IndexOf(arrayOrderVideoSources, isource);

            for (; i > 0; i--)
            {
                arrayOrderVideoSources[i] = arrayOrderVideoSources[i - 1];
            }

            arrayOrderVideoSources[0] = isource;
        }

        private void RemoveAllFilesInAFolder(string sfolder)
        {
            foreach (string sfile in Directory.GetFiles(sfolder.Replace('\\', Path.DirectorySeparatorChar)))
            {
                File.Delete(sfile);
            }
        }

        /// <summary>
        /// Returns the webcam frame the driver keeps in the named memory-mapped file: the current
        /// capture width x height x 3 bytes.
        /// </summary>
        private byte[] ReadMemoryMappedFile(string sname)
        {
            byte[] buffer = new byte[i_current_webcam_capture_w * i_current_webcam_capture_h * 3];

            using (MemoryMappedFile mmf = MemoryMappedFile.OpenExisting(sname))
            using (MemoryMappedViewStream stream = mmf.CreateViewStream())
            {
                stream.Read(buffer, 0, buffer.Length);
            }

            return buffer;
        }

        /// <summary>
        /// Starts or stops watching the keyboard through DirectInput for the hotkeys
        /// (Ctrl+Shift+the letter of a Hotkey* setting). Calling it again in the same state does
        /// nothing.
        /// </summary>
        private void SetKeyboardHook(bool bon)
        {
            if (bon)
            {
                if (keyboard != null)
                {
                    return;
                }

                directInput = new DirectInput();
                keyboard = new Keyboard(directInput);
                // Background, so the keys are seen while the window is hidden or in toolbar mode.
                keyboard.SetCooperativeLevel(this.Handle, CooperativeLevel.Nonexclusive | CooperativeLevel.Background);
                keyboard.Acquire();

                bHotkeyDown = new bool[5];
                timerHotkeys = new System.Windows.Forms.Timer(components);
                timerHotkeys.Interval = 50;
                timerHotkeys.Tick += timerHotkeys_Tick;
                timerHotkeys.Enabled = true;
            }
            else
            {
                if (keyboard == null)
                {
                    return;
                }

                timerHotkeys.Dispose();
                timerHotkeys = null;
                keyboard.Unacquire();
                keyboard.Dispose();
                keyboard = null;
                directInput.Dispose();
                directInput = null;
            }
        }

        /// <summary>
        /// Polls the keyboard. An action runs when its key goes down while Ctrl and Shift are
        /// held, not again until the key is released. While the compact toolbar is open, the
        /// recording actions go to it, since it holds the recording state then.
        /// </summary>
        private void timerHotkeys_Tick(object sender, EventArgs e)
        {
            KeyboardState state = keyboard.GetCurrentState();

            bool bCtrlShift = (state.IsPressed(Key.LeftControl) || state.IsPressed(Key.RightControl))
                && (state.IsPressed(Key.LeftShift) || state.IsPressed(Key.RightShift));

            string[] sHotkeys = {
                Properties.Settings.Default.HotkeyRecord,
                Properties.Settings.Default.HotkeyPause,
                Properties.Settings.Default.HotkeyStop,
                Properties.Settings.Default.HotkeyRecordAndHide,
                Properties.Settings.Default.HotkeyTakePicture };

            for (int i = 0; i < sHotkeys.Length; i++)
            {
                bool bdown = bCtrlShift && state.IsPressed((Key)Enum.Parse(typeof(Key), sHotkeys[i]));
                bool bpressed = bdown && !bHotkeyDown[i];
                // Stored before acting: an action can open a message box, during which this timer
                // keeps ticking.
                bHotkeyDown[i] = bdown;

                if (!bpressed)
                {
                    continue;
                }

                switch (i)
                {
                    case 0:
                        if (frmToolbar != null) frmToolbar.Record_Start();
                        else Record_Start();
                        break;
                    case 1:
                        if (frmToolbar != null) frmToolbar.Record_Pause();
                        else Record_Pause();
                        break;
                    case 2:
                        if (frmToolbar != null) frmToolbar.Record_Stop();
                        else Record_Stop();
                        break;
                    case 3:
                        if (frmToolbar != null) frmToolbar.Record_Start_And_Hide_Hotkey();
                        else Record_Start_And_Hide_Hotkey();
                        break;
                    case 4:
                        On_Take_Picture();
                        break;
                }
            }
        }

        /// <summary>
        /// Hides those of the given windows that are open and visible, and keeps them so
        /// Show_Hidden_Windows can show them again.
        /// </summary>
        private void Hide_Windows(params Form[] forms)
        {
            foreach (Form frm in forms)
            {
                if (frm != null && frm.Visible)
                {
                    frm.Hide();
                    List_Windows_Hidden.Add(frm);
                }
            }
        }

        private void Show_Hidden_Windows()
        {
            foreach (Form frm in List_Windows_Hidden)
            {
                if (!frm.IsDisposed)
                {
                    frm.Show();
                }
            }

            List_Windows_Hidden.Clear();
        }

        /// <summary>
        /// ResizeEnd is not raised on maximize, so the maximized state is noted here, after
        /// Form1_Resize has run, and the preview is reconnected at the new size as on leaving
        /// that state; Form1_Resize clears it when the window leaves that state.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            if (WindowState == FormWindowState.Maximized)
            {
                timerReconnectScreenCameraAfterUIMaximized.Enabled = true;
                bMaximized = true;
            }
        }

        /// <summary>
        /// Handles the WM_COMMAND codes the toolbars (and button24) send to the main window, with
        /// the command in wParam and its argument in lParam. Those codes are consumed; every other
        /// message goes to the base class.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COMMAND)
            {
                int iparam = (int)m.LParam.ToInt64();

                switch ((int)m.WParam.ToInt64())
                {
                    case WM_COMMAND_TOOLBAR_SCREEN_STATUS_CHANGE:
                        checkBoxScreen.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_WEBCAM_STATUS_CHANGE:
                        checkBoxWebcam.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_MOVIE_STATUS_CHANGE:
                        checkBoxMovie.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_SLIDESHOW_STATUS_CHANGE:
                        checkBoxSlideshow.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_COLOR_STATUS_CHANGE:
                        checkBoxColor.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_OVERLAYS_STATUS_CHANGE:
                        checkBoxOverlays.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_TOOLBAR_DRAW_STATUS_CHANGE:
                        checkBox2.Checked = (iparam == 1);
                        break;

                    case WM_COMMAND_SHOW_DRAW_TOOLBAR:
                        if (frmDrawToolbarDettached == null)
                        {
                            frmDrawToolbarDettached = new FormDrawToolbarDettached();
                            frmDrawToolbarDettached.hWndMainUI = (long)Handle;
                            frmDrawToolbarDettached.FormClosed += frmDrawToolbarDettached_FormClosed;
                        }
                        frmDrawToolbarDettached.Show();
                        timerShowDrawToolbarStep1.Enabled = true;
                        break;
                    case WM_COMMAND_SHOW_CAMERA_DETTACHED:
                        if (frmCameraDettached == null)
                        {
                            frmCameraDettached = new FormCameraDettached();
                            frmCameraDettached.FormClosed += frmCameraDettached_FormClosed;
                        }
                        frmCameraDettached.Show();
                        timerfrmCameraDettachedShowAfterCallStep1.Enabled = true;
                        break;

                    // The compact toolbar went to the tray or came back: the windows Form1 owns
                    // in toolbar mode follow it.
                    case WM_COMMAND_STARTINGRECORDANDHIDE:
                        Hide_Windows(frmCameraDettached, frmDrawToolbarDettached);
                        bHiddenInSystemTray = true;
                        break;
                    case WM_COMMAND_STOPPINGRECORDANDHIDE:
                        Show_Hidden_Windows();
                        bHiddenInSystemTray = false;
                        break;

                    // The toolbar selects a capture region on the bare screen.
                    case WM_COMMAND_STOPSCREENCAPTURETOSELECTREGION:
                        timerCaptureScreen.Enabled = false;
                        Hide_Windows(frmCameraDettached, frmDrawToolbarDettached);
                        break;
                    case WM_COMMAND_STARTSCREENCAPTUREAFTERSELECTREGION:
                        if (Properties.Settings.Default.bincludescreen)
                        {
                            timerTurnTimerScreenCaptureOnOnStartup.Enabled = true;
                        }
                        Show_Hidden_Windows();
                        break;

                    // The draw toolbar freezes the screen to draw over it, so no window of the
                    // program may be on it.
                    case WM_COMMAND_MINIMIZE_FOR_DRAWING:
                        Hide_Windows(this, frmToolbar, frmCameraDettached, frmDrawToolbarDettached,
                            frmMovieToolbar, frmWebcamToolbar, frmScreenCaptureFPSToolbar, frmSlideshowSecondsIntervalToolbar);
                        break;
                    case WM_COMMAND_SHOW_AFTER_FOR_DRAWING:
                        Show_Hidden_Windows();
                        break;

                    case WM_COMMAND_BRING_TO_FRONT_SCREEN:
                        Re_Order_Video_Sources(0);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_WEBCAM:
                        Re_Order_Video_Sources(1);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_MOVIE:
                        Re_Order_Video_Sources(2);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_SLIDESHOW:
                        Re_Order_Video_Sources(3);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_COLOR:
                        Re_Order_Video_Sources(4);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_OVERLAYS:
                        Re_Order_Video_Sources(5);
                        break;
                    case WM_COMMAND_BRING_TO_FRONT_DRAWINGS:
                        Re_Order_Video_Sources(6);
                        break;

                    // The movie toolbar's buttons act as the movie tab's buttons do.
                    case WM_COMMAND_MOVIE_TOOLBAR_PLAY:
                        if (buttonPlay.Enabled) Play_Movie();
                        break;
                    case WM_COMMAND_MOVIE_TOOLBAR_PAUSE:
                        if (buttonPause.Enabled) Pause_Movie();
                        break;
                    case WM_COMMAND_MOVIE_TOOLBAR_STOP:
                        if (buttonStopReproduction.Enabled) Stop_Movie();
                        break;
                    case WM_COMMAND_MOVIE_TOOLBAR_POSITION:
                        Position_Movie_0_to_100_Percentage(iparam);
                        break;
                    case WM_COMMAND_MOVIE_TOOLBAR_HANDLE:
                        hWndMovieToolbar = iparam;
                        if (hWndMovieToolbar != 0)
                        {
                            Send_Position_Movie_0_to_100_Percentage_Back_To_Movie_Toolbar();
                        }
                        break;

                    case WM_COMMAND_SCREEN_CAPTURE_FPS:
                        comboBoxScreenCaptureFPS.SelectedIndex = iparam - 1;
                        break;
                    case WM_COMMAND_SLIDESHOW_SECONDS:
                        numericUpDown2.Value = iparam;
                        break;
                    case WM_COMMAND_WEBCAM_POSITION:
                        // Positions 0..8, row by row, as timerStartup_Tick maps them.
                        new RadioButton[] { radioButton27, radioButton26, radioButton25, radioButton24, radioButton23,
                            radioButton22, radioButton21, radioButton11, radioButton10 }[iparam].Checked = true;
                        break;
                    case WM_COMMAND_WEBCAM_SIZE:
                        new RadioButton[] { radioButton36, radioButton33, radioButton30 }[iparam].Checked = true;
                        break;
                    case WM_COMMAND_WEBCAM_INVERT_H:
                        checkBoxWebcamInvertH.Checked = (iparam == 1);
                        break;
                    case WM_COMMAND_WEBCAM_INVERT_V:
                        checkBoxWebcamInvertV.Checked = (iparam == 1);
                        break;

                    default:
                        base.WndProc(ref m);
                        return;
                }

                m.Result = IntPtr.Zero;
                return;
            }

            base.WndProc(ref m);
        }
    }
}
