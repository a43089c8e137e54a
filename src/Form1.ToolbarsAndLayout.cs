/*
 * Handlers on the main form for loading an overlay profile, the floating settings toolbars, window
 * layout, hotkeys, help and settings checkboxes. Most handlers write a control's state to
 * Properties.Settings.Default and save at once. Several timers are one-shot: each tick disables
 * its own timer first, so deferred work runs once per Enabled = true. A toolbar button records the
 * toolbar's code in itypefloatingtoolbartobringtofront. It then starts a two-step timer chain that
 * raises that toolbar to the front and then releases it.
 */
using SlimDX;
using SlimDX.Direct3D9;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace ScreenCamera
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// One-shot tick that rebuilds overlays from the profile file. It reads sections text0,
		/// text1, … and then image0, image1, … in turn, and each scan stops at the first section
		/// whose m_sName reads as "-1". All text items are therefore added before any image items,
		/// whatever their order in the file. WatermarkList is not cleared here, so loaded items are
		/// appended after any already present.
		/// </summary>
		private void timerOpenOverlayProfileIniFile_Tick(object sender, EventArgs e)
		{
			timerOpenOverlayProfileIniFile.Enabled = false;
			int i_image_counter = 0;
			int i_text_counter = 0;
			string sSection = "";
			while (true)
			{
				sSection = string.Format("text{0}", i_text_counter);
				WatermarkItem watermarkItem = new WatermarkItem();
				watermarkItem.m_type = WatermarkType.WTText;
				watermarkItem.m_sName = READ_VALUE(sSection, "m_sName", sfileinitoopenofoverlayprofile, "-1");
				if (watermarkItem.m_sName == "-1")
				{
					break;
				}
				watermarkItem.m_sText = READ_VALUE(sSection, "m_sText", sfileinitoopenofoverlayprofile, "-1");
				// Booleans match only the exact string "True", so "true", "-1" or any other value
				// gives false.
				watermarkItem.m_b_Text_Bold = READ_VALUE(sSection, "m_b_Text_Bold", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Italic = READ_VALUE(sSection, "m_b_Text_Italic", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Underline = READ_VALUE(sSection, "m_b_Text_Underline", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Strikeout = READ_VALUE(sSection, "m_b_Text_Strikeout", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Background = READ_VALUE(sSection, "m_b_Text_Background", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Stroke = READ_VALUE(sSection, "m_b_Text_Stroke", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_b_Text_Border = READ_VALUE(sSection, "m_b_Text_Border", sfileinitoopenofoverlayprofile, "-1") == "True";
				watermarkItem.m_color_Text_Face = ColorFromString(READ_VALUE(sSection, "m_color_Text_Face", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_color_Text_Background = ColorFromString(READ_VALUE(sSection, "m_color_Text_Background", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_color_Text_Stroke = ColorFromString(READ_VALUE(sSection, "m_color_Text_Stroke", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_color_Text_Border = ColorFromString(READ_VALUE(sSection, "m_color_Text_Border", sfileinitoopenofoverlayprofile, "-1"));
				// int.Parse throws on a non-numeric value and nothing here catches it. Items added
				// before that stay in WatermarkList, and the refresh and count update at the end
				// are skipped.
				watermarkItem.m_font_index = int.Parse(READ_VALUE(sSection, "m_font_index", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_rotation_angle = int.Parse(READ_VALUE(sSection, "m_rotation_angle", sfileinitoopenofoverlayprofile, "-1"));
				// The stored integer is cast straight to WatermarkPosition with no range check.
				watermarkItem.m_Position = (WatermarkPosition)int.Parse(READ_VALUE(sSection, "m_Position", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_X_Offset = int.Parse(READ_VALUE(sSection, "m_X_Offset", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Y_Offset = int.Parse(READ_VALUE(sSection, "m_Y_Offset", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Size = int.Parse(READ_VALUE(sSection, "m_Size", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Transparency = int.Parse(READ_VALUE(sSection, "m_Transparency", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.I_Width_Percent = int.Parse(READ_VALUE(sSection, "I_Width_Percent", sfileinitoopenofoverlayprofile, "-1"));
				WatermarkList.Add(watermarkItem);
				i_text_counter++;
			}
			while (true)
			{
				sSection = string.Format("image{0}", i_image_counter);
				WatermarkItem watermarkItem = new WatermarkItem();
				watermarkItem.m_type = WatermarkType.WTImage;
				watermarkItem.m_sName = READ_VALUE(sSection, "m_sName", sfileinitoopenofoverlayprofile, "-1");
				if (watermarkItem.m_sName == "-1")
				{
					break;
				}
				watermarkItem.m_sImagePath = READ_VALUE(sSection, "m_sImagePath", sfileinitoopenofoverlayprofile, "-1");
				// If the stored image is gone, the item points at a language-specific placeholder
				// in appPath. For a language not listed below, the path stays the bare appPath.
				if (!File.Exists(watermarkItem.m_sImagePath))
				{
					watermarkItem.m_sImagePath = appPath;
					switch (Properties.Settings.Default.sLanguage)
					{
					case "english":
						watermarkItem.m_sImagePath += "\\SelectImage.png";
						break;
					case "portuguese":
						watermarkItem.m_sImagePath += "\\SelectImage-pt.png";
						break;
					case "italian":
						watermarkItem.m_sImagePath += "\\SelectImage-it.png";
						break;
					case "french":
						watermarkItem.m_sImagePath += "\\SelectImage-fr.png";
						break;
					case "spanish":
						watermarkItem.m_sImagePath += "\\SelectImage-sp.png";
						break;
					case "german":
						watermarkItem.m_sImagePath += "\\SelectImage-de.png";
						break;
					}
				}
				watermarkItem.m_Position = (WatermarkPosition)int.Parse(READ_VALUE(sSection, "m_Position", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_X_Offset = int.Parse(READ_VALUE(sSection, "m_X_Offset", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Y_Offset = int.Parse(READ_VALUE(sSection, "m_Y_Offset", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Size = int.Parse(READ_VALUE(sSection, "m_Size", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.m_Transparency = int.Parse(READ_VALUE(sSection, "m_Transparency", sfileinitoopenofoverlayprofile, "-1"));
				watermarkItem.I_Width_Percent = int.Parse(READ_VALUE(sSection, "I_Width_Percent", sfileinitoopenofoverlayprofile, "-1"));
				WatermarkList.Add(watermarkItem);
				i_image_counter++;
			}
			// The list refresh and the overlay checkbox follow only after both loops, so the UI
			// sees the whole loaded set at once. The checkbox is only switched on here, never off.
			RefreshWatermarkLayerList();
			if (WatermarkList.Count > 0)
			{
				checkBoxOverlays.Enabled = true;
				checkBoxOverlays.Checked = true;
			}
			// The saved count covers every item in the list, including any that were already there
			// before loading.
			Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = WatermarkList.Count;
			Properties.Settings.Default.Save();
		}

		private void checkBoxLoopMovie_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bLoopMovie = checkBoxLoopMovie.Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// One-shot tick that replays the movie.
		/// </summary>
		private void timerLoopMovie_Tick(object sender, EventArgs e)
		{
			timerLoopMovie.Enabled = false;
			Play_Movie();
		}

		private void checkBoxMuteMovieAudio_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bMuteMovieAudio = checkBoxMuteMovieAudio.Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Creates the webcam toolbar only when none exists; otherwise the existing one is shown
		/// again. The FormClosed handler nulls the field, so a later click builds a fresh form.
		/// Code 3 tells the two-step front timers which toolbar to raise.
		/// </summary>
		private void button21_Click(object sender, EventArgs e)
		{
			if (frmWebcamToolbar == null)
			{
				frmWebcamToolbar = new FormWebcamToolbar();
				frmWebcamToolbar.FormClosed += frmWebcamToolbar_FormClosed;
			}
			// Each toolbar gets the main window's handle as a long.
			frmWebcamToolbar.hWndMainUI = (long)Handle;
			frmWebcamToolbar.Show();
			itypefloatingtoolbartobringtofront = 3;
			timerBringFloatingToolbarToFrontStep1.Enabled = true;
		}

		private void frmWebcamToolbar_FormClosed(object sender, EventArgs e)
		{
			frmWebcamToolbar = null;
		}

		/// <summary>
		/// Same lazy create and show as button21_Click, for the capture-FPS toolbar with code 1.
		/// </summary>
		private void button20_Click(object sender, EventArgs e)
		{
			if (frmScreenCaptureFPSToolbar == null)
			{
				frmScreenCaptureFPSToolbar = new FormScreenCaptureFPSToolbar();
				frmScreenCaptureFPSToolbar.FormClosed += frmScreenCaptureFPSToolbar_FormClosed;
			}
			frmScreenCaptureFPSToolbar.hWndMainUI = (long)Handle;
			frmScreenCaptureFPSToolbar.Show();
			itypefloatingtoolbartobringtofront = 1;
			timerBringFloatingToolbarToFrontStep1.Enabled = true;
		}

		private void frmScreenCaptureFPSToolbar_FormClosed(object sender, EventArgs e)
		{
			frmScreenCaptureFPSToolbar = null;
		}

		/// <summary>
		/// Same pattern for the movie toolbar, code 2.
		/// </summary>
		private void button22_Click(object sender, EventArgs e)
		{
			if (frmMovieToolbar == null)
			{
				frmMovieToolbar = new FormMovieToolbar();
				frmMovieToolbar.FormClosed += frmMovieToolbar_FormClosed;
			}
			frmMovieToolbar.hWndMainUI = (long)Handle;
			frmMovieToolbar.Show();
			itypefloatingtoolbartobringtofront = 2;
			timerBringFloatingToolbarToFrontStep1.Enabled = true;
		}

		private void frmMovieToolbar_FormClosed(object sender, EventArgs e)
		{
			frmMovieToolbar = null;
		}

		/// <summary>
		/// Same pattern for the slideshow-interval toolbar, code 0.
		/// </summary>
		private void button23_Click(object sender, EventArgs e)
		{
			if (frmSlideshowSecondsIntervalToolbar == null)
			{
				frmSlideshowSecondsIntervalToolbar = new FormSlideshowSecondsIntervalToolbar();
				frmSlideshowSecondsIntervalToolbar.FormClosed += frmSlideshowSecondsIntervalToolbar_FormClosed;
			}
			frmSlideshowSecondsIntervalToolbar.hWndMainUI = (long)Handle;
			frmSlideshowSecondsIntervalToolbar.Show();
			itypefloatingtoolbartobringtofront = 0;
			timerBringFloatingToolbarToFrontStep1.Enabled = true;
		}

		private void frmSlideshowSecondsIntervalToolbar_FormClosed(object sender, EventArgs e)
		{
			frmSlideshowSecondsIntervalToolbar = null;
		}

		/// <summary>
		/// Shows the draw toolbar by sending WM_COMMAND to this form's own window. SendMessage is
		/// synchronous, so the command is handled before this returns.
		/// </summary>
		private void button24_Click(object sender, EventArgs e)
		{
			SendMessage(Handle, WM_COMMAND, WM_COMMAND_SHOW_DRAW_TOOLBAR, 0);
		}

		/// <summary>
		/// Converts the chosen rate to a timer period in whole milliseconds, truncated. For
		/// example, 30 fps gives 1000/30 = 33.3, so 33 ms, and 60 fps gives 16 ms. The saved value
		/// is also used by the startup timer below.
		/// </summary>
		private void comboBoxScreenCaptureFPS_SelectedIndexChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.iScreenCaptureFPS = int.Parse(comboBoxScreenCaptureFPS.Text);
			Properties.Settings.Default.Save();
			timerCaptureScreen.Interval = (int)(1000f / Properties.Settings.Default.iScreenCaptureFPS);
		}

		private void checkBoxWebcamInvertH_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bWebCamInvertH = checkBoxWebcamInvertH.Checked;
			Properties.Settings.Default.Save();
		}

		private void checkBoxWebcamInvertV_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bWebCamInvertV = checkBoxWebcamInvertV.Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// One-shot tick that starts recording and hides the UI.
		/// </summary>
		private void timerCommandRecordStartHidden_Tick(object sender, EventArgs e)
		{
			timerCommandRecordStartHidden.Enabled = false;
			Record_Start_And_Hide();
		}

		/// <summary>
		/// Hides the success tip that the delete buttons show, after this timer's interval.
		/// </summary>
		private void timerHideTipSucess_Tick(object sender, EventArgs e)
		{
			timerHideTipSucess.Enabled = false;
			tipSuccess.Visible = false;
		}

		/// <summary>
		/// Deletes every file in the videos folder. The warning dialog (itype 0) appears only while
		/// the settings flag is false. If the user does not confirm, nothing is removed. This
		/// handler never sets the flag itself.
		/// </summary>
		private void button25_Click(object sender, EventArgs e)
		{
			if (!Properties.Settings.Default.bShowedWarningAboutRemovingAllVideosFiles)
			{
				FormWarnAllFilesWillBeRemoved formWarnAllFilesWillBeRemoved = new FormWarnAllFilesWillBeRemoved();
				formWarnAllFilesWillBeRemoved.itype = 0;
				formWarnAllFilesWillBeRemoved.ShowDialog();
				if (!formWarnAllFilesWillBeRemoved.bok)
				{
					return;
				}
			}
			RemoveAllFilesInAFolder(Properties.Settings.Default.s_Videos_Folder);
			tipSuccess.Visible = true;
			timerHideTipSucess.Enabled = true;
		}

		/// <summary>
		/// Same as button25_Click for the pictures folder, with dialog itype 1.
		/// </summary>
		private void button26_Click(object sender, EventArgs e)
		{
			if (!Properties.Settings.Default.bShowedWarningAboutRemovingAllPicturesFiles)
			{
				FormWarnAllFilesWillBeRemoved formWarnAllFilesWillBeRemoved = new FormWarnAllFilesWillBeRemoved();
				formWarnAllFilesWillBeRemoved.itype = 1;
				formWarnAllFilesWillBeRemoved.ShowDialog();
				if (!formWarnAllFilesWillBeRemoved.bok)
				{
					return;
				}
			}
			RemoveAllFilesInAFolder(Properties.Settings.Default.s_Pictures_Folder);
			tipSuccess.Visible = true;
			timerHideTipSucess.Enabled = true;
		}

		/// <summary>
		/// Opens the order page the launcher passed (O=).
		/// </summary>
		private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// UseShellExecute lets the shell open the stored address with its default handler.
			// Disposing the Process object does not close what was started.
			Process process = new Process();
			process.StartInfo.UseShellExecute = true;
			process.StartInfo.FileName = Properties.Settings.Default.s_Order_URL;
			process.Start();
			process.Dispose();
		}

		/// <summary>
		/// Opens a fixed promotion page through the shell, the same way as the order page.
		/// </summary>
		private void purchaseLifetimeFor990ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process process = new Process();
			process.StartInfo.UseShellExecute = true;
			process.StartInfo.FileName = "https://www.vendor.example/screencamera/promo-9-90.asp";
			process.Start();
			process.Dispose();
		}

		private void timerBringFloatingToolbarToFrontStep1_Tick(object sender, EventArgs e)
		{
			timerBringFloatingToolbarToFrontStep1.Enabled = false;
			// The codes 0 slideshow, 1 FPS, 2 movie and 3 webcam must match the values set by
			// button20-23 and the switch in Step2.
			// A toolbar closed before this tick has left its field null and is skipped.
			switch (itypefloatingtoolbartobringtofront)
			{
			case 0:
				if (frmSlideshowSecondsIntervalToolbar != null)
				{
					frmSlideshowSecondsIntervalToolbar.TopMost = true;
				}
				break;
			case 1:
				if (frmScreenCaptureFPSToolbar != null)
				{
					frmScreenCaptureFPSToolbar.TopMost = true;
				}
				break;
			case 2:
				if (frmMovieToolbar != null)
				{
					frmMovieToolbar.TopMost = true;
				}
				break;
			case 3:
				if (frmWebcamToolbar != null)
				{
					frmWebcamToolbar.TopMost = true;
				}
				break;
			}
			// Step2 runs after its own interval and clears TopMost. The toolbar is pulled above
			// other windows without staying always-on-top.
			timerBringFloatingToolbarToFrontStep2.Enabled = true;
		}

		private void timerBringFloatingToolbarToFrontStep2_Tick(object sender, EventArgs e)
		{
			timerBringFloatingToolbarToFrontStep2.Enabled = false;
			// Unlike Step1, there is no null check. If a toolbar closes between the two ticks, its
			// field is null and the catch swallows the exception.
			switch (itypefloatingtoolbartobringtofront)
			{
			case 0:
				try
				{
					frmSlideshowSecondsIntervalToolbar.TopMost = false;
					break;
				}
				catch
				{
					break;
				}
			case 1:
				try
				{
					frmScreenCaptureFPSToolbar.TopMost = false;
					break;
				}
				catch
				{
					break;
				}
			case 2:
				try
				{
					frmMovieToolbar.TopMost = false;
					break;
				}
				catch
				{
					break;
				}
			case 3:
				try
				{
					frmWebcamToolbar.TopMost = false;
					break;
				}
				catch
				{
					break;
				}
			}
		}

		/// <summary>
		/// The buttons below pass fixed source codes: 0 screen, 1 webcam, 2 movie, 3 slideshow, 4
		/// color, 5 overlays, 6 drawing.
		/// </summary>
		private void btnBringToFrontScreen_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(0);
		}

		private void btnBringToFrontWebcam_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(1);
		}

		private void btnBringToFrontMovie_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(2);
		}

		private void btnBringToFrontSlideshow_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(3);
		}

		private void btnBringToFrontColor_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(4);
		}

		private void btnBringToFrontOverlays_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(5);
		}

		private void btnBringToFrontDrawing_Click(object sender, EventArgs e)
		{
			Re_Order_Video_Sources(6);
		}

		/// <summary>
		/// Delayed restart of video mixing after a webcam connection failure; it only re-enables
		/// timerMixVideoAndPassToDriver.
		/// </summary>
		private void timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure_Tick(object sender, EventArgs e)
		{
			timerReActivateTimerBitmapToDriverAfterWebcamConnectFailure.Enabled = false;
			timerMixVideoAndPassToDriver.Enabled = true;
		}

		/// <summary>
		/// Recomputes the layout from the form size on every resize. tabControl1 is sized first
		/// because every later position is derived from it.
		/// </summary>
		private void Form1_Resize(object sender, EventArgs e)
		{
			// Leaving the maximized state after having been maximized schedules a camera reconnect
			// through a timer. bMaximized is cleared here in every non-maximized state, so this
			// fires once per un-maximize.
			if (WindowState != FormWindowState.Maximized)
			{
				if (bMaximized)
				{
					timerReconnectScreenCameraAfterUIMaximized.Enabled = true;
				}
				bMaximized = false;
			}
			tabControl1.Width = Width;
			// For example, a form 1200 by 860 gives a tab area of 1200 by 700.
			tabControl1.Height = Height - 160;
			groupBox6.Left = tabControl1.Width - groupBox6.Width - 60;
			groupBox6.Top = tabControl1.Height - groupBox6.Height - 40;
			panel3.Left = groupBox6.Left;
			pbPreview.Width = tabControl1.Width - groupBox6.Width - 110;
			pbPreview.Height = tabControl1.Height - 60;
			panel1.Left = tabControl1.Width - panel1.Width - 40;
			pictureBoxScreenCapture.Width = tabControl1.Width - panel1.Width - 90;
			pictureBoxScreenCapture.Height = tabControl1.Height - 40;
			panel6.Left = tabControl1.Width - panel6.Width - 40;
			pbDriverVideoOnWebcamTab.Width = tabControl1.Width - panel6.Width - 90;
			pbDriverVideoOnWebcamTab.Height = tabControl1.Height - 54;
			panel7.Left = tabControl1.Width - panel7.Width - 40;
			// panelRight is centred in the free area beside panel7.
			panelRight.Left = (tabControl1.Width - panel7.Width - 90) / 2 - panelRight.Width / 2;
			panelRight.Top = (tabControl1.Height - 54) / 2 - panelRight.Height / 2;
			panel7.Top = panelRight.Top;
			panel8.Left = tabControl1.Width - panel8.Width - 40;
			panelImageListView.Width = tabControl1.Width - panel8.Width - 40 - 20;
			panelImageListView.Height = tabControl1.Height - 58;
			listView2.Left = tabControl1.Width - listView2.Width - 30;
			panel11.Left = tabControl1.Width - panel11.Width - 30;
			panel11.Top = tabControl1.Height - panel11.Height - 30;
			panel10.Top = tabControl1.Height - panel10.Height - 30;
			// tabControl2 uses the same centring formula, with listView2's width and a 240 margin
			// in place of panel7's. It uses panelRight's size for the half-offsets.
			tabControl2.Left = (tabControl1.Width - listView2.Width - 240) / 2 - panelRight.Width / 2;
			tabControl2.Top = (tabControl1.Height - 54) / 2 - panelRight.Height / 2;
			listView2.Top = tabControl2.Top;
			// panel9 is centred in the whole tab area horizontally and in the height minus 54
			// vertically.
			panel9.Left = tabControl1.Width / 2 - panel9.Width / 2;
			panel9.Top = (tabControl1.Height - 54) / 2 - panel9.Height / 2;
		}

		/// <summary>
		/// Hides the main window and every open floating toolbar, and shows the tray icon. The
		/// explanation dialog appears only while its settings flag is false. The tray text is reset
		/// only when not recording, so text set during recording is kept.
		/// </summary>
		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			if (!Properties.Settings.Default.bShowedExplanationHideButton)
			{
				FormExplanationPressedHideButton formExplanationPressedHideButton = new FormExplanationPressedHideButton();
				formExplanationPressedHideButton.ShowDialog();
			}
			if (frmWebcamToolbar != null)
			{
				frmWebcamToolbar.Hide();
			}
			if (frmMovieToolbar != null)
			{
				frmMovieToolbar.Hide();
			}
			if (frmScreenCaptureFPSToolbar != null)
			{
				frmScreenCaptureFPSToolbar.Hide();
			}
			if (frmSlideshowSecondsIntervalToolbar != null)
			{
				frmSlideshowSecondsIntervalToolbar.Hide();
			}
			Hide();
			notifyIcon1.Visible = true;
			if (recorderStatus == RecordingStatus.None)
			{
				notifyIcon1.Text = "ScreenCamera";
			}
			// Both flags are set. bHiddenByButtonHide marks this particular way of hiding.
			bHiddenInSystemTray = true;
			bHiddenByButtonHide = true;
		}

		/// <summary>
		/// Reconnects the camera when a user resize or move ends. The maximize case is covered by
		/// the timer armed in Form1_Resize.
		/// </summary>
		private void Form1_ResizeEnd(object sender, EventArgs e)
		{
			Reconnect_ScreenCamera();
		}

		private void timerReconnectScreenCameraAfterUIMaximized_Tick(object sender, EventArgs e)
		{
			timerReconnectScreenCameraAfterUIMaximized.Enabled = false;
			Reconnect_ScreenCamera();
		}

		private void timerRestartMovie_Tick(object sender, EventArgs e)
		{
			timerRestartMovie.Enabled = false;
			Play_Movie();
		}

		/// <summary>
		/// Combo index 0 maps to "A" (65), so index 2 gives "C". A letter already used by another
		/// hotkey is rejected, and the combo is set back to the stored letter. Setting
		/// SelectedIndex to a different value raises this handler again with that letter.
		/// </summary>
		private void comboBoxHotkeyTakePicture_SelectedIndexChanged(object sender, EventArgs e)
		{
			string sKeyChosen = char.ConvertFromUtf32(comboBoxHotkeyTakePicture.SelectedIndex + 65);
			if (sKeyChosen == Properties.Settings.Default.HotkeyRecord || sKeyChosen == Properties.Settings.Default.HotkeyPause || sKeyChosen == Properties.Settings.Default.HotkeyStop || sKeyChosen == Properties.Settings.Default.HotkeyRecordAndHide)
			{
				MessageBox.Show(serrorHotkeyAlreadyUsed);
				// Stored letter minus 65 recovers the combo index, for example "C" (67) gives 2.
				comboBoxHotkeyTakePicture.SelectedIndex = Properties.Settings.Default.HotkeyTakePicture[0] - 65;
			}
			else
			{
				Properties.Settings.Default.HotkeyTakePicture = char.ConvertFromUtf32(comboBoxHotkeyTakePicture.SelectedIndex + 65);
				Properties.Settings.Default.Save();
			}
		}

		private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The help file is resolved against the program's folder, appPath. For an unlisted
			// language, the bare directory path is passed on.
			string sHelpFile = appPath;
			switch (Properties.Settings.Default.sLanguage)
			{
			case "english":
				sHelpFile += "\\Help.CHM";
				break;
			case "portuguese":
				sHelpFile += "\\Help-pt.CHM";
				break;
			case "italian":
				sHelpFile += "\\Help-it.CHM";
				break;
			case "french":
				sHelpFile += "\\Help-fr.CHM";
				break;
			case "spanish":
				sHelpFile += "\\Help-sp.CHM";
				break;
			case "german":
				sHelpFile += "\\Help-de.CHM";
				break;
			}
			Help.ShowHelp(this, sHelpFile);
		}

		private void checkBoxOpenVideosFolderAfterRecording_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording = checkBoxOpenVideosFolderAfterRecording.Checked;
			Properties.Settings.Default.Save();
		}

		private void checkBoxOpenFolderImagesAfterImageIsCaptured_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture = checkBoxOpenFolderImagesAfterImageIsCaptured.Checked;
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// Toggles the slideshow timer and the paused flag together. The button then shows the
		/// action the next click performs: play while paused, pause while running.
		/// </summary>
		private void buttonPlaySlideshow_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.bSlideshowPaused)
			{
				timerUpdateSlideshowImage.Enabled = true;
				Properties.Settings.Default.bSlideshowPaused = false;
			}
			else
			{
				timerUpdateSlideshowImage.Enabled = false;
				Properties.Settings.Default.bSlideshowPaused = true;
			}
			Properties.Settings.Default.Save();
			if (Properties.Settings.Default.bSlideshowPaused)
			{
				buttonPlaySlideshow.Image = Properties.Resources.bplay24;
			}
			else
			{
				buttonPlaySlideshow.Image = Properties.Resources.bpause24;
			}
		}

		/// <summary>
		/// Delayed start of screen capture, using the same period formula as the FPS combo.
		/// </summary>
		private void timerTurnTimerScreenCaptureOnOnStartup_Tick(object sender, EventArgs e)
		{
			timerTurnTimerScreenCaptureOnOnStartup.Enabled = false;
			timerCaptureScreen.Interval = (int)(1000f / Properties.Settings.Default.iScreenCaptureFPS);
			timerCaptureScreen.Enabled = true;
		}

		/// <summary>
		/// Swaps the main window for the compact toolbar. The main form is hidden and the timers
		/// are stopped first. A new FormToolbar is built each time and given the current
		/// connection, load, resolution and recording state. The detached camera and draw windows
		/// are created only if missing. Closing the four floating toolbars raises their FormClosed
		/// handlers, which null their fields.
		/// </summary>
		private void timerShowToolbarStep2_Tick(object sender, EventArgs e)
		{
			timerShowToolbarStep2.Enabled = false;
			Visible = false;
			if (Properties.Settings.Default.bCronometerBackwardsOn)
			{
				timerSecondsBeforeStartingRecording.Enabled = false;
			}
			frmToolbar = new FormToolbar();
			frmToolbar.bWebcamConnected = bWebcamConnected;
			frmToolbar.bVideoLoaded = bVideoLoaded;
			frmToolbar.bSlideshowLoaded = bSlideshowLoaded;
			timerCronometer.Enabled = false;
			frmToolbar.hWndMainUI = (long)Handle;
			frmToolbar.FormClosed += frmToolbar_FormClosed;
			// The resolution comes from the entry at i_index_closest_resolution; X is the width
			// and Y is the height.
			frmToolbar.i_resolution_W = arrayScreenCameraResolutions[i_index_closest_resolution].X;
			frmToolbar.i_resolution_H = arrayScreenCameraResolutions[i_index_closest_resolution].Y;
			// The recording status is passed as its integer value.
			frmToolbar.irecstatus = (int)recorderStatus;
			frmToolbar.Show();
			if (frmCameraDettached == null)
			{
				frmCameraDettached = new FormCameraDettached();
			}
			frmCameraDettached.FormClosed += frmCameraDettached_FormClosed;
			frmCameraDettached.Show();
			if (frmDrawToolbarDettached == null)
			{
				frmDrawToolbarDettached = new FormDrawToolbarDettached();
			}
			frmDrawToolbarDettached.hWndMainUI = (long)Handle;
			frmDrawToolbarDettached.FormClosed += frmDrawToolbarDettached_FormClosed;
			frmDrawToolbarDettached.Show();
			if (frmMovieToolbar != null)
			{
				frmMovieToolbar.Close();
			}
			if (frmWebcamToolbar != null)
			{
				frmWebcamToolbar.Close();
			}
			if (frmScreenCaptureFPSToolbar != null)
			{
				frmScreenCaptureFPSToolbar.Close();
			}
			if (frmSlideshowSecondsIntervalToolbar != null)
			{
				frmSlideshowSecondsIntervalToolbar.Close();
			}
		}

		private void btnRefreshListOfAudioDevices_Click(object sender, EventArgs e)
		{
			// Items are cleared first so the refill starts from an empty list.
			comboBoxAudioDevice.Items.Clear();
			Fill_Audio_Devices();
		}

		private void btnShowAudioSystemMixer_Click(object sender, EventArgs e)
		{
			Process process = new Process();
			process.StartInfo.UseShellExecute = true;
			// control.exe with mmsys.cpl,,1 opens the Sound control panel on its second tab (index
			// 1).
			process.StartInfo.FileName = "control.exe";
			process.StartInfo.Arguments = "mmsys.cpl,,1";
			process.Start();
			process.Dispose();
		}

		/// <summary>
		/// Tooltips are shown explicitly on mouse enter and hidden on leave, using the localized
		/// sremove and sremoveall strings.
		/// </summary>
		private void button2_MouseEnter(object sender, EventArgs e)
		{
			toolTip1.Show(sremove, button2);
		}

		private void button2_MouseLeave(object sender, EventArgs e)
		{
			toolTip1.Hide(button2);
		}

		private void button4_MouseEnter(object sender, EventArgs e)
		{
			toolTip1.Show(sremoveall, button4);
		}

		private void button4_MouseLeave(object sender, EventArgs e)
		{
			toolTip1.Hide(button4);
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Standard designer disposal: the components container is disposed only on an explicit
		/// dispose, then the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
