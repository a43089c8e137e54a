using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Floating toolbar for the seconds each slideshow image stays. The setting is saved here too,
    /// because the main window copies it back into its own control when toolbar mode ends.
    /// </summary>
    public partial class FormSlideshowSecondsIntervalToolbar : Form
    {
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public long hWndMainUI;

        #region WINDOWS_MESSAGES_CONSTS
        const int WM_COMMAND = 0x111;

        const int WM_COMMAND_SLIDESHOW_SECONDS = 0xFF1D;
        #endregion

        public FormSlideshowSecondsIntervalToolbar()
        {
            InitializeComponent();
        }

        private void FormSlideshowSecondsIntervalToolbar_Load(object sender, EventArgs e)
        {
            numericUpDownSeconds.Value = Properties.Settings.Default.isecondsforeachimageinslideshow;
        }

        private void numericUpDownSeconds_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.isecondsforeachimageinslideshow = (int)numericUpDownSeconds.Value;
            Properties.Settings.Default.Save();
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_SLIDESHOW_SECONDS, (int)numericUpDownSeconds.Value);
        }
    }
}
