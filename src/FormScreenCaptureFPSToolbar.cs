using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Floating toolbar for the screen-capture rate. The main window applies it to its capture timer.
    /// </summary>
    public partial class FormScreenCaptureFPSToolbar : Form
    {
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public long hWndMainUI;

        #region WINDOWS_MESSAGES_CONSTS
        const int WM_COMMAND = 0x111;

        const int WM_COMMAND_SCREEN_CAPTURE_FPS = 0xFF1C;
        #endregion

        public FormScreenCaptureFPSToolbar()
        {
            InitializeComponent();
        }

        private void FormScreenCaptureFPSToolbar_Load(object sender, EventArgs e)
        {
            // When the saved rate differs from the designer's 1, setting Value raises
            // ValueChanged. The main window is then sent the rate on load, so hWndMainUI must
            // already be set.
            numericUpDownFPS.Value = Properties.Settings.Default.iScreenCaptureFPS;
        }

        private void numericUpDownFPS_ValueChanged(object sender, EventArgs e)
        {
            // lParam carries the rate, which stays in 1..30 because of the box's range.
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SCREEN_CAPTURE_FPS, (int)numericUpDownFPS.Value);
        }
    }
}
