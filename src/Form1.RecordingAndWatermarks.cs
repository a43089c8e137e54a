/*
 * Runs the main form's recording controls and its watermark layers. Recording moves between idle,
 * recording and paused through Record_Stop and Record_Pause, which switch the toolbar buttons in
 * step with recorderStatus. A scheduled start counts down one tick at a time in
 * timerSecondsBeforeStartingRecording and then arms a one-shot command timer that starts
 * recording, while timerCronometer shows the elapsed time from a tick count kept in Settings. A
 * text layer is added in stages: a menu item starts one self-disabling timer that asks for a
 * unique name, which starts a second one that appends the layer to WatermarkList with default
 * values, and the list view is then rebuilt from WatermarkList so their indices match.
 * DrawWatermarks paints the layers onto a frame in list order, and DrawWatermarksOverBitmap does
 * the same on a copy that it returns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using Microsoft.Win32;
using System.Resources;
using System.Windows.Forms;
using ScreenCamera.Properties;

namespace ScreenCamera
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Acts only while recording or paused, so a call in idle has no effect. It releases the
        /// MP4 graph and then returns the UI to the idle layout: Record, settings and
        /// record-and-hide become enabled, pause (toolStripButton6) and Stop are disabled, and the
        /// resolution controls and main tabs are unlocked.
        /// </summary>
        private void Record_Stop()
        {
            if (recorderStatus == RecordingStatus.pyRecording || recorderStatus == RecordingStatus.pyPaused)
            {
                // The recording graph is released before any UI change and before
                // Reconnect_ScreenCamera, which is the last device step in this method.
                ReleaseRecordGraphMP4();
                timerCronometer.Enabled = false;
                // Only the label is reset. The elapsed count in
                // Settings.Default.l_Seconds_of_Recording, which timerCronometer_Tick adds to, is
                // not changed by this method.
                labelCronometer.Text = "00:00:00";
                // Once the status is idle, later calls to Record_Pause or Record_Stop return
                // without acting until the status changes again.
                recorderStatus = RecordingStatus.pyIdle;
                toolStripButton11.Enabled = true;   // Record
                toolStripButton5.Enabled = true;    // Configurar
                btnRecordAndHide.Enabled = true;    // Gravar e Ocultar
                toolStripButton6.Enabled = false;
                toolStripButton9.Enabled = false;   // Stop
                Enable_ScreenCamera_Resolution_Change(true);
                Enable_MainUI_Tabs_On_Recording_Status_Change(true); // To Enable the Main User Inteface during Recording or shadowing the Left part of the Main User Interface.
                Reconnect_ScreenCamera();
                // The success tip and timerHideTipSucess are started together, the same pair that
                // On_Take_Picture uses after a capture.
                tipSuccess.Visible = true;
                timerHideTipSucess.Enabled = true;
                if (Settings.Default.bOpenVideosFolderAfterEndOfRecording)
                    Open_Videos_Folder();
            }
        }

        /// <summary>
        /// Locks or unlocks the resolution combo box and button5 as a pair. Record_Stop passes true
        /// to unlock them when recording ends.
        /// </summary>
        private void Enable_ScreenCamera_Resolution_Change(bool bstate)
        {
            comboBoxScreenCameraResolutions.Enabled = bstate;
            button5.Enabled = bstate;
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            Record_Stop();
        }

        /// <summary>
        /// Runs one step of the scheduled-start countdown on each tick. The timer switches itself
        /// off first and is re-enabled only in the non-zero branch, so it stays off once the
        /// countdown reaches zero.
        /// </summary>
        private void timerSecondsBeforeStartingRecording_Tick(object sender, EventArgs e)
        {
            timerSecondsBeforeStartingRecording.Enabled = false;

            // The hours field is always 0, so minutes can go past 59. Example: 75 seconds gives
            // minutes 1 and seconds 15, shown as 00:01:15, and 3600 seconds is shown as 00:60:00.
            int minutes = isecondsbeforestartrecording / 60;
            int seconds = isecondsbeforestartrecording - (minutes * 60);
            string srecordTime =
                String.Format("{0:D2}:{1:D2}:{2:D2}", 0, minutes, seconds);

            labelCronometer.Text = srecordTime;

            // The label shows the value before this decrement, so the last value displayed is
            // 00:00:01, on the tick that brings the counter to 0.
            isecondsbeforestartrecording--;

            // Sync the Form with Controls with the Settings
            Settings.Default.iSecondsBeforeStartingRecording = isecondsbeforestartrecording;
            // Saving on every tick keeps the setting equal to the seconds still left.
            // toolStripButton11_Click reloads the countdown from this setting.
            Settings.Default.Save();

            // The countdown ends only when the decremented value is exactly 0. Control then passes
            // to one of two one-shot command timers, and this timer stays off.
            if (isecondsbeforestartrecording == 0)
            {
                // The saved setting chooses between the hidden start timer and the normal start
                // timer, whose tick calls Record_Start.
                if (Settings.Default.bScheduleStartRecordingHidden)
                {
                    // Record
                    timerCommandRecordStartHidden.Enabled = true;
                }
                else
                {
                    // Record
                    timerCommandRecord.Enabled = true;
                }
            }
            else
            {
                // Re-arming starts a full timer interval before the next step, so each displayed
                // value lasts one interval.
                timerSecondsBeforeStartingRecording.Enabled = true;
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            // A countdown already running waits while the dialog is open, and goes on unless the
            // dialog is left with a new schedule or with "Cancel schedule".
            bool bcountdownrunning = timerSecondsBeforeStartingRecording.Enabled;
            timerSecondsBeforeStartingRecording.Enabled = false;
            FormRecordWithTimer dlg = new FormRecordWithTimer();
            dlg.ShowDialog();

            // bok false means the dialog was dismissed, and the else branch below restores
            // whatever countdown state existed before the dialog opened.
            if (dlg.bok)
            {
                // Cancelling the schedule leaves the timer off and clears the label.
                // isecondsbeforestartrecording keeps its value until the next schedule reloads it.
                if (dlg.bquitscheduledstartrecording)
                {
                    timerSecondsBeforeStartingRecording.Enabled = false;
                    labelCronometer.Text = "00:00:00";
                }
                else
                {
                    // Force iSecondsBeforeStartingRecording when Record is pressed again
                    Settings.Default.bCronometerBackwardsOn = true;
                    Settings.Default.Save();
                    // The countdown restarts from the stored setting, whatever value the dialog
                    // left there, not from the in-memory counter. The first tick comes one
                    // interval later and shows the full count.
                    isecondsbeforestartrecording = Settings.Default.iSecondsBeforeStartingRecording;

                    timerSecondsBeforeStartingRecording.Enabled = true;
                }
            }
            else
            {
                // The dialog was left without confirming, so the countdown resumes only if it was
                // running before.
                timerSecondsBeforeStartingRecording.Enabled = bcountdownrunning;
            }
        }

        /// <summary>
        /// A one-shot trigger: it switches itself off before Record_Start so recording is started
        /// once per arming, when the countdown reaches zero.
        /// </summary>
        private void timerCommandRecord_Tick(object sender, EventArgs e)
        {
            timerCommandRecord.Enabled = false;
            Record_Start();
        }

        private void timerCronometer_Tick(object sender, EventArgs e)
        {
            // The total is kept in Settings.Default but is not saved here. Each tick adds one, so
            // the display counts ticks as seconds; it does not read a clock.
            Settings.Default.l_Seconds_of_Recording += 1;
            // Hours are the whole hours of the total, so they go past 24. Example: 90061 seconds
            // shows 25:01:01.
            TimeSpan myTime = TimeSpan.FromSeconds(Settings.Default.l_Seconds_of_Recording);
            string sTime =
                String.Format("{0:D2}:{1:D2}:{2:D2}", (int)myTime.TotalHours, myTime.Minutes, myTime.Seconds);
            labelCronometer.Text = sTime;

            // The tray tooltip is rewritten only while the tray icon is visible. It combines
            // srecord with the same hh:mm:ss string as the label.
            if (notifyIcon1.Visible)
            {
                notifyIcon1.Text = "ScreenCamera - " + srecord + " -> " + sTime;
            }
        }

        /// <summary>
        /// Pauses only from the recording state; in any other state the call does nothing.
        /// </summary>
        private void Record_Pause()
        {
            if (recorderStatus == RecordingStatus.pyRecording)
            {
                // If the graph refuses to pause, serror is shown and the method returns with the
                // status, timer and buttons unchanged, so recording goes on.
                if (!PauseGraphMP4())
                {
                    MessageBox.Show(serror);
                    return;
                }
                recorderStatus = RecordingStatus.pyPaused;
                // Stopping the timer freezes the count in Settings.Default.l_Seconds_of_Recording,
                // so a later restart of the timer continues from the same total.
                timerCronometer.Enabled = false;

                // While paused, only settings and Stop stay enabled. Stop works from here because
                // Record_Stop accepts pyPaused as well as pyRecording.
                toolStripButton11.Enabled = false;  // Record
                toolStripButton5.Enabled = true;    // Configurar
                btnRecordAndHide.Enabled = false;   // Gravar e Ocultar
                toolStripButton6.Enabled = false;
                toolStripButton9.Enabled = true;    // Stop
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            Record_Pause();
        }

        /// <summary>
        /// Captures a still image named by the current time into the pictures folder from Settings,
        /// then shows the success tip and, if the setting is on, opens that folder.
        /// </summary>
        private void On_Take_Picture()
        {
            // hh is the 12-hour clock with no AM/PM marker. A capture at 14:05:09.123 gives
            // yyyy-MM-dd-02-05-09-123, the same hour field as 02:05:09 after midnight, and only
            // the milliseconds tell apart captures made in the same second.
            string sdate = System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff").ToString();
            TakePicture(Settings.Default.s_Pictures_Folder, sdate);

            tipSuccess.Visible = true;
            timerHideTipSucess.Enabled = true;
            if (Settings.Default.bOpenImagesFolderAfterPhotoCapture)
                Open_Pictures_Folder();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            On_Take_Picture();
        }

        /// <summary>
        /// Opens the add-watermark menu at the mouse pointer.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates. PointToClient turns it into form
            // coordinates, which Show(this, ...) expects, so the menu appears at the pointer.
            contextMenuStripAddWatermark.Show(this, PointToClient(Cursor.Position));
        }

        /// <summary>
        /// The second stage of adding a text layer. The timer switches itself off, asks for a layer
        /// name and, if the name is accepted, arms timerGotWatermarkNameNowContinue to create the
        /// layer.
        /// </summary>
        private void timerAddTextWatermark_Tick(object sender, EventArgs e)
        {
            timerAddTextWatermark.Enabled = false;
            FormGetLayerName dlg = new FormGetLayerName();
            dlg.ShowDialog();
            dlg.Dispose();
            // A dismissed dialog ends the chain here, and no layer is created.
            if (dlg.bok)
            {
                sNewLayerName = dlg.sLayerName;
                // The type is recorded before the name is checked, so a rejected name still leaves
                // itypenewwatermark set to 1.
                itypenewwatermark = 1; // Text
                // An empty name is dropped silently, with no message and no layer.
                if (sNewLayerName.Length > 0)
                {
                    // Names are compared with string ==, which is ordinal and case-sensitive, so
                    // "Logo" and "logo" count as different layers.
                    foreach (WatermarkItem wi in WatermarkList)
                        if (wi.m_sName == sNewLayerName)
                        {
                            MessageBox.Show(serrorNameAlreadyUsed);
                            return;
                        }
                    // The layer itself is built on the next timer tick, by
                    // timerGotWatermarkNameNowContinue_Tick.
                    timerGotWatermarkNameNowContinue.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The menu click only arms a timer, so the name dialog opens from a later timer tick and
        /// not inside this click handler.
        /// </summary>
        private void textToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerAddTextWatermark.Enabled = true;
        }

        private void timerDraw_Tick(object sender, EventArgs e)
        {
            timerDraw.Enabled = false;
        }

        // Get a Clone of the Image
        private Bitmap CloneImage(Bitmap src)
        {
            // new Bitmap(src) creates a separate bitmap of the same size, so drawing on the result
            // leaves src untouched. The caller owns the copy and must dispose it.
            return new Bitmap(src);
        }

        /// <summary>
        /// Paints every layer of WatermarkList onto bmp in place, in list order, so later layers
        /// cover earlier ones. Layer types other than image and text are passed over.
        /// </summary>
        private void DrawWatermarks(Image bmp)
        {
            string sfontname;
            float imgWidth, imgHeight, drawWidth, drawHeight, px, py;
            Font fnt;

            foreach (WatermarkItem wi in WatermarkList)
            {
                switch (wi.m_type)
                {
                    case WatermarkType.WTImage:
                        // Each layer gets its own Graphics object, disposed at the end of its
                        // case, so a rotation set up for one text layer never carries over to the
                        // next layer.
                        Graphics gImage = Graphics.FromImage(bmp);
                        gImage.SmoothingMode = SmoothingMode.AntiAlias;
                        // The image is loaded from disk again for every watermark on every call. A
                        // missing or unreadable file skips the layer.
                        Image img;
                        try { img = Bitmap.FromFile(wi.m_sImagePath); }
                        catch { gImage.Dispose(); break; }
                        float fratio = (float)img.Width / (float)img.Height;
                        // Integer arithmetic gives the drawn width as m_Size percent of the frame
                        // width. Example: a 1920-pixel frame at m_Size 25 gives 480, and an
                        // 800x600 image (ratio 1.333) then gets a height of 360.
                        int iwidth = wi.m_Size * bmp.Width / 100;
                        imgWidth = img.Width;            // Image Width
                        imgHeight = img.Height;          // Image Height
                        drawWidth = iwidth;
                        drawHeight = (int)(drawWidth / fratio);
                        px = 0;
                        py = 0;
                        // The positions are anchors: WIP0 top-left, WIP45 top-centre, WIP90
                        // top-right, WIP135 right-middle, WIP180 bottom-right, WIP225
                        // bottom-centre, WIP270 bottom-left, WIP315 left-middle. A value not
                        // listed keeps 0,0. Example: WIP180 with 480x360 on 1920x1080 gives
                        // 1440,720.
                        switch (wi.m_Position)
                        {
                            case WatermarkPosition.WIPCenter:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height / 2 - (drawHeight / 2);
                                break;
                            case WatermarkPosition.WIP0:
                                px = 0;
                                py = 0; 
                                break;
                            case WatermarkPosition.WIP45: 
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = 0; 
                                break;
                            case WatermarkPosition.WIP90: 
                                px = bmp.Width - drawWidth;
                                py = 0; 
                                break;
                            case WatermarkPosition.WIP135: 
                                px = bmp.Width - drawWidth;
                                py = bmp.Height /2 - (drawHeight / 2);
                                break;
                            case WatermarkPosition.WIP180: 
                                px = bmp.Width - drawWidth;
                                py = bmp.Height - drawHeight; 
                                break;
                            case WatermarkPosition.WIP225: 
                                px = bmp.Width / 2  - (drawWidth / 2);
                                py = bmp.Height - drawHeight; 
                                break;
                            case WatermarkPosition.WIP270:
                                px = 0; 
                                py = bmp.Height - drawHeight; 
                                break;
                            case WatermarkPosition.WIP315:
                                px = 0;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                break;

                        }
                        // The offsets are added after the anchor is chosen, so they can push the
                        // layer partly off the frame. GDI+ clips whatever falls outside the image.
                        px += wi.m_X_Offset;
                        py += wi.m_Y_Offset; 
                        System.Drawing.Imaging.ColorMatrix cmatrix = new ColorMatrix(); // To Apply Transparency
                        // A new ColorMatrix is the identity, and Matrix33 scales alpha.
                        // m_Transparency 0 keeps the image opaque, 30 gives 0.7, and 100 gives 0,
                        // which makes it invisible.
                        float f = (100 - wi.m_Transparency) / 100f;
                        cmatrix.Matrix33 = f;
                        System.Drawing.Imaging.ImageAttributes attributes = new ImageAttributes();
                        attributes.SetColorMatrix(cmatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                        // The whole source image is scaled into the destination rectangle, and the
                        // attributes apply the alpha scale while it is drawn.
                        gImage.DrawImage(img,
                            new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight),
                            0, 0, (int)imgWidth, (int)imgHeight, GraphicsUnit.Pixel, attributes);

                        attributes.Dispose();
                        img.Dispose();
                        gImage.Dispose();
                        break;

                    case WatermarkType.WTText:
                        Graphics gText = Graphics.FromImage(bmp);
                        gText.SmoothingMode = SmoothingMode.AntiAlias;
                        // m_font_index must be a valid index into fontComboBox1.Items, or the
                        // indexer throws. Only the font name is taken from the combo box.
                        sfontname = fontComboBox1.Items[wi.m_font_index].ToString();
                        // The four style flags are OR-ed together, so any mix of bold, italic,
                        // underline and strikeout can be combined in one font.
                        FontStyle fntstyle = FontStyle.Regular; 
                        if (wi.m_b_Text_Bold) fntstyle |= FontStyle.Bold;
                        if (wi.m_b_Text_Italic) fntstyle |= FontStyle.Italic;
                        if (wi.m_b_Text_Underline) fntstyle |= FontStyle.Underline;
                        if (wi.m_b_Text_Strikeout) fntstyle |= FontStyle.Strikeout;
                        int fntsize = 1;
                        // The target width uses integer division. A 1366-pixel frame at m_Size 33
                        // gives 450 pixels, not 450.78.
                        int maxwidth = (wi.m_Size * bmp.Width / 100);
                        SizeF txtsize = new SizeF(0, 0);
                        // Grows the font one point at a time until the measured text is at least
                        // m_Size percent of the frame width. Example: a 1920-pixel frame at m_Size
                        // 50 gives a target of 960 pixels. The loop only ends once some size
                        // reaches the target, so the cost grows with the target width. An empty
                        // text measures 0 at any size, so it is not grown.
                        while (txtsize.Width < maxwidth && wi.m_sText.Length > 0)
                        {
                            fnt = new Font(sfontname, fntsize, fntstyle);
                            txtsize = gText.MeasureString(wi.m_sText, fnt);
                            fntsize++;
                            fnt.Dispose();
                        }
                        // fntsize was incremented after the last measurement, so the font is made
                        // one point smaller: the one that produced txtsize, which the background
                        // and border rectangles use (1 if nothing was measured).
                        fnt = new Font(sfontname, Math.Max(1, fntsize - 1), fntstyle);
                        // The measured text size becomes the box that the anchors, the background
                        // and the border all use. MeasureString includes GDI+ padding, so the box
                        // is a little larger than the glyphs.
                        drawWidth = txtsize.Width;
                        drawHeight = txtsize.Height;
                        px = 0;
                        py = 0;
                        switch (wi.m_Position)
                        {
                            case WatermarkPosition.WIPCenter:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height / 2 - (drawHeight / 2);
                                // Rotation is applied only for angles above 0, so a zero or
                                // negative angle leaves the text level. Each case moves the origin
                                // to a pivot, rotates, and moves back, which turns everything
                                // drawn later on gText about that pivot.
                                if (wi.m_rotation_angle > 0)
                                {
                                    // The pivot x here is bmp.Width / 2 as an integer. In the
                                    // reverse step the offset is subtracted, so the two
                                    // translations cancel out.
                                    gText.TranslateTransform(bmp.Width / 2 + (float)wi.m_X_Offset, bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 2) - wi.m_X_Offset, -(float)bmp.Height / 2);
                                }
                                break;
                            case WatermarkPosition.WIP0:
                                px = 0; 
                                py = 0; 
                                if (wi.m_rotation_angle > 0)
                                {
                                    // The pivot is a quarter of the frame width from the left at
                                    // half the text height, not the centre of the text. On a
                                    // 1920-pixel frame it is x = 480, so text at x = 0 swings
                                    // around a point to its right.
                                    gText.TranslateTransform((float)bmp.Width / 4, (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)bmp.Width / 4,  -(float)drawHeight / 2);
                                }
                                break;
                            case WatermarkPosition.WIP45:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = 0; 
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)bmp.Width / 2, (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)bmp.Width / 2, -(float)drawHeight / 2);
                                }
                                break;
                            // Right-hand anchors pivot three quarters of the way across. A
                            // 1920-pixel frame gives x = 1920 - 480 = 1440.
                            case WatermarkPosition.WIP90: 
                                px = bmp.Width - drawWidth;
                                py = 0; 
                                if (wi.m_rotation_angle > 0)
                                {
                                    // Some cases cast before dividing and some after. For an odd
                                    // width such as 1366, the frame width divided by 4 is 341.5 as
                                    // a float but 341 as an int. Each pair of translations uses
                                    // the same form, so the two still cancel around the pivot.
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)drawHeight / 2);
                                }
                                break;
                            case WatermarkPosition.WIP135:
                                px = bmp.Width - drawWidth;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)bmp.Height / 2);
                                }
                                break;
                            case WatermarkPosition.WIP180: 
                                px = bmp.Width - drawWidth;
                                py = bmp.Height - drawHeight; 
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP225: 
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height - drawHeight; 
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 2), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 2), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP270:
                                px = 0;
                                py = bmp.Height - drawHeight;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 4), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 4), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP315: 
                                px = 0;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 4), bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 4), -(float)bmp.Height / 2);
                                }
                                break;

                        }

                        // nTransparency is really the opacity used as alpha. m_Transparency 30
                        // gives 30*255/100 = 76, so alpha is 179. Values outside 0 to 100 give an
                        // alpha outside 0 to 255, which Color.FromArgb rejects with an exception.
                        int nAlpha = wi.m_Transparency * 255 / 100;
                        int nTransparency = 255 - nAlpha;

                        // The offset is added after the transform is set, so under a rotation it
                        // moves the text along the rotated axes, not the frame axes.
                        px += wi.m_X_Offset;
                        py += wi.m_Y_Offset;
                        // Drawing order matters: background first, then border, then stroke, then
                        // the face on top. All four use the same transform, so they rotate
                        // together.
                        if (wi.m_b_Text_Background)
                        {
                            SolidBrush s = new SolidBrush(Color.FromArgb(nTransparency,
                                wi.m_color_Text_Background.R, wi.m_color_Text_Background.G, wi.m_color_Text_Background.B));
                            gText.FillRectangle(s, new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight));
                            s.Dispose();
                        }
                        if (wi.m_b_Text_Border)
                        {
                            // The border is a 1-pixel outline of the measured text box, drawn over
                            // the background and under the text.
                            Pen p = new Pen(Color.FromArgb(nTransparency,
                                wi.m_color_Text_Border.R, wi.m_color_Text_Border.G, wi.m_color_Text_Border.B), 1);
                            gText.DrawRectangle(p, new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight));
                            p.Dispose();
                        }
                        // The stroke is drawn as four copies shifted one pixel left, right, up and
                        // down. The face is drawn over them, which leaves a 1-pixel outline.
                        if (wi.m_b_Text_Stroke)
                        {
                            SolidBrush sStroke = new SolidBrush(Color.FromArgb(nTransparency, wi.m_color_Text_Stroke));
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px - 1, (int)py);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px + 1, (int)py);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px, (int)py - 1);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px, (int)py + 1);
                            sStroke.Dispose();
                        }
                        // The face is drawn last, at the truncated integer position, with the same
                        // opacity as the other parts of the layer.
                        SolidBrush ss = new SolidBrush(Color.FromArgb(nTransparency, wi.m_color_Text_Face));
                        gText.DrawString(wi.m_sText, fnt, ss, (int)px, (int)py);
                        ss.Dispose();
                        // The font, like the Graphics object, is made for one layer and disposed
                        // before the next layer is drawn.
                        fnt.Dispose();
                        gText.Dispose();
                        break;
                }
            }
        }

        /// <summary>
        /// Draws the layers the same way as DrawWatermarks, line for line, but onto a copy of
        /// bmpSource, which it returns. The two bodies are duplicates, so a change in one must be
        /// made in the other or the two outputs will differ.
        /// </summary>
        private Image DrawWatermarksOverBitmap(Bitmap bmpSource)
        {
            // With no layers it still returns a new copy, so the caller always receives its own
            // image to dispose and never the source.
            if (WatermarkList.Count == 0) return CloneImage(bmpSource);

            string sfontname;
            float imgWidth, imgHeight, drawWidth, drawHeight, px, py;
            Font fnt;
            // Drawing happens only on this copy, so bmpSource is never changed, whichever layers
            // are present.
            Bitmap bmp = CloneImage(bmpSource);

            foreach (WatermarkItem wi in WatermarkList)
            {
                switch (wi.m_type)
                {
                    case WatermarkType.WTImage:
                        Graphics gImage = Graphics.FromImage(bmp);
                        gImage.SmoothingMode = SmoothingMode.AntiAlias;
                        Image img;
                        // As in DrawWatermarks, a missing or unreadable image file skips the
                        // layer, and the remaining layers are still drawn.
                        try { img = Bitmap.FromFile(wi.m_sImagePath); }
                        catch { gImage.Dispose(); break; }
                        float fratio = (float)img.Width / (float)img.Height;
                        int iwidth = wi.m_Size * bmp.Width / 100;
                        imgWidth = img.Width;            // Image Width
                        imgHeight = img.Height;          // Image Height
                        drawWidth = iwidth;
                        drawHeight = (int)(drawWidth / fratio);
                        px = 0;
                        py = 0;
                        switch (wi.m_Position)
                        {
                            case WatermarkPosition.WIPCenter:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height / 2 - (drawHeight / 2);
                                break;
                            case WatermarkPosition.WIP0:
                                px = 0;
                                py = 0;
                                break;
                            case WatermarkPosition.WIP45:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = 0;
                                break;
                            case WatermarkPosition.WIP90:
                                px = bmp.Width - drawWidth;
                                py = 0;
                                break;
                            case WatermarkPosition.WIP135:
                                px = bmp.Width - drawWidth;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                break;
                            case WatermarkPosition.WIP180:
                                px = bmp.Width - drawWidth;
                                py = bmp.Height - drawHeight;
                                break;
                            case WatermarkPosition.WIP225:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height - drawHeight;
                                break;
                            case WatermarkPosition.WIP270:
                                px = 0;
                                py = bmp.Height - drawHeight;
                                break;
                            case WatermarkPosition.WIP315:
                                px = 0;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                break;

                        }
                        px += wi.m_X_Offset;
                        py += wi.m_Y_Offset;
                        System.Drawing.Imaging.ColorMatrix cmatrix = new ColorMatrix(); // To Apply Transparency
                        float f = (100 - wi.m_Transparency) / 100f;
                        cmatrix.Matrix33 = f;
                        System.Drawing.Imaging.ImageAttributes attributes = new ImageAttributes();
                        attributes.SetColorMatrix(cmatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                        gImage.DrawImage(img,
                            new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight),
                            0, 0, (int)imgWidth, (int)imgHeight, GraphicsUnit.Pixel, attributes);

                        attributes.Dispose();
                        img.Dispose();
                        gImage.Dispose();
                        break;

                    case WatermarkType.WTText:
                        Graphics gText = Graphics.FromImage(bmp);
                        gText.SmoothingMode = SmoothingMode.AntiAlias;
                        sfontname = fontComboBox1.Items[wi.m_font_index].ToString();
                        FontStyle fntstyle = FontStyle.Regular;
                        if (wi.m_b_Text_Bold) fntstyle |= FontStyle.Bold;
                        if (wi.m_b_Text_Italic) fntstyle |= FontStyle.Italic;
                        if (wi.m_b_Text_Underline) fntstyle |= FontStyle.Underline;
                        if (wi.m_b_Text_Strikeout) fntstyle |= FontStyle.Strikeout;
                        int fntsize = 1;
                        int maxwidth = (wi.m_Size * bmp.Width / 100);
                        SizeF txtsize = new SizeF(0, 0);
                        // The same font growth loop as in DrawWatermarks. With a 1280-pixel frame
                        // at m_Size 50, the font grows until the text measures at least 640
                        // pixels.
                        while (txtsize.Width < maxwidth && wi.m_sText.Length > 0)
                        {
                            fnt = new Font(sfontname, fntsize, fntstyle);
                            txtsize = gText.MeasureString(wi.m_sText, fnt);
                            fntsize++;
                            fnt.Dispose();
                        }
                        fnt = new Font(sfontname, Math.Max(1, fntsize - 1), fntstyle);
                        drawWidth = txtsize.Width;
                        drawHeight = txtsize.Height;
                        px = 0;
                        py = 0;
                        switch (wi.m_Position)
                        {
                            case WatermarkPosition.WIPCenter:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height / 2 - (drawHeight / 2);
                                if (wi.m_rotation_angle > 0)
                                {
                                    // The same centre pivot as in DrawWatermarks. The horizontal
                                    // offset is added in the first translation and subtracted in
                                    // the second, so the two cancel.
                                    gText.TranslateTransform(bmp.Width / 2 + (float)wi.m_X_Offset, bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 2) - wi.m_X_Offset, -(float)bmp.Height / 2);
                                }
                                break;
                            case WatermarkPosition.WIP0:
                                px = 0;
                                py = 0;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)bmp.Width / 4, (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)bmp.Width / 4, -(float)drawHeight / 2);
                                }
                                break;
                            case WatermarkPosition.WIP45:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = 0;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)bmp.Width / 2, (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)bmp.Width / 2, -(float)drawHeight / 2);
                                }
                                break;
                            case WatermarkPosition.WIP90:
                                px = bmp.Width - drawWidth;
                                py = 0;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)drawHeight / 2);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)drawHeight / 2);
                                }
                                break;
                            case WatermarkPosition.WIP135:
                                px = bmp.Width - drawWidth;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)bmp.Height / 2);
                                }
                                break;
                            case WatermarkPosition.WIP180:
                                px = bmp.Width - drawWidth;
                                py = bmp.Height - drawHeight;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width - bmp.Width / 4), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width - bmp.Width / 4), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP225:
                                px = bmp.Width / 2 - (drawWidth / 2);
                                py = bmp.Height - drawHeight;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 2), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 2), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP270:
                                px = 0;
                                py = bmp.Height - drawHeight;
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 4), (float)(bmp.Height - drawHeight / 2));
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 4), -(float)(bmp.Height - drawHeight / 2));
                                }
                                break;
                            case WatermarkPosition.WIP315:
                                px = 0;
                                py = bmp.Height / 2 - (drawHeight / 2);
                                if (wi.m_rotation_angle > 0)
                                {
                                    gText.TranslateTransform((float)(bmp.Width / 4), bmp.Height / 2f);
                                    gText.RotateTransform(wi.m_rotation_angle);
                                    gText.TranslateTransform(-(float)(bmp.Width / 4), -(float)bmp.Height / 2);
                                }
                                break;

                        }

                        // The same opacity rule as DrawWatermarks. m_Transparency 100 gives alpha
                        // 0, so the layer is drawn fully transparent.
                        int nAlpha = wi.m_Transparency * 255 / 100;
                        int nTransparency = 255 - nAlpha;

                        px += wi.m_X_Offset;
                        py += wi.m_Y_Offset;
                        if (wi.m_b_Text_Background)
                        {
                            SolidBrush s = new SolidBrush(Color.FromArgb(nTransparency,
                                wi.m_color_Text_Background.R, wi.m_color_Text_Background.G, wi.m_color_Text_Background.B));
                            gText.FillRectangle(s, new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight));
                            s.Dispose();
                        }
                        if (wi.m_b_Text_Border)
                        {
                            Pen p = new Pen(Color.FromArgb(nTransparency,
                                wi.m_color_Text_Border.R, wi.m_color_Text_Border.G, wi.m_color_Text_Border.B), 1);
                            gText.DrawRectangle(p, new Rectangle((int)px, (int)py, (int)drawWidth, (int)drawHeight));
                            p.Dispose();
                        }
                        if (wi.m_b_Text_Stroke)
                        {
                            SolidBrush sStroke = new SolidBrush(Color.FromArgb(nTransparency, wi.m_color_Text_Stroke));
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px - 1, (int)py);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px + 1, (int)py);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px, (int)py - 1);
                            gText.DrawString(wi.m_sText, fnt, sStroke,
                                (int)px, (int)py + 1);
                            sStroke.Dispose();
                        }
                        SolidBrush ss = new SolidBrush(Color.FromArgb(nTransparency, wi.m_color_Text_Face));
                        gText.DrawString(wi.m_sText, fnt, ss, (int)px, (int)py);
                        ss.Dispose();
                        fnt.Dispose();
                        gText.Dispose();
                        break;
                }
            }
            // The caller owns the returned bitmap, including when no layer could be drawn.
            return bmp;
        }

        /// <summary>
        /// The last stage of adding a layer. The timer switches itself off, builds a WatermarkItem
        /// from sNewLayerName and itypenewwatermark, appends it, and makes it the current layer.
        /// </summary>
        private void timerGotWatermarkNameNowContinue_Tick(object sender, EventArgs e)
        {
            timerGotWatermarkNameNowContinue.Enabled = false;

            bOverlaysLoaded = true;
            WatermarkItem wi = new WatermarkItem();
            wi.m_sName = sNewLayerName;
            // Only the value 1 makes a text layer; any other value makes an image layer.
            if (itypenewwatermark == 1)
            {
                wi.m_type = WatermarkType.WTText;
                wi.m_font_index = 0;
                // The text comes from the stext field and is drawn with the first font in
                // fontComboBox1 (index 0), light green, with no background, stroke or border until
                // the user changes them.
                wi.m_sText = stext; 
                wi.m_b_Text_Bold = false;
                wi.m_b_Text_Italic = false;
                wi.m_b_Text_Underline = false;
                wi.m_b_Text_Strikeout = false;
                wi.m_color_Text_Face = Color.LightGreen;
                wi.m_b_Text_Background = false;
                wi.m_color_Text_Background = Color.White;
                wi.m_b_Text_Stroke = false;
                wi.m_color_Text_Stroke = Color.Red;
                wi.m_b_Text_Border = false;
                wi.m_color_Text_Border = Color.Black;
                // m_Size 50 makes the text grow until it spans at least half the frame width when
                // drawn.
                wi.m_Size = 50;
            }
            else
            {
                wi.m_type = WatermarkType.WTImage;
                // The path starts from appPath and gets a placeholder image name for the current
                // language.
                wi.m_sImagePath = appPath;
                // A language not listed here leaves the path as appPath alone. Loading that path
                // then fails when the layer is drawn, and the catch in the drawing methods skips
                // the layer.
                switch(Settings.Default.sLanguage)
                {
                    case "english":
                        wi.m_sImagePath += @"\SelectImage.png";
                        break;

                    case "portuguese":
                        wi.m_sImagePath += @"\SelectImage-pt.png";
                        break;

                    case "italian":
                        wi.m_sImagePath += @"\SelectImage-it.png";
                        break;

                    case "french":
                        wi.m_sImagePath += @"\SelectImage-fr.png";
                        break;

                    case "spanish":
                        wi.m_sImagePath += @"\SelectImage-sp.png";
                        break;

                    case "german":
                        wi.m_sImagePath += @"\SelectImage-de.png";
                        break;
                }

                wi.m_Size = 50;
            }
            // A new layer starts centred and fully opaque, since transparency 0 gives alpha 255.
            wi.m_Position = WatermarkPosition.WIPCenter;
            wi.m_Transparency = 0;
            WatermarkList.Add(wi);
            // The new layer becomes current, so RefreshWatermarkLayerList selects it and
            // button12_Click_1 edits it.
            iCurrentWatermarkIndex = WatermarkList.Count - 1;
            RefreshWatermarkLayerList();

            // After the Add, the count is at least 1, so the overlays check box is enabled each
            // time a layer is added.
            if (WatermarkList.Count > 0)
            {
                checkBoxOverlays.Enabled = true;
            }

            // The saved count always matches the list after each addition.
            Settings.Default.iOverlaysNumberOfCurrentWatermarks = WatermarkList.Count;
            Settings.Default.Save();
            // Only the first layer turns overlays on automatically. Later layers leave the check
            // box as the user set it.
            if (WatermarkList.Count == 1) checkBoxOverlays.Checked = true;
        }

        /// <summary>
        /// Rebuilds listView2 from WatermarkList in list order, so list view item i always names
        /// WatermarkList[i], and then reselects the current layer.
        /// </summary>
        private void RefreshWatermarkLayerList()
        {
            listView2.Items.Clear();
            foreach (WatermarkItem wi in WatermarkList)
            {
                // Every row uses image index 1 from the list view's image list, whatever the layer
                // type.
                listView2.Items.Add(wi.m_sName, 1);
            }
            if (listView2.Items.Count > 0)
            {
                // iCurrentWatermarkIndex must lie between 0 and Count - 1 whenever the list is not
                // empty, or the Items indexer throws.
                listView2.Items[iCurrentWatermarkIndex].Focused = true;
                listView2.Items[iCurrentWatermarkIndex].Selected = true;
                listView2.Select();
            }
        }

        /// <summary>
        /// Lets the user pick a picture from the library dialog for the current layer. The dialog
        /// is given pictureBox3 through its picBox field.
        /// </summary>
        private void button12_Click_1(object sender, EventArgs e)
        {
            FormImageLibrary frm = new FormImageLibrary();
            frm.picBox = pictureBox3;
            frm.ShowDialog();
            if (frm.bok)
            {
                // The entry at iCurrentWatermarkIndex must exist and be a WatermarkItem, or the
                // indexer or the cast throws.
                WatermarkItem wi = (WatermarkItem)WatermarkList[iCurrentWatermarkIndex];
                // The path is set even when the current layer is a text layer. Text layers never
                // read m_sImagePath when drawn, so it has no visible effect on them.
                wi.m_sImagePath = frm.spicture;
            }

        }
    }
}
