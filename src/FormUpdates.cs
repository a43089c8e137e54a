using System;
using System.Diagnostics;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    /// <summary>
    /// Reached from the trial build's menu: updates come with the full version, so this points
    /// to the order page the launcher passed (s_Order_URL).
    /// </summary>
    public partial class FormUpdates : Form
    {
        public FormUpdates()
        {
            InitializeComponent();
        }

        private void FormUpdates_Load(object sender, EventArgs e)
        {
            linkLabel1.Text = Settings.Default.s_Order_URL;
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = Settings.Default.s_Order_URL;
            process.Start();
            process.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
