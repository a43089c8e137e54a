using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Floating preview of the frame sent to the virtual camera, used while the main window is
    /// hidden in toolbar mode.
    /// </summary>
    public partial class FormCameraDettached : Form
    {
        public FormCameraDettached()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called on every mixed frame with a fresh copy that this form owns, even while it is
        /// hidden, so the frame shown before is disposed here.
        /// </summary>
        public void Update_Image(Image img)
        {
            Image imgOld = pictureBox1.Image;
            pictureBox1.Image = img;
            if (imgOld != null)
            {
                imgOld.Dispose();
            }
        }

        private void FormCameraDettached_FormClosed(object sender, FormClosedEventArgs e)
        {
            Update_Image(null);
        }
    }
}
