using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Edits the text of a text layer: the caller sets sTextEntered before showing it and reads
    /// it back when bok is true.
    /// </summary>
    public partial class FormEnterTextForWatermark : Form
    {
        public bool bok = false;
        public string sTextEntered = "";

        public FormEnterTextForWatermark()
        {
            InitializeComponent();
        }

        private void FormEnterTextForWatermark_Load(object sender, EventArgs e)
        {
            textBox1.Text = sTextEntered;
            textBox1.SelectAll();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            sTextEntered = textBox1.Text;
            bok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
