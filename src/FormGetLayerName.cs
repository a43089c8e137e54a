using System;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    /// <summary>
    /// Asks the name of a new overlay layer. The callers check that the name is not used yet; an
    /// empty name (also after Cancel) means no layer is created.
    /// </summary>
    public partial class FormGetLayerName : Form
    {
        public bool bok = false;
        public string sLayerName = "";

        public FormGetLayerName()
        {
            InitializeComponent();
        }

        private void FormGetLayerName_Load(object sender, EventArgs e)
        {
            // iWatermarkNameIndex starts at 1 with every run of the program and counts the names
            // given since, so the suggestion is "Layer 1", "Layer 2", ...
            textBox1.Text = "Layer " + Settings.Default.iWatermarkNameIndex;
            textBox1.SelectAll();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            sLayerName = textBox1.Text;
            bok = true;
            Settings.Default.iWatermarkNameIndex++;
            Settings.Default.Save();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
