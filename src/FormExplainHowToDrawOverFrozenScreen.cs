using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Explains, once, what happens next: the screen freezes and the mouse draws a shape
    /// (iDrawType 0) or selects the region to capture (iDrawType 1).
    /// </summary>
    public partial class FormExplainHowToDrawOverFrozenScreen : Form
    {
        public int iDrawType = 0;

        public FormExplainHowToDrawOverFrozenScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The caller sets iDrawType after the constructor, so the text is chosen here.
        /// </summary>
        private void FormExplainHowToDrawOverFrozenScreen_Load(object sender, EventArgs e)
        {
            if (iDrawType == 1)
            {
                labelExplanation.Text = "The screen will now freeze. Drag with the mouse over the part of the screen to capture; releasing the button selects it. Press Esc to capture the whole screen.";
            }
            else
            {
                labelExplanation.Text = "The screen will now freeze. Drag with the mouse to draw the shape; releasing the button finishes it. With the text tool, click where the text goes. Press Esc or the right button to draw nothing.";
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Nothing else sets the flag, so it is set here however the window is closed.
        /// </summary>
        private void FormExplainHowToDrawOverFrozenScreen_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (iDrawType == 1)
            {
                Properties.Settings.Default.bShowedHowToSelectRegion = true;
            }
            else
            {
                Properties.Settings.Default.bShowedHowToDrawOverFrozenScreen = true;
            }
            Properties.Settings.Default.Save();
        }
    }
}
