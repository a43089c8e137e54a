using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Floating movie toolbar. It only sends commands to the main window, which plays the movie
    /// and posts the position back while playing.
    /// </summary>
    public partial class FormMovieToolbar : Form
    {
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public long hWndMainUI;

        /// <summary>
        /// True while the user holds the position bar, so posted positions do not move it.
        /// </summary>
        bool bUserSeeking = false;

        #region WINDOWS_MESSAGES_CONSTS
        const int WM_COMMAND = 0x111;

        const int WM_COMMAND_MOVIE_TOOLBAR_PLAY = 0xFF07;
        const int WM_COMMAND_MOVIE_TOOLBAR_PAUSE = 0xFF0E;
        const int WM_COMMAND_MOVIE_TOOLBAR_STOP = 0xFF0F;
        const int WM_COMMAND_MOVIE_TOOLBAR_POSITION = 0xFF10;
        const int WM_COMMAND_MOVIE_TOOLBAR_HANDLE = 0xFF1A;
        const int WM_COMMAND_INFORM_POSITION_MOVIE = 0xFF1B;
        #endregion

        public FormMovieToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The main window keeps the movie button state in these settings.
        /// </summary>
        private void Update_Buttons_According_To_Settings()
        {
            btnPlay.Enabled = Properties.Settings.Default.bMovieButtonPlayEnabled;
            btnPause.Enabled = Properties.Settings.Default.bMovieButtonPauseEnabled;
            btnStop.Enabled = Properties.Settings.Default.bMovieButtonStopEnabled;
        }

        private void FormMovieToolbar_Load(object sender, EventArgs e)
        {
            Update_Buttons_According_To_Settings();
        }

        /// <summary>
        /// The main window learns this window's handle only from this message; it answers with
        /// the position while the movie plays.
        /// </summary>
        private void FormMovieToolbar_Shown(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_HANDLE, (int)Handle);
            timerAskPosition.Enabled = true;
        }

        private void timerAskPosition_Tick(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_HANDLE, (int)Handle);
            Update_Buttons_According_To_Settings();
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_PLAY, 0);
            Update_Buttons_According_To_Settings();
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_PAUSE, 0);
            Update_Buttons_According_To_Settings();
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_STOP, 0);
            Update_Buttons_According_To_Settings();
            trackBarPosition.Value = 0;
        }

        /// <summary>
        /// Scroll is raised only by the user, so setting Value from a posted position sends no
        /// seek back.
        /// </summary>
        private void trackBarPosition_Scroll(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_POSITION, trackBarPosition.Value);
        }

        private void trackBarPosition_MouseDown(object sender, MouseEventArgs e)
        {
            bUserSeeking = true;
        }

        private void trackBarPosition_MouseUp(object sender, MouseEventArgs e)
        {
            bUserSeeking = false;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COMMAND && (int)m.WParam == WM_COMMAND_INFORM_POSITION_MOVIE)
            {
                if (bUserSeeking == false)
                {
                    trackBarPosition.Value = Math.Min(100, Math.Max(0, (int)m.LParam));
                }
                return;
            }
            base.WndProc(ref m);
        }

        private void FormMovieToolbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerAskPosition.Enabled = false;
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_MOVIE_TOOLBAR_HANDLE, 0);
        }
    }
}
