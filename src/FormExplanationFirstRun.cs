using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Shown on the first run; the caller records that it was shown.
    /// </summary>
    public partial class FormExplanationFirstRun : Form
    {
        public FormExplanationFirstRun()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
