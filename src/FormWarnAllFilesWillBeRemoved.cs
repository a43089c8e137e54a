using System;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    /// <summary>
    /// Warns before every file of the videos folder (itype 0) or the pictures folder (itype 1) is
    /// removed. The callers show it only until the user has once confirmed with OK for that
    /// folder, which this form records in the matching bShowedWarning... setting.
    /// </summary>
    public partial class FormWarnAllFilesWillBeRemoved : Form
    {
        public bool bok = false;
        public int itype;

        public FormWarnAllFilesWillBeRemoved()
        {
            InitializeComponent();
        }

        private void FormWarnAllFilesWillBeRemoved_Load(object sender, EventArgs e)
        {
            if (itype == 0)
                label1.Text = "All files in the videos folder will be removed:\n" + Settings.Default.s_Videos_Folder;
            else
                label1.Text = "All files in the pictures folder will be removed:\n" + Settings.Default.s_Pictures_Folder;
            label1.Text += "\n\nThey cannot be restored. This warning is not shown again once you click OK.";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bok = true;
            if (itype == 0)
                Settings.Default.bShowedWarningAboutRemovingAllVideosFiles = true;
            else
                Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles = true;
            Settings.Default.Save();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
