using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Explains, once, how to stop a recording started with record and hide.
    /// </summary>
    public partial class FormDoubleClickOnIconToStopExplanation : Form
    {
        public FormDoubleClickOnIconToStopExplanation()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing else sets the flag, so it is set here however the window is closed.
        /// </summary>
        private void FormDoubleClickOnIconToStopExplanation_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.bShowedRecordAndHideExplanation = true;
            Properties.Settings.Default.Save();
        }
    }
}
