using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Picks the image of an image layer from the program's image library (the ImageLibrary
    /// folder next to the program), or from any file with Browse. On OK the chosen image is shown
    /// in picBox and its full path is returned in spicture; the caller stores the path in the
    /// layer, which reloads it every frame.
    /// </summary>
    public partial class FormImageLibrary : Form
    {
        public PictureBox picBox;
        public bool bok = false;
        public string spicture = "";

        private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tif", ".tiff" };

        public FormImageLibrary()
        {
            InitializeComponent();
        }

        private void FormImageLibrary_Load(object sender, EventArgs e)
        {
            string sLibraryFolder = Path.Combine(Path.GetDirectoryName(typeof(FormImageLibrary).Assembly.Location), "ImageLibrary");
            if (Directory.Exists(sLibraryFolder))
            {
                string[] files = Directory.GetFiles(sLibraryFolder);
                Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                foreach (string file in files)
                {
                    if (Array.IndexOf(ImageExtensions, Path.GetExtension(file).ToLowerInvariant()) < 0)
                        continue;
                    using (Image img = Image.FromFile(file))
                        imageList1.Images.Add(Thumbnail(img));
                    ListViewItem item = listView1.Items.Add(Path.GetFileNameWithoutExtension(file), imageList1.Images.Count - 1);
                    item.Tag = file;
                }
            }
            if (listView1.Items.Count == 0)
                label1.Text = "The image library (" + sLibraryFolder + ") is empty. Use Browse to pick an image file.";
        }

        /// <summary>
        /// The image scaled to fit the thumbnail size, centred, keeping its aspect ratio.
        /// </summary>
        private Bitmap Thumbnail(Image img)
        {
            Size size = imageList1.ImageSize;
            Bitmap thumb = new Bitmap(size.Width, size.Height);
            float scale = Math.Min((float)size.Width / img.Width, (float)size.Height / img.Height);
            int w = Math.Max(1, (int)(img.Width * scale));
            int h = Math.Max(1, (int)(img.Height * scale));
            using (Graphics g = Graphics.FromImage(thumb))
                g.DrawImage(img, (size.Width - w) / 2, (size.Height - h) / 2, w, h);
            return thumb;
        }

        private void Choose(string file)
        {
            spicture = file;
            if (picBox.Image != null) picBox.Image.Dispose();
            picBox.Image = Image.FromFile(file, true);
            bok = true;
            Close();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = listView1.SelectedItems.Count == 1;
        }

        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            buttonOK.PerformClick();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
                Choose((string)listView1.SelectedItems[0].Tag);
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                Choose(openFileDialog1.FileName);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
