using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Asks for the text the draw toolbar's text tool places, with its font, size and alignment
    /// (0 left, 1 centre, 2 right). The caller passes the text in sTextEntered and reads the
    /// fields back only when bok is true.
    /// </summary>
    public partial class FormEnterTextForDrawing : Form
    {
        public bool bok = false;
        public string sTextEntered = "";
        public string sFontName = "";
        public int ifontSize;
        public int iAlignment;

        public FormEnterTextForDrawing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Font, size and alignment start from the settings the toolbar saved last time.
        /// </summary>
        private void FormEnterTextForDrawing_Load(object sender, EventArgs e)
        {
            textBoxText.Text = sTextEntered;
            foreach (FontFamily family in FontFamily.Families)
            {
                comboBoxFont.Items.Add(family.Name);
            }
            // A saved font that is not installed gives way to the plain sans font, not to the first
            // family listed, which can be a symbol font.
            string sfont = Properties.Settings.Default.sDrawingFont;
            comboBoxFont.SelectedItem = comboBoxFont.Items.Contains(sfont) ? sfont : FontFamily.GenericSansSerif.Name;
            numericUpDownSize.Value = Math.Max(1, Properties.Settings.Default.iDrawingTextFontSize);
            radioButtonLeft.Checked = Properties.Settings.Default.iDrawingTextAligment == 0;
            radioButtonCenter.Checked = Properties.Settings.Default.iDrawingTextAligment == 1;
            radioButtonRight.Checked = Properties.Settings.Default.iDrawingTextAligment == 2;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            sTextEntered = textBoxText.Text;
            sFontName = comboBoxFont.Text;
            ifontSize = (int)numericUpDownSize.Value;
            iAlignment = radioButtonCenter.Checked ? 1 : (radioButtonRight.Checked ? 2 : 0);
            bok = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
