using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Explains, once, where the window goes when the Hide button is pressed.
    /// </summary>
    public partial class FormExplanationPressedHideButton : Form
    {
        public FormExplanationPressedHideButton()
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
        private void FormExplanationPressedHideButton_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.bShowedExplanationHideButton = true;
            Properties.Settings.Default.Save();
        }
    }
}
