using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Floating webcam toolbar: position on a 3x3 grid, size and mirroring of the webcam picture.
    /// Each change is sent to the main window, whose handlers save the settings.
    /// </summary>
    public partial class FormWebcamToolbar : Form
    {
        [DllImport("user32.dll")]
        static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        public long hWndMainUI;

        #region WINDOWS_MESSAGES_CONSTS
        const int WM_COMMAND = 0x111;

        const int WM_COMMAND_WEBCAM_POSITION = 0xFF1E;
        const int WM_COMMAND_WEBCAM_SIZE = 0xFF1F;
        const int WM_COMMAND_WEBCAM_INVERT_H = 0xFF20;
        const int WM_COMMAND_WEBCAM_INVERT_V = 0xFF21;
        #endregion

        public FormWebcamToolbar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Tag of each radio button is its value: 0 to 8 row by row for the position, 0 to 2
        /// (a quarter, a third, full) for the size.
        /// </summary>
        private void FormWebcamToolbar_Load(object sender, EventArgs e)
        {
            foreach (RadioButton r in groupBoxPosition.Controls)
            {
                r.Checked = (int)r.Tag == Properties.Settings.Default.ipositionwebcam;
            }
            foreach (RadioButton r in groupBoxSize.Controls)
            {
                r.Checked = (int)r.Tag == Properties.Settings.Default.isizewebcam;
            }
            checkBoxInvertH.Checked = Properties.Settings.Default.bWebCamInvertH;
            checkBoxInvertV.Checked = Properties.Settings.Default.bWebCamInvertV;
        }

        private void radioButtonPosition_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_POSITION, (int)((RadioButton)sender).Tag);
        }

        private void radioButtonSize_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_SIZE, (int)((RadioButton)sender).Tag);
        }

        private void checkBoxInvertH_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_INVERT_H, checkBoxInvertH.Checked ? 1 : 0);
        }

        private void checkBoxInvertV_Click(object sender, EventArgs e)
        {
            SendMessage(new IntPtr(hWndMainUI), WM_COMMAND, WM_COMMAND_WEBCAM_INVERT_V, checkBoxInvertV.Checked ? 1 : 0);
        }
    }
}
