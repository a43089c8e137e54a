using System;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    /// <summary>
    /// Shown once, before the first switch to the toolbar: closing the toolbar brings the main
    /// window back.
    /// </summary>
    public partial class FormExplainThatClosingToolbarGoesBackToMainUI : Form
    {
        public FormExplainThatClosingToolbarGoesBackToMainUI()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormExplainThatClosingToolbarGoesBackToMainUI_FormClosed(object sender, FormClosedEventArgs e)
        {
            Settings.Default.bShowedShowToolbarExplanationHowToComeBackToMainUI = true;
            Settings.Default.Save();
        }
    }
}
