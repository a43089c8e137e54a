using System;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    /// <summary>
    /// Title and version as the launcher passed them; trial builds also say so.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelTitle.Text = Settings.Default.AppTitleBar;
            labelVersion.Text = "Version " + Settings.Default.AppVersion;
            labelEvaluation.Visible = Settings.Default.TrialVersion;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
