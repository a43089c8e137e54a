using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Shows a still of the captured monitor over the whole monitor; the user drags the region to
    /// capture. The region is returned in rect_select*, in the coordinates the main window crops
    /// in: the screen capture after it is fitted and centred in a bitmap of the output size. It
    /// is always a non-empty rectangle inside that bitmap; Esc or closing returns the whole
    /// screen and leaves bok false.
    /// </summary>
    public partial class FormScreenCaptureSelectRegion : Form
    {
        public bool bok = false;
        public int rect_selectX;
        public int rect_selectY;
        public int rect_selectWidth;
        public int rect_selectHeight;

        const int MIN_REGION_SIZE = 16;

        Bitmap bmpFrozenScreen;
        Size sizeOutput;
        bool bSelecting = false;
        Point ptStart;
        Point ptEnd;

        public FormScreenCaptureSelectRegion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The output size is the one the main window gave the toolbar; without a toolbar the
        /// capture is taken to be output at the monitor's own size.
        /// </summary>
        private void FormScreenCaptureSelectRegion_Load(object sender, EventArgs e)
        {
            Rectangle rMonitor;
            bmpFrozenScreen = FormFreezeScreenAndDrawOver.Freeze_Monitor(out rMonitor);
            Bounds = rMonitor;

            sizeOutput = rMonitor.Size;
            foreach (FormToolbar frmToolbar in Application.OpenForms.OfType<FormToolbar>())
            {
                if (frmToolbar.i_resolution_W > 0 && frmToolbar.i_resolution_H > 0)
                {
                    sizeOutput = new Size(frmToolbar.i_resolution_W, frmToolbar.i_resolution_H);
                }
            }
            Set_Region(new Rectangle(Point.Empty, rMonitor.Size));
        }

        /// <summary>
        /// Maps a rectangle on the monitor into the output bitmap. The main window fits the
        /// monitor by width when it is wider than high and by height otherwise, then centres it
        /// (FormScreenCaptureBitmap; its 10-pixel sizing steps are left out here). The result is
        /// clamped into the bitmap with at least MIN_REGION_SIZE pixels a side.
        /// </summary>
        private void Set_Region(Rectangle rScreen)
        {
            int W = sizeOutput.Width, H = sizeOutput.Height;
            int w = bmpFrozenScreen.Width, h = bmpFrozenScreen.Height;
            float scale = w >= h ? (float)W / w : (float)H / h;
            float offsetX = (W - w * scale) / 2;
            float offsetY = (H - h * scale) / 2;
            int minW = Math.Min(MIN_REGION_SIZE, W), minH = Math.Min(MIN_REGION_SIZE, H);

            int left = Math.Min(Math.Max((int)(rScreen.Left * scale + offsetX), 0), W - minW);
            int top = Math.Min(Math.Max((int)(rScreen.Top * scale + offsetY), 0), H - minH);
            int right = Math.Min(Math.Max((int)(rScreen.Right * scale + offsetX), left + minW), W);
            int bottom = Math.Min(Math.Max((int)(rScreen.Bottom * scale + offsetY), top + minH), H);

            rect_selectX = left;
            rect_selectY = top;
            rect_selectWidth = right - left;
            rect_selectHeight = bottom - top;
        }

        private Rectangle Normalized_Rectangle()
        {
            return new Rectangle(Math.Min(ptStart.X, ptEnd.X), Math.Min(ptStart.Y, ptEnd.Y), Math.Abs(ptEnd.X - ptStart.X), Math.Abs(ptEnd.Y - ptStart.Y));
        }

        private void FormScreenCaptureSelectRegion_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(bmpFrozenScreen, 0, 0);
            if (bSelecting)
            {
                Pen pen = new Pen(Color.Red, 2);
                e.Graphics.DrawRectangle(pen, Normalized_Rectangle());
                pen.Dispose();
            }
        }

        private void FormScreenCaptureSelectRegion_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                bSelecting = true;
                ptStart = ptEnd = e.Location;
            }
        }

        private void FormScreenCaptureSelectRegion_MouseMove(object sender, MouseEventArgs e)
        {
            if (bSelecting)
            {
                ptEnd = e.Location;
                Invalidate();
            }
        }

        private void FormScreenCaptureSelectRegion_MouseUp(object sender, MouseEventArgs e)
        {
            if (bSelecting == false)
            {
                return;
            }
            bSelecting = false;
            ptEnd = e.Location;
            Set_Region(Normalized_Rectangle());
            bok = true;
            Close();
        }

        private void FormScreenCaptureSelectRegion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void FormScreenCaptureSelectRegion_FormClosed(object sender, FormClosedEventArgs e)
        {
            bmpFrozenScreen.Dispose();
        }
    }
}
