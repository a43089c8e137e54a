using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Shows a still of the captured monitor over the whole monitor and lets the user draw one
    /// shape on it with the current draw tool, line width, colour and text settings. The shape is
    /// handed back in type and the r_* fields, in coordinates relative to the monitor's top-left,
    /// as Drawing_Unit holds them. Esc or the right button leaves type 0 with no points, which
    /// draws nothing.
    /// </summary>
    public partial class FormFreezeScreenAndDrawOver : Form
    {
        public int type = 0;
        public List<Point> r_List_Points = new List<Point>();
        public int r_pencil_i_thickness_pen_index;
        public Color r_pencil_pen_color;
        public int r_rect_selectX, r_rect_selectY, r_rect_selectWidth, r_rect_selectHeight;
        public int r_rect_i_thickness_pen_index;
        public Color r_rect_pen_color;
        public int r_ellipse_selectX, r_ellipse_selectY, r_ellipse_selectWidth, r_ellipse_selectHeight;
        public int r_ellipse_i_thickness_pen_index;
        public Color r_ellipse_pen_color;
        public int r_line_selectX, r_line_selectY, r_line_endX, r_line_endY;
        public int r_line_i_thickness_pen_index;
        public Color r_line_pen_color;
        public int r_text_selectX, r_text_selectY;
        public string r_text_string;
        public int r_text_i_thickness_pen_index;
        public int r_text_font_size;
        public string r_text_font_name;
        public Color r_text_pen_color;
        public int r_text_i_alignment;

        Bitmap bmpFrozenScreen;
        int itool;
        Pen pen;
        bool bDrawing = false;
        Point ptStart;
        Point ptEnd;
        List<Point> List_Points = new List<Point>();

        public FormFreezeScreenAndDrawOver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The captured monitor as it is now, and its bounds.
        /// </summary>
        internal static Bitmap Freeze_Monitor(out Rectangle rMonitor)
        {
            rMonitor = Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).Bounds;
            Bitmap bmp = new Bitmap(rMonitor.Width, rMonitor.Height);
            Graphics g = Graphics.FromImage(bmp);
            g.CopyFromScreen(rMonitor.X, rMonitor.Y, 0, 0, rMonitor.Size);
            g.Dispose();
            return bmp;
        }

        /// <summary>
        /// The pen and text settings go into every field group; the draw toolbar reads only the
        /// group that matches type.
        /// </summary>
        private void FormFreezeScreenAndDrawOver_Load(object sender, EventArgs e)
        {
            Rectangle rMonitor;
            bmpFrozenScreen = Freeze_Monitor(out rMonitor);
            Bounds = rMonitor;

            itool = Properties.Settings.Default.i_current_draw_tool;
            int index = Properties.Settings.Default.i_line_width_index;
            Color c = Form1.ColorFromString(Properties.Settings.Default.color_Draw);
            // Pen width is (index + 1) * 4 pixels, as the draw toolbar renders it.
            pen = new Pen(c, (index + 1) * 4);

            r_pencil_i_thickness_pen_index = r_rect_i_thickness_pen_index = r_ellipse_i_thickness_pen_index = index;
            r_line_i_thickness_pen_index = r_text_i_thickness_pen_index = index;
            r_pencil_pen_color = r_rect_pen_color = r_ellipse_pen_color = r_line_pen_color = r_text_pen_color = c;
            r_text_string = Properties.Settings.Default.sDrawingText;
            r_text_font_name = Properties.Settings.Default.sDrawingFont;
            r_text_font_size = Properties.Settings.Default.iDrawingTextFontSize;
            r_text_i_alignment = Properties.Settings.Default.iDrawingTextAligment;
        }

        private Rectangle Normalized_Rectangle()
        {
            return new Rectangle(Math.Min(ptStart.X, ptEnd.X), Math.Min(ptStart.Y, ptEnd.Y), Math.Abs(ptEnd.X - ptStart.X), Math.Abs(ptEnd.Y - ptStart.Y));
        }

        private void FormFreezeScreenAndDrawOver_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImage(bmpFrozenScreen, 0, 0);
            if (itool == 4)
            {
                // The text follows the mouse until the click places it, drawn as the toolbar will.
                Font font = new Font(r_text_font_name, r_text_font_size * 3, FontStyle.Regular);
                StringFormat sf = new StringFormat();
                sf.Alignment = (StringAlignment)r_text_i_alignment;
                SolidBrush brush = new SolidBrush(r_text_pen_color);
                e.Graphics.DrawString(r_text_string, font, brush, ptEnd.X, ptEnd.Y, sf);
                brush.Dispose();
                sf.Dispose();
                font.Dispose();
                return;
            }
            if (bDrawing == false)
            {
                return;
            }
            switch (itool)
            {
                case 0:
                    if (List_Points.Count > 2)
                    {
                        e.Graphics.DrawLines(pen, List_Points.ToArray());
                    }
                    break;
                case 1:
                    e.Graphics.DrawRectangle(pen, Normalized_Rectangle());
                    break;
                case 2:
                    e.Graphics.DrawEllipse(pen, Normalized_Rectangle());
                    break;
                case 3:
                    e.Graphics.DrawLine(pen, ptStart, ptEnd);
                    break;
            }
        }

        private void FormFreezeScreenAndDrawOver_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Close();
                return;
            }
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            ptStart = ptEnd = e.Location;
            if (itool == 4)
            {
                type = 4;
                r_text_selectX = e.X;
                r_text_selectY = e.Y;
                Close();
                return;
            }
            bDrawing = true;
            List_Points.Add(e.Location);
        }

        private void FormFreezeScreenAndDrawOver_MouseMove(object sender, MouseEventArgs e)
        {
            ptEnd = e.Location;
            if (bDrawing && itool == 0)
            {
                List_Points.Add(e.Location);
            }
            if (bDrawing || itool == 4)
            {
                Invalidate();
            }
        }

        /// <summary>
        /// Releasing the button finishes the shape. Rectangles and ellipses are stored with a
        /// positive width and height whichever way the mouse was dragged.
        /// </summary>
        private void FormFreezeScreenAndDrawOver_MouseUp(object sender, MouseEventArgs e)
        {
            if (bDrawing == false || e.Button != MouseButtons.Left)
            {
                return;
            }
            bDrawing = false;
            ptEnd = e.Location;
            Rectangle r = Normalized_Rectangle();
            switch (itool)
            {
                case 0:
                    List_Points.Add(e.Location);
                    r_List_Points = List_Points;
                    break;
                case 1:
                    r_rect_selectX = r.X;
                    r_rect_selectY = r.Y;
                    r_rect_selectWidth = r.Width;
                    r_rect_selectHeight = r.Height;
                    break;
                case 2:
                    r_ellipse_selectX = r.X;
                    r_ellipse_selectY = r.Y;
                    r_ellipse_selectWidth = r.Width;
                    r_ellipse_selectHeight = r.Height;
                    break;
                case 3:
                    r_line_selectX = ptStart.X;
                    r_line_selectY = ptStart.Y;
                    r_line_endX = ptEnd.X;
                    r_line_endY = ptEnd.Y;
                    break;
            }
            type = itool;
            Close();
        }

        private void FormFreezeScreenAndDrawOver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void FormFreezeScreenAndDrawOver_FormClosed(object sender, FormClosedEventArgs e)
        {
            pen.Dispose();
            bmpFrozenScreen.Dispose();
        }
    }
}
