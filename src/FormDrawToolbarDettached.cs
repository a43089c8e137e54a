/*
 * Runs a detachable drawing toolbar for a screen capture program. It keeps the chosen tool, colour
 * and line-width index in Settings.Default and builds a list of drawn shapes. A drawing session is
 * a chain of steps: the current-tool button sends WM_COMMAND messages to hWndMainUI so the main
 * window comes forward and then minimises. A timer then opens the frozen-screen drawing form
 * modally, and a second timer copies that form's results into a Drawing_Unit appended to
 * List_Drawing_Units. Create_Bitmap_Drawing renders every stored unit, in insertion order, onto a
 * bitmap the size of the monitor chosen in Settings. Closing only hides the form, so the list
 * survives until the erase button clears it.
 */
using ScreenCamera.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ScreenCamera
{
	/// <summary>
	/// Tool-strip window whose per-instance data are the drawing list, the main window handle and
	/// the freeze form from the last session. Tool, colour, width and text choices live in
	/// Settings.Default and are saved on each change.
	/// </summary>
	public class FormDrawToolbarDettached : Form
	{
		/// <summary>
		/// Handle of the main UI window, held as a long and cast to IntPtr at each SendMessage
		/// call.
		/// </summary>
		public long hWndMainUI;

		/// <summary>
		/// Win32 WM_COMMAND (0x0111); the three constants below travel in its wParam, always with
		/// lParam 0.
		/// </summary>
		private const int WM_COMMAND = 273;

		/// <summary>
		/// Sent after the setup dialogs, just before the drawing timer starts.
		/// </summary>
		private const int WM_COMMAND_MINIMIZE_FOR_DRAWING = 65297;

		/// <summary>
		/// Sent once the freeze form has closed and been disposed.
		/// </summary>
		private const int WM_COMMAND_SHOW_AFTER_FOR_DRAWING = 65298;

		/// <summary>
		/// Sent first in each session, before any dialog opens.
		/// </summary>
		private const int WM_COMMAND_BRING_TO_FRONT_DRAWINGS = 65305;

		public bool bMinimizedForDrawing = false;

		public bool bDrawOver = false;

		private FormFreezeScreenAndDrawOver frmFreezeScreenAndDrawOver;

		private IContainer components = null;

		private ToolStrip toolStripDraw;

		private ToolStripButton toolStripButton17;

		private ToolStripButton toolStripButton16;

		private ToolStripButton toolStripButton14;

		private ToolStripButton toolStripButton22;

		private ToolStripButton toolStripButton21;

		private ToolStripButton toolStripButton20;

		private ToolStripButton toolStripButton19;

		private ToolStripButton toolStripButton18;

		private ToolStripButton toolStripButton13;

		private ToolStripButton toolStripButton15;

		private ContextMenuStrip contextMenuDrawTools;

		private ToolStripMenuItem pencilToolStripMenuItem;

		private ToolStripMenuItem rectangleToolStripMenuItem;

		private ToolStripMenuItem ellipseToolStripMenuItem;

		private ToolStripMenuItem lineToolStripMenuItem;

		private ContextMenuStrip contextMenuStrip1;

		private ColorDialog colorDialog1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripButton toolStripButton1;

		private ToolStripMenuItem textToolStripMenuItem;

		private Timer timerHideUIBeforeDrawing;

		private Timer timerHideUIAfterDrawing;

		private Timer timerSetTopMost;

		/// <summary>
		/// Finished drawings in the order they were made. Create_Bitmap_Drawing paints them in that
		/// order, so later units cover earlier ones; only the erase button empties the list.
		/// </summary>
		private LinkedList<Drawing_Unit> List_Drawing_Units = new LinkedList<Drawing_Unit>();

		/// <summary>
		/// SendMessage is synchronous: it returns after the target window has handled the message,
		/// so the main window has reacted before the caller's next step runs.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

		[DllImport("user32.dll", EntryPoint = "PostMessage")]
		private static extern bool PostMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

		public FormDrawToolbarDettached()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns a new Bitmap built from src; the caller owns both bitmaps and disposes each
		/// separately.
		/// </summary>
		private Bitmap CloneImage(Bitmap src)
		{
			return new Bitmap(src);
		}


		private void toolStripButton17_Click(object sender, EventArgs e)
		{
			// ContextMenuStrip.Show(Control, Point) takes client coordinates, so the screen cursor
			// position is converted to open the tool menu under the mouse.
			this.contextMenuDrawTools.Show(this, this.PointToClient(Cursor.Position));
		}

		/// <summary>
		/// Renders all stored units onto a new bitmap sized to the monitor at
		/// Settings.Default.i_index_monitor_being_captured; the caller owns the result and must
		/// dispose it. With an empty list it returns a blank bitmap of the same size.
		/// </summary>
		public Bitmap Create_Bitmap_Drawing()
		{
			if (this.List_Drawing_Units.Count == 0)
			{
				Bitmap bmp = new Bitmap(Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
				Graphics screenGraphics = Graphics.FromImage(bmp);
				Rectangle fillRect = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
				SolidBrush brush = new SolidBrush(Color.Transparent);
				screenGraphics.FillRectangle(brush, fillRect);
				brush.Dispose();
				screenGraphics.Dispose();
				return bmp;
			}
			Bitmap bitmap = new Bitmap(Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
			Graphics pGr = Graphics.FromImage(bitmap);
			Rectangle rect = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
			SolidBrush b = new SolidBrush(Color.Transparent);
			pGr.FillRectangle(b, rect);
			b.Dispose();
			// Each shape's pen width is (thickness index + 1) * 4 pixels, so index 0 gives 4 and
			// index 5 gives 24.
			for (int i = 0; i < this.List_Drawing_Units.Count; i++)
			{
				Drawing_Unit drawing_Unit = this.List_Drawing_Units.ElementAt(i);
				switch (drawing_Unit.type)
				{
				case 0:
				{
					int thickness = (drawing_Unit.pencil_i_thickness_pen_index + 1) * 4;
					Pen pencil_pen = new Pen(drawing_Unit.pencil_pen_color, thickness);
					// A pencil stroke with two or fewer points is skipped; only longer point lists
					// are drawn as connected segments.
					if (drawing_Unit.List_Points.Count > 2)
					{
						Point[] points = drawing_Unit.List_Points.ToArray();
						pGr.DrawLines(pencil_pen, points);
					}
					pencil_pen.Dispose();
					continue;
				}
				case 1:
				{
					int thickness = (drawing_Unit.rect_i_thickness_pen_index + 1) * 4;
					Pen rect_pen = new Pen(drawing_Unit.rect_pen_color, thickness);
					pGr.DrawRectangle(rect_pen, drawing_Unit.rect_selectX, drawing_Unit.rect_selectY, drawing_Unit.rect_selectWidth, drawing_Unit.rect_selectHeight);
					rect_pen.Dispose();
					continue;
				}
				case 2:
				{
					int thickness = (drawing_Unit.ellipse_i_thickness_pen_index + 1) * 4;
					Pen ellipse_pen = new Pen(drawing_Unit.ellipse_pen_color, thickness);
					pGr.DrawEllipse(ellipse_pen, drawing_Unit.ellipse_selectX, drawing_Unit.ellipse_selectY, drawing_Unit.ellipse_selectWidth, drawing_Unit.ellipse_selectHeight);
					ellipse_pen.Dispose();
					continue;
				}
				case 3:
				{
					int thickness = (drawing_Unit.line_i_thickness_pen_index + 1) * 4;
					Pen line_pen = new Pen(drawing_Unit.line_pen_color, thickness);
					pGr.DrawLine(line_pen, drawing_Unit.line_selectX, drawing_Unit.line_selectY, drawing_Unit.line_endX, drawing_Unit.line_endY);
					line_pen.Dispose();
					continue;
				}
				// Text (type 4) breaks out of the switch to the text code below; any other type
				// value is skipped by continue.
				case 4:
					break;
				default:
					continue;
				}
				Color pen_color = drawing_Unit.text_pen_color;
				string str = drawing_Unit.text_string;
				SolidBrush textbrush = new SolidBrush(pen_color);
				FontStyle styleText = FontStyle.Regular;
				// The stored font size is scaled by 3, so a size of 12 is drawn at 36 points; text
				// is always drawn in regular style.
				Font fontText = new Font(drawing_Unit.text_font_name, drawing_Unit.text_font_size * 3, styleText);
				StringFormat stringformatText = new StringFormat();
				// Alignment 0, 1 and 2 map to Near, Center and Far; any other value keeps the
				// StringFormat default of Near.
				switch (drawing_Unit.text_i_alignment)
				{
				case 0:
					stringformatText.Alignment = StringAlignment.Near;
					break;
				case 1:
					stringformatText.Alignment = StringAlignment.Center;
					break;
				case 2:
					stringformatText.Alignment = StringAlignment.Far;
					break;
				}
				// The string is placed at text_selectX/Y, and with Center or Far alignment it is
				// laid out around or to the left of that point.
				pGr.DrawString(str, fontText, textbrush, drawing_Unit.text_selectX, drawing_Unit.text_selectY, stringformatText);
				stringformatText.Dispose();
				fontText.Dispose();
				textbrush.Dispose();
			}
			pGr.Dispose();
			return bitmap;
		}

		/// <summary>
		/// Each tool menu item follows the same pattern: store the tool index (0 pencil, 1
		/// rectangle, 2 ellipse, 3 line, 4 text), save it, and show the tool's icon on the
		/// current-tool button.
		/// </summary>
		private void pencilToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.Default.i_current_draw_tool = 0;
			Settings.Default.Save();
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.pencil;
		}

		private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.Default.i_current_draw_tool = 1;
			Settings.Default.Save();
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.square1;
		}

		private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.Default.i_current_draw_tool = 2;
			Settings.Default.Save();
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.circle;
		}

		private void lineToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.Default.i_current_draw_tool = 3;
			Settings.Default.Save();
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.line;
		}

		private void toolStripButton14_Click(object sender, EventArgs e)
		{
			// The dialog opens on the saved colour.
			Color Nepomocne_Scr_Color = this.ColorFromString(Settings.Default.color_Draw);
			this.colorDialog1.Color = Nepomocne_Scr_Color;
			if (this.colorDialog1.ShowDialog() == DialogResult.OK)
			{
				// Rebuilding the colour from R, G and B fixes alpha at 255. A FromArgb colour's
				// ToString has the form "Color [A=255, R=.., G=.., B=..]", which ColorFromString
				// parses back.
				Nepomocne_Scr_Color = Color.FromArgb(this.colorDialog1.Color.R, this.colorDialog1.Color.G, this.colorDialog1.Color.B);
				Settings.Default.color_Draw = Nepomocne_Scr_Color.ToString();
				Settings.Default.Save();
				this.toolStripButton14.BackColor = Nepomocne_Scr_Color;
			}
		}

		/// <summary>
		/// Checks exactly one of the six width buttons (21, 20, 19, 18, 13 and 15 for indices 0 to
		/// 5); an index outside 0 to 5 changes no button.
		/// </summary>
		private void Update_Line_Width_Checked_Button()
		{
			switch (Settings.Default.i_line_width_index)
			{
			case 0:
				this.toolStripButton21.Checked = true;
				this.toolStripButton20.Checked = false;
				this.toolStripButton19.Checked = false;
				this.toolStripButton18.Checked = false;
				this.toolStripButton13.Checked = false;
				this.toolStripButton15.Checked = false;
				break;
			case 1:
				this.toolStripButton21.Checked = false;
				this.toolStripButton20.Checked = true;
				this.toolStripButton19.Checked = false;
				this.toolStripButton18.Checked = false;
				this.toolStripButton13.Checked = false;
				this.toolStripButton15.Checked = false;
				break;
			case 2:
				this.toolStripButton21.Checked = false;
				this.toolStripButton20.Checked = false;
				this.toolStripButton19.Checked = true;
				this.toolStripButton18.Checked = false;
				this.toolStripButton13.Checked = false;
				this.toolStripButton15.Checked = false;
				break;
			case 3:
				this.toolStripButton21.Checked = false;
				this.toolStripButton20.Checked = false;
				this.toolStripButton19.Checked = false;
				this.toolStripButton18.Checked = true;
				this.toolStripButton13.Checked = false;
				this.toolStripButton15.Checked = false;
				break;
			case 4:
				this.toolStripButton21.Checked = false;
				this.toolStripButton20.Checked = false;
				this.toolStripButton19.Checked = false;
				this.toolStripButton18.Checked = false;
				this.toolStripButton13.Checked = true;
				this.toolStripButton15.Checked = false;
				break;
			case 5:
				this.toolStripButton21.Checked = false;
				this.toolStripButton20.Checked = false;
				this.toolStripButton19.Checked = false;
				this.toolStripButton18.Checked = false;
				this.toolStripButton13.Checked = false;
				this.toolStripButton15.Checked = true;
				break;
			}
		}

		/// <summary>
		/// Takes the text between each of "R=", "G=" and "B=" and the following comma or closing
		/// bracket. For "Color [A=255, R=10, G=20, B=30]" this gives 10, 20 and 30; alpha is
		/// ignored and the result is opaque. Text without this shape makes Substring or int.Parse
		/// throw.
		/// </summary>
		private Color ColorFromString(string scolor)
		{
			int i0 = scolor.IndexOf("R=");
			int i2 = scolor.IndexOf(",", i0);
			string sR = scolor.Substring(i0 + 2, i2 - (i0 + 2));
			i0 = scolor.IndexOf("G=");
			i2 = scolor.IndexOf(",", i0);
			string sG = scolor.Substring(i0 + 2, i2 - (i0 + 2));
			i0 = scolor.IndexOf("B=");
			i2 = scolor.IndexOf("]", i0);
			string sB = scolor.Substring(i0 + 2, i2 - (i0 + 2));
			int R = int.Parse(sR);
			int G = int.Parse(sG);
			int B = int.Parse(sB);
			return Color.FromArgb(R, G, B);
		}

		/// <summary>
		/// Sets every caption from lang.ini. The six width buttons share one key and differ only by
		/// the suffix 1 to 6.
		/// </summary>
		private void SetLang()
		{
			string sLangID = Settings.Default.sLanguage;
			// lang.ini is read from the executable's folder, whatever the working directory.
			// Entries come from the section named by sLanguage.
			IniFile ini = new IniFile(Path.GetDirectoryName(typeof(FormDrawToolbarDettached).Assembly.Location) + "\\lang.ini");
			string sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000029");
			this.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000020");
			this.toolStripButton17.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000022");
			this.toolStripButton16.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000023");
			this.toolStripButton14.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000024");
			this.toolStripButton22.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton21.Text = sLangText + " 1";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton20.Text = sLangText + " 2";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton19.Text = sLangText + " 3";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton18.Text = sLangText + " 4";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton13.Text = sLangText + " 5";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000025");
			this.toolStripButton15.Text = sLangText + " 6";
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP_000026");
			this.toolStripButton1.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_STR_PENCIL");
			this.pencilToolStripMenuItem.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_STR_SQUARE");
			this.rectangleToolStripMenuItem.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_STR_CIRCLE");
			this.ellipseToolStripMenuItem.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_STR_LINE");
			this.lineToolStripMenuItem.Text = sLangText;
			sLangText = ini.IniReadValue(sLangID, "IDD_TMP00016");
			this.textToolStripMenuItem.Text = sLangText;
		}

		private void FormDrawToolbarDettached_Load(object sender, EventArgs e)
		{
			// The order is captions, width check marks, enabled buttons, then the current-tool
			// icon and colour swatch from saved settings. A tool index outside 0 to 4 keeps the
			// designer's pencil icon.
			this.SetLang();
			this.Update_Line_Width_Checked_Button();
			this.Enable_Draw_Toolbar(true);
			switch (Settings.Default.i_current_draw_tool)
			{
			case 0:
				this.toolStripButton16.Image = ScreenCamera.Properties.Resources.pencil;
				break;
			case 1:
				this.toolStripButton16.Image = ScreenCamera.Properties.Resources.square1;
				break;
			case 2:
				this.toolStripButton16.Image = ScreenCamera.Properties.Resources.circle;
				break;
			case 3:
				this.toolStripButton16.Image = ScreenCamera.Properties.Resources.line;
				break;
			case 4:
				this.toolStripButton16.Image = ScreenCamera.Properties.Resources.text_x_bibtex_icon;
				break;
			}
			Color Nepomocne_Scr_Color = this.ColorFromString(Settings.Default.color_Draw);
			this.toolStripButton14.BackColor = Nepomocne_Scr_Color;
		}

		/// <summary>
		/// Each width button saves its index and redraws all check marks, so only the chosen button
		/// stays checked.
		/// </summary>
		private void toolStripButton21_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 0;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		private void toolStripButton20_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 1;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		private void toolStripButton19_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 2;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		private void toolStripButton18_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 3;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 4;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		/// <summary>
		/// Turns the tool, colour, erase and six width buttons on or off together; the pin button
		/// is not among them.
		/// </summary>
		private void Enable_Draw_Toolbar(bool bstate)
		{
			this.toolStripButton17.Enabled = bstate;
			this.toolStripButton16.Enabled = bstate;
			this.toolStripButton14.Enabled = bstate;
			this.toolStripButton22.Enabled = bstate;
			this.toolStripButton21.Enabled = bstate;
			this.toolStripButton20.Enabled = bstate;
			this.toolStripButton19.Enabled = bstate;
			this.toolStripButton18.Enabled = bstate;
			this.toolStripButton13.Enabled = bstate;
			this.toolStripButton15.Enabled = bstate;
		}

		private void toolStripButton15_Click(object sender, EventArgs e)
		{
			Settings.Default.i_line_width_index = 5;
			Settings.Default.Save();
			this.Update_Line_Width_Checked_Button();
		}

		private void toolStripButton12_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Starts one drawing session with the current tool. Messages go to the window in
		/// hWndMainUI, which must be set before this runs.
		/// </summary>
		private void toolStripButton16_Click(object sender, EventArgs e)
		{
			// Sets and saves bincludedrawing before the dialogs, so it stays set even if the text
			// dialog is cancelled.
			Settings.Default.bincludedrawing = true;
			Settings.Default.Save();
			SendMessage((IntPtr)this.hWndMainUI, WM_COMMAND, WM_COMMAND_BRING_TO_FRONT_DRAWINGS, 0);
			// Text tool: ask for the text first. Cancelling leaves the saved text settings
			// unchanged and starts no drawing, though the main window has already been brought
			// forward.
			if (Settings.Default.i_current_draw_tool == 4)
			{
				FormEnterTextForDrawing frmETXT = new FormEnterTextForDrawing();
				frmETXT.sTextEntered = Settings.Default.sDrawingText;
				frmETXT.ShowDialog();
				if (!frmETXT.bok)
				{
					return;
				}
				Settings.Default.sDrawingText = frmETXT.sTextEntered;
				Settings.Default.sDrawingFont = frmETXT.sFontName;
				Settings.Default.iDrawingTextFontSize = frmETXT.ifontSize;
				Settings.Default.iDrawingTextAligment = frmETXT.iAlignment;
				Settings.Default.Save();
			}
			// The explanation dialog is shown only while bShowedHowToDrawOverFrozenScreen is
			// false; this handler does not change that setting.
			if (!Settings.Default.bShowedHowToDrawOverFrozenScreen)
			{
				new FormExplainHowToDrawOverFrozenScreen
				{
					iDrawType = 0
				}.ShowDialog();
			}
			SendMessage((IntPtr)this.hWndMainUI, WM_COMMAND, WM_COMMAND_MINIMIZE_FOR_DRAWING, 0);
			// The freeze form is opened from the timer tick rather than here, so this handler
			// returns to the message loop after the minimise request.
			this.timerHideUIBeforeDrawing.Enabled = true;
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Pinning turns the button green and sets TopMost on the next timerSetTopMost tick;
			// unpinning clears TopMost at once.
			if (!this.TopMost)
			{
				this.toolStripButton1.BackColor = Color.LightGreen;
				this.timerSetTopMost.Enabled = true;
			}
			else
			{
				this.toolStripButton1.BackColor = Color.Transparent;
				this.TopMost = false;
			}
		}

		private void toolStripButton22_Click(object sender, EventArgs e)
		{
			// Drops all units, so the next Create_Bitmap_Drawing returns a blank bitmap.
			this.List_Drawing_Units.Clear();
		}

		private void FormDrawToolbarDettached_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the close keeps this instance and its drawing list alive; the form is
			// only hidden.
			this.Hide();
			e.Cancel = true;
		}

		private void textToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Settings.Default.i_current_draw_tool = 4;
			Settings.Default.Save();
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.text_x_bibtex_icon;
		}

		private void timerHideUIBeforeDrawing_Tick(object sender, EventArgs e)
		{
			// One-shot timer: disabling it first keeps the tick from reopening the freeze form.
			this.timerHideUIBeforeDrawing.Enabled = false;
			// ShowDialog blocks until the freeze form closes. The form is kept in a field because
			// timerHideUIAfterDrawing_Tick reads its results after it has closed; they are plain
			// fields, so the form is disposed at once.
			this.frmFreezeScreenAndDrawOver = new FormFreezeScreenAndDrawOver();
			this.frmFreezeScreenAndDrawOver.ShowDialog();
			this.frmFreezeScreenAndDrawOver.Dispose();
			this.bDrawOver = false;
			// After the modal form returns, the main window is told to reappear and a second
			// one-shot timer collects the result.
			SendMessage((IntPtr)this.hWndMainUI, WM_COMMAND, WM_COMMAND_SHOW_AFTER_FOR_DRAWING, 0);
			this.timerHideUIAfterDrawing.Enabled = true;
		}

		private void timerHideUIAfterDrawing_Tick(object sender, EventArgs e)
		{
			// Copies every result field of the finished freeze form into a new unit, including the
			// fields for the other shape kinds, and appends the unit last.
			this.timerHideUIAfterDrawing.Enabled = false;
			Drawing_Unit du = new Drawing_Unit();
			du.type = this.frmFreezeScreenAndDrawOver.type;
			du.List_Points = this.frmFreezeScreenAndDrawOver.r_List_Points;
			du.pencil_i_thickness_pen_index = this.frmFreezeScreenAndDrawOver.r_pencil_i_thickness_pen_index;
			du.pencil_pen_color = this.frmFreezeScreenAndDrawOver.r_pencil_pen_color;
			du.rect_selectX = this.frmFreezeScreenAndDrawOver.r_rect_selectX;
			du.rect_selectY = this.frmFreezeScreenAndDrawOver.r_rect_selectY;
			du.rect_selectWidth = this.frmFreezeScreenAndDrawOver.r_rect_selectWidth;
			du.rect_selectHeight = this.frmFreezeScreenAndDrawOver.r_rect_selectHeight;
			du.rect_i_thickness_pen_index = this.frmFreezeScreenAndDrawOver.r_rect_i_thickness_pen_index;
			du.rect_pen_color = this.frmFreezeScreenAndDrawOver.r_rect_pen_color;
			du.ellipse_selectX = this.frmFreezeScreenAndDrawOver.r_ellipse_selectX;
			du.ellipse_selectY = this.frmFreezeScreenAndDrawOver.r_ellipse_selectY;
			du.ellipse_selectWidth = this.frmFreezeScreenAndDrawOver.r_ellipse_selectWidth;
			du.ellipse_selectHeight = this.frmFreezeScreenAndDrawOver.r_ellipse_selectHeight;
			du.ellipse_i_thickness_pen_index = this.frmFreezeScreenAndDrawOver.r_ellipse_i_thickness_pen_index;
			du.ellipse_pen_color = this.frmFreezeScreenAndDrawOver.r_ellipse_pen_color;
			du.line_selectX = this.frmFreezeScreenAndDrawOver.r_line_selectX;
			du.line_selectY = this.frmFreezeScreenAndDrawOver.r_line_selectY;
			du.line_endX = this.frmFreezeScreenAndDrawOver.r_line_endX;
			du.line_endY = this.frmFreezeScreenAndDrawOver.r_line_endY;
			du.line_i_thickness_pen_index = this.frmFreezeScreenAndDrawOver.r_line_i_thickness_pen_index;
			du.line_pen_color = this.frmFreezeScreenAndDrawOver.r_line_pen_color;
			du.text_selectX = this.frmFreezeScreenAndDrawOver.r_text_selectX;
			du.text_selectY = this.frmFreezeScreenAndDrawOver.r_text_selectY;
			du.text_string = this.frmFreezeScreenAndDrawOver.r_text_string;
			du.text_i_thickness_pen_index = this.frmFreezeScreenAndDrawOver.r_text_i_thickness_pen_index;
			du.text_font_size = this.frmFreezeScreenAndDrawOver.r_text_font_size;
			du.text_font_name = this.frmFreezeScreenAndDrawOver.r_text_font_name;
			du.text_pen_color = this.frmFreezeScreenAndDrawOver.r_text_pen_color;
			du.text_i_alignment = this.frmFreezeScreenAndDrawOver.r_text_i_alignment;
			this.List_Drawing_Units.AddLast(du);
		}

		/// <summary>
		/// Runs once: it disables itself, then makes the form topmost.
		/// </summary>
		private void timerSetTopMost_Tick(object sender, EventArgs e)
		{
			this.timerSetTopMost.Enabled = false;
			this.TopMost = true;
		}

		/// <summary>
		/// Disposes the designer container, which owns the context menus and timers created with
		/// it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: builds the vertical tool strip, the tool menu and three timers, and
		/// wires each click and tick handler. No Interval is set on the timers, so they use the 100
		/// ms Timer default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDrawToolbarDettached));
			this.toolStripDraw = new ToolStrip();
			this.toolStripButton17 = new ToolStripButton();
			this.toolStripButton16 = new ToolStripButton();
			this.toolStripButton14 = new ToolStripButton();
			this.toolStripButton22 = new ToolStripButton();
			this.toolStripButton21 = new ToolStripButton();
			this.toolStripButton20 = new ToolStripButton();
			this.toolStripButton19 = new ToolStripButton();
			this.toolStripButton18 = new ToolStripButton();
			this.toolStripButton13 = new ToolStripButton();
			this.toolStripButton15 = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripButton1 = new ToolStripButton();
			this.contextMenuDrawTools = new ContextMenuStrip(this.components);
			this.pencilToolStripMenuItem = new ToolStripMenuItem();
			this.rectangleToolStripMenuItem = new ToolStripMenuItem();
			this.ellipseToolStripMenuItem = new ToolStripMenuItem();
			this.lineToolStripMenuItem = new ToolStripMenuItem();
			this.textToolStripMenuItem = new ToolStripMenuItem();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.colorDialog1 = new ColorDialog();
			this.timerHideUIBeforeDrawing = new Timer(this.components);
			this.timerHideUIAfterDrawing = new Timer(this.components);
			this.timerSetTopMost = new Timer(this.components);
			this.toolStripDraw.SuspendLayout();
			this.contextMenuDrawTools.SuspendLayout();
			this.SuspendLayout();
			this.toolStripDraw.BackColor = Color.AliceBlue;
			this.toolStripDraw.BackgroundImageLayout = ImageLayout.Stretch;
			this.toolStripDraw.Dock = DockStyle.None;
			this.toolStripDraw.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripButton17,
				this.toolStripButton16,
				this.toolStripButton14,
				this.toolStripButton22,
				this.toolStripButton21,
				this.toolStripButton20,
				this.toolStripButton19,
				this.toolStripButton18,
				this.toolStripButton13,
				this.toolStripButton15,
				this.toolStripSeparator1,
				this.toolStripButton1
			});
			this.toolStripDraw.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.toolStripDraw.Location = new Point(39, 0);
			this.toolStripDraw.Name = "toolStripDraw";
			this.toolStripDraw.Padding = new Padding(0);
			this.toolStripDraw.Size = new Size(36, 446);
			this.toolStripDraw.TabIndex = 1;
			this.toolStripDraw.Text = "toolStrip2";
			this.toolStripButton17.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton17.Image = ScreenCamera.Properties.Resources.tools;
			this.toolStripButton17.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton17.ImageTransparentColor = Color.Magenta;
			this.toolStripButton17.Name = "toolStripButton17";
			this.toolStripButton17.Size = new Size(35, 36);
			this.toolStripButton17.Text = "Tools";
			this.toolStripButton17.Click += new EventHandler(this.toolStripButton17_Click);
			this.toolStripButton16.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton16.Image = ScreenCamera.Properties.Resources.pencil;
			this.toolStripButton16.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton16.ImageTransparentColor = Color.Magenta;
			this.toolStripButton16.Name = "toolStripButton16";
			this.toolStripButton16.Size = new Size(35, 36);
			this.toolStripButton16.Text = "Current tool";
			this.toolStripButton16.Click += new EventHandler(this.toolStripButton16_Click);
			this.toolStripButton14.BackColor = Color.Black;
			this.toolStripButton14.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton14.Image = ScreenCamera.Properties.Resources.color1;
			this.toolStripButton14.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton14.ImageTransparentColor = Color.Magenta;
			this.toolStripButton14.Name = "toolStripButton14";
			this.toolStripButton14.Size = new Size(35, 36);
			this.toolStripButton14.Text = "Color";
			this.toolStripButton14.Click += new EventHandler(this.toolStripButton14_Click);
			this.toolStripButton22.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton22.Image = ScreenCamera.Properties.Resources.eraser;
			this.toolStripButton22.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton22.ImageTransparentColor = Color.Magenta;
			this.toolStripButton22.Name = "toolStripButton22";
			this.toolStripButton22.Size = new Size(35, 36);
			this.toolStripButton22.Text = "Erase";
			this.toolStripButton22.Click += new EventHandler(this.toolStripButton22_Click);
			this.toolStripButton21.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton21.Image = ScreenCamera.Properties.Resources.t11;
			this.toolStripButton21.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton21.ImageTransparentColor = Color.Magenta;
			this.toolStripButton21.Name = "toolStripButton21";
			this.toolStripButton21.Size = new Size(35, 36);
			this.toolStripButton21.Text = "Line thickness 1";
			this.toolStripButton21.Click += new EventHandler(this.toolStripButton21_Click);
			this.toolStripButton20.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton20.Image = ScreenCamera.Properties.Resources.t21;
			this.toolStripButton20.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton20.ImageTransparentColor = Color.Magenta;
			this.toolStripButton20.Name = "toolStripButton20";
			this.toolStripButton20.Size = new Size(35, 36);
			this.toolStripButton20.Text = "Line thickness 2";
			this.toolStripButton20.Click += new EventHandler(this.toolStripButton20_Click);
			this.toolStripButton19.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton19.Image = ScreenCamera.Properties.Resources.t31;
			this.toolStripButton19.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton19.ImageTransparentColor = Color.Magenta;
			this.toolStripButton19.Name = "toolStripButton19";
			this.toolStripButton19.Size = new Size(35, 36);
			this.toolStripButton19.Text = "Line thickness 3";
			this.toolStripButton19.Click += new EventHandler(this.toolStripButton19_Click);
			this.toolStripButton18.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton18.Image = ScreenCamera.Properties.Resources.t41;
			this.toolStripButton18.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton18.ImageTransparentColor = Color.Magenta;
			this.toolStripButton18.Name = "toolStripButton18";
			this.toolStripButton18.Size = new Size(35, 36);
			this.toolStripButton18.Text = "Line thickness 4";
			this.toolStripButton18.Click += new EventHandler(this.toolStripButton18_Click);
			this.toolStripButton13.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton13.Image = ScreenCamera.Properties.Resources.t51;
			this.toolStripButton13.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton13.ImageTransparentColor = Color.Magenta;
			this.toolStripButton13.Name = "toolStripButton13";
			this.toolStripButton13.Size = new Size(35, 36);
			this.toolStripButton13.Text = "Line thickness 5";
			this.toolStripButton13.Click += new EventHandler(this.toolStripButton13_Click);
			this.toolStripButton15.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton15.Image = ScreenCamera.Properties.Resources.t61;
			this.toolStripButton15.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton15.ImageTransparentColor = Color.Magenta;
			this.toolStripButton15.Name = "toolStripButton15";
			this.toolStripButton15.Size = new Size(35, 36);
			this.toolStripButton15.Text = "Line thickness 6";
			this.toolStripButton15.Click += new EventHandler(this.toolStripButton15_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(35, 6);
			this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = ScreenCamera.Properties.Resources.pin32;
			this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new Size(35, 36);
			this.toolStripButton1.Text = "Pin";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			this.contextMenuDrawTools.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.contextMenuDrawTools.Items.AddRange(new ToolStripItem[]
			{
				this.pencilToolStripMenuItem,
				this.rectangleToolStripMenuItem,
				this.ellipseToolStripMenuItem,
				this.lineToolStripMenuItem,
				this.textToolStripMenuItem
			});
			this.contextMenuDrawTools.Name = "contextMenuDrawTools";
			this.contextMenuDrawTools.Size = new Size(142, 114);
			this.pencilToolStripMenuItem.Image = ScreenCamera.Properties.Resources.pencil;
			this.pencilToolStripMenuItem.Name = "pencilToolStripMenuItem";
			this.pencilToolStripMenuItem.Size = new Size(141, 22);
			this.pencilToolStripMenuItem.Text = "Pencil";
			this.pencilToolStripMenuItem.Click += new EventHandler(this.pencilToolStripMenuItem_Click);
			this.rectangleToolStripMenuItem.Image = ScreenCamera.Properties.Resources.square1;
			this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
			this.rectangleToolStripMenuItem.Size = new Size(141, 22);
			this.rectangleToolStripMenuItem.Text = "Rectangle";
			this.rectangleToolStripMenuItem.Click += new EventHandler(this.rectangleToolStripMenuItem_Click);
			this.ellipseToolStripMenuItem.Image = ScreenCamera.Properties.Resources.circle;
			this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
			this.ellipseToolStripMenuItem.Size = new Size(141, 22);
			this.ellipseToolStripMenuItem.Text = "Ellipse";
			this.ellipseToolStripMenuItem.Click += new EventHandler(this.ellipseToolStripMenuItem_Click);
			this.lineToolStripMenuItem.Image = ScreenCamera.Properties.Resources.line;
			this.lineToolStripMenuItem.Name = "lineToolStripMenuItem";
			this.lineToolStripMenuItem.Size = new Size(141, 22);
			this.lineToolStripMenuItem.Text = "Line";
			this.lineToolStripMenuItem.Click += new EventHandler(this.lineToolStripMenuItem_Click);
			this.textToolStripMenuItem.Image = ScreenCamera.Properties.Resources.text_x_bibtex_icon;
			this.textToolStripMenuItem.Name = "textToolStripMenuItem";
			this.textToolStripMenuItem.Size = new Size(141, 22);
			this.textToolStripMenuItem.Text = "Text";
			this.textToolStripMenuItem.Click += new EventHandler(this.textToolStripMenuItem_Click);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(61, 4);
			this.timerHideUIBeforeDrawing.Tick += new EventHandler(this.timerHideUIBeforeDrawing_Tick);
			this.timerHideUIAfterDrawing.Tick += new EventHandler(this.timerHideUIAfterDrawing_Tick);
			this.timerSetTopMost.Tick += new EventHandler(this.timerSetTopMost_Tick);
			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.AliceBlue;
			this.ClientSize = new Size(120, 452);
			this.Controls.Add(this.toolStripDraw);
			this.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Margin = new Padding(5, 3, 5, 3);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDrawToolbarDettached";
			this.Text = "Draw";
			this.FormClosing += new FormClosingEventHandler(this.FormDrawToolbarDettached_FormClosing);
			this.Load += new EventHandler(this.FormDrawToolbarDettached_Load);
			this.toolStripDraw.ResumeLayout(false);
			this.toolStripDraw.PerformLayout();
			this.contextMenuDrawTools.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
