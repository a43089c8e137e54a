/*
 * Builds each outgoing camera frame on a timer and sends it to the driver, and handles the
 * controls that choose and arrange its sources. The mixing tick gathers up to four source bitmaps
 * for the frame: screen, webcam, slideshow and movie. Screen and movie frames are captured only
 * when bCaptureScreenFrame or bCaptureMovieFrame is set, and the rest of the time a cached copy is
 * reused. The tick then calls Superimpose, copies the result to the preview boxes, hands a GDI
 * handle to DrawBitmapToDriver, and disposes everything it made for that frame. A separate movie
 * timer runs ffmpeg to grab one PNG per tick at the playback position. It pushes that file onto
 * List_Movie_Captured_Images, where the mixing tick reads the newest entry. The checkbox, radio,
 * tab and toolbar handlers write Settings.Default and turn the mixing timer off and back on around
 * changes.
 */
using Manina.Windows.Forms;
using ScreenCamera.Properties;
using SlimDX.Multimedia;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace ScreenCamera
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Produces one frame per tick. Every bitmap the source fields hold for this frame is
        /// disposed before the tick ends, so any consumer that keeps an image is given its own
        /// CloneImage copy.
        /// </summary>
        private void timerMixVideoAndPassToDriver_Tick(Object sender, EventArgs e)
        {
            // The timer stays off while the frame is built and is switched back on at both exits:
            // the end of the method and the failed screen copy.
            timerMixVideoAndPassToDriver.Enabled = false;

            // The mixed frame always has the current camera resolution, taken from
            // arrayScreenCameraResolutions at i_index_closest_resolution, whatever size the
            // sources are.
            bmpVideoMixed = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            // Reset on every tick so the disposal block at the end never touches a bitmap from an
            // earlier frame when screen capture is off.
            bmpScreenCapture = null;
            if (Settings.Default.bincludescreen == true)
            {
                // A new capture happens only when bCaptureScreenFrame has been set elsewhere. The
                // flag is cleared after one capture, including a failed one.
                if (bCaptureScreenFrame == true)
                {
                    int bitmap_w = Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width;
                    Bitmap capture = new Bitmap(bitmap_w, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                    Graphics g = Graphics.FromImage(capture);

                    try
                    {
                        g.CopyFromScreen(Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.X,
                        Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Y, 0, 0,
                        Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Size);
                    }
                    catch
                    {
                        // A failed screen copy drops the whole frame: nothing reaches Superimpose
                        // or the driver on this tick, and the flag is cleared so the next capture
                        // waits for it to be set again.
                        capture.Dispose();
                        g.Dispose();
                        bmpVideoMixed.Dispose();
                        bCaptureScreenFrame = false;
                        timerMixVideoAndPassToDriver.Enabled = true;
                        return;
                    }


                    // The cursor is drawn centred on the mouse position as a 32x32 image.
                    // MousePosition is in virtual-screen coordinates, so the monitor's origin is
                    // taken off it.
                    if (Settings.Default.bScreenCaptureIncluseMouseCursor == true)
                    {
                        //Draw MOUSE CURSOR on Screen Capture
                        g.DrawImage(Resources.cursor, Control.MousePosition.X - Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.X - 16,
                        Control.MousePosition.Y - Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Y - 16, 32, 32);
                    }

                    // The rectangle covers the full monitor, so the clone is a same-size copy of
                    // the capture with the cursor already drawn on it.
                    Rectangle cloneRect = new Rectangle(0, 0, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Width, Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).Bounds.Height);
                    System.Drawing.Imaging.PixelFormat format = capture.PixelFormat;
                    Bitmap cloneBitmap = capture.Clone(cloneRect, format);

                    Bitmap bmpScreenCapturedPlusMouseCursor = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                    // FormScreenCaptureBitmap fills a bitmap at camera resolution from the
                    // full-size monitor copy, so later steps only deal with frame-sized images.
                    FormScreenCaptureBitmap(bmpScreenCapturedPlusMouseCursor, cloneBitmap);
                    bmpScreenCapture = bmpScreenCapturedPlusMouseCursor;

                    // A separate copy is kept so that the ticks without a new capture have
                    // something to show after bmpScreenCapture is disposed; the copy it replaces
                    // is disposed first.
                    if (bmpScreenCaptureLast != null)
                    {
                        bmpScreenCaptureLast.Dispose();
                    }
                    bmpScreenCaptureLast = CloneImage(bmpScreenCapturedPlusMouseCursor);

                    // The preview's old image is disposed before it is replaced. Without this, one
                    // bitmap would leak on every captured frame.
                    if (pictureBoxScreenCapture.Image != null)
                    {
                        pictureBoxScreenCapture.Image.Dispose();
                    }

                    // The preview gets its own clone because bmpScreenCapture is disposed at the
                    // end of this tick.
                    pictureBoxScreenCapture.Image = CloneImage(bmpScreenCapture);

                    capture.Dispose();
                    g.Dispose();
                    cloneBitmap.Dispose();

                    bCaptureScreenFrame = false;
                }
                else
                {
                    // Before the first successful capture, bmpScreenCaptureLast is null and the
                    // screen is left out of the frame.
                    if (bmpScreenCaptureLast != null)
                    {
                        bmpScreenCapture = CloneImage(bmpScreenCaptureLast);
                    }
                }
            }

            bmpWebcamLiveCapture24bits = null;
            if ((bWebcamConnected == true) && (Settings.Default.bincludewebcam == true))
            {
                // Take_Picture_Webcam must run first so the shared memory holds the current webcam
                // image before it is read.
                Take_Picture_Webcam();

                byte[] ret_bmp = ReadMemoryMappedFile("DRALANEXWEBCAMBITMAPFROMSAMPLEGRABBER");
                // The buffer is read as tightly packed 24-bit rows from top to bottom, three bytes
                // per pixel with no row padding, so it must hold at least w*h*3 bytes. For
                // example, 640x480 needs 921600 bytes.
                Bitmap webcam_capture_obs_fmt = new Bitmap(i_current_webcam_capture_w, i_current_webcam_capture_h, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                int iByte;
                iByte = 0;
                for (int yy = 0; yy < i_current_webcam_capture_h; yy++)
                {
                    for (int xx = 0; xx < i_current_webcam_capture_w; xx++)
                    {
                        // The three consecutive bytes are used in order as red, green and blue.
                        Color newc = Color.FromArgb(ret_bmp[iByte], ret_bmp[iByte + 1], ret_bmp[iByte + 2]);

                        webcam_capture_obs_fmt.SetPixel(xx, yy, newc);
                        iByte += 3;
                    }
                }

                bmpWebcamLiveCapture24bits = webcam_capture_obs_fmt;

                if (Settings.Default.bWebCamInvertH == true)
                {
                    // The horizontal flip mirrors left to right.
                    bmpWebcamLiveCapture24bits.RotateFlip(RotateFlipType.RotateNoneFlipX);
                }

                if (Settings.Default.bWebCamInvertV == true)
                {
                    // Rotate180FlipX has the same effect as a vertical flip. With both options on,
                    // the two steps together turn the image 180 degrees.
                    bmpWebcamLiveCapture24bits.RotateFlip(RotateFlipType.Rotate180FlipX);
                }

                ret_bmp = null;
            }




            //Slideshow
            bmpSlideshow = null;
            if ((Settings.Default.bincludeslideshow == true) && (List_Images_Slideshow.Count > 0))
            {
                // The file is loaded on every tick and disposed right after it is drawn into
                // bmpSlideshowMatrix, so the file stays locked only briefly. A file that was
                // deleted or cannot be read leaves the slideshow out of this frame.
                try
                {
                    // The index comes from timerUpdateSlideshowImage_Tick. A failure in loading or
                    // in SlideshowSuperimpose is swallowed and bmpSlideshow stays null.
                    Image SlideshowBmp = Image.FromFile(List_Images_Slideshow.ElementAt(i_current_index_image_slideshow));
                    SlideshowSuperimpose(SlideshowBmp);
                    SlideshowBmp.Dispose();
                    bmpSlideshow = CloneImage(bmpSlideshowMatrix);
                }
                catch
                {
                }
            }


            bmpMovie = null;
            if (Settings.Default.bincludemovie == true)
            {
                // At least two grabbed files must exist before any movie frame is shown.
                if (List_Movie_Captured_Images.Count > 1)
                {
                    if (bCaptureMovieFrame == true)
                    {
                        // The cached frame is replaced below, by the new frame or by null.
                        if (bmpMovieLast != null)
                        {
                            // The old cache is disposed before either branch below reassigns it,
                            // so it is never left holding a disposed bitmap.
                            bmpMovieLast.Dispose();
                        }

                        string standCaptureMoviefn;
                        // timerGetMovieBitmap_Tick adds each new file with AddFirst, so element 0
                        // is the most recently grabbed frame.
                        standCaptureMoviefn = List_Movie_Captured_Images.ElementAt(0);

                        // If the newest file has gone, the cache is cleared and the movie is left
                        // out until a later grab succeeds.
                        if (File.Exists(standCaptureMoviefn) == true)
                        {
                            Image bmpStandCaptureMovie = Image.FromFile(standCaptureMoviefn);

                            Bitmap bmpMovieMatrix = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                            Graphics g = Graphics.FromImage(bmpMovieMatrix);

                            Rectangle r = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                            SolidBrush sb = new SolidBrush(Color.Black);
                            // The black fill shows as bars wherever the scaled frame does not
                            // cover the camera area.
                            g.FillRectangle(sb, r);
                            sb.Dispose();

                            Size ptBmpMovie = new Size(bmpStandCaptureMovie.Width, bmpStandCaptureMovie.Height);
                            Size bestSz = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), ptBmpMovie);
                            // The movie frame is resized to the size that
                            // Return_Best_Size_for_Photo_Inside_Area chose for the camera area.
                            Image bmp4Frame = resizeImage(bmpStandCaptureMovie, new Size(bestSz.Width, bestSz.Height));

                            int x = 0, y = 0;
                            // This centres the frame. For example, at 1280x720 with a 960x720
                            // frame, x = 160 and y = 0, which leaves 160-pixel bars on each side.
                            x = (arrayScreenCameraResolutions[i_index_closest_resolution].X - bmp4Frame.Width) / 2;
                            y = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - bmp4Frame.Height) / 2;
                            g.DrawImage(bmp4Frame, new Point(x, y));

                            g.Dispose();
                            bmp4Frame.Dispose();
                            bmpStandCaptureMovie.Dispose();
                            bmpMovie = bmpMovieMatrix;

                            // The cache holds its own clone because bmpMovie is disposed at the
                            // end of this tick.
                            bmpMovieLast = CloneImage(bmpMovie);
                        }
                        else
                        {
                            bmpMovieLast = null;
                        }

                        bCaptureMovieFrame = false;
                    }
                    else
                    {
                        if (bmpMovieLast != null)
                        {
                            // Between grabs, the last movie frame is reused so the movie layer
                            // does not flicker out.
                            bmpMovie = CloneImage(bmpMovieLast);
                        }
                    }
                }

            }




            // Every source field is either set or null at this point. None of them is disposed
            // until the frame has gone to the driver below.
            Superimpose();

            if (pictureBoxOverlayImage.Image != null)
            {
                pictureBoxOverlayImage.Image.Dispose();
            }
            // Each preview box gets a separate clone and its previous image is disposed, because
            // bmpVideoMixed itself is disposed at the end of the tick.
            pictureBoxOverlayImage.Image = CloneImage(bmpVideoMixed);

            if (pictureBoxOverlayText.Image != null)
            {
                pictureBoxOverlayText.Image.Dispose();
            }
            pictureBoxOverlayText.Image = CloneImage(bmpVideoMixed);

            //Update Webcam Preview Picturebox
            if (pbDriverVideoOnWebcamTab.Image != null)
            {
                pbDriverVideoOnWebcamTab.Image.Dispose();
            }
            pbDriverVideoOnWebcamTab.Image = CloneImage(bmpVideoMixed);

            //Update Picture Box of the Free floating form, in case it's open
            if (frmCameraDettached != null)
            {
                // The floating camera window is updated only while frmCameraDettached is non-null;
                // its FormClosed handler resets it to null.
                frmCameraDettached.Update_Image(CloneImage(bmpVideoMixed));
            }

            // ip holds the GDI bitmap handle sent to the driver. It is released with DeleteObject
            // after the driver call.
            IntPtr ip = IntPtr.Zero;
            Image bmpVideoMixedInverted = null;
            if (bInvertVideoSentToDriver == true)
            {
                // Clone copies the pixels as they are: under Mono, RotateFlip leaves a bitmap that
                // Graphics has drawn into, as CloneImage's copy is, unflipped.
                bmpVideoMixedInverted = (Image)bmpVideoMixed.Clone();
                // The horizontal mirror applies only to the copy sent to the driver. The previews
                // above keep the unmirrored frame.
                bmpVideoMixedInverted.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // GetHbitmap creates a separate GDI object, so the managed bitmaps can be disposed
                // below while the handle stays valid until DeleteObject.
                ip = ((Bitmap)bmpVideoMixedInverted).GetHbitmap();
                DrawBitmapToDriver(ip, false);
            }
            else
            {
                ip = bmpVideoMixed.GetHbitmap();
                DrawBitmapToDriver(ip, false);
            }


            // Every per-frame bitmap is disposed here, and only after DrawBitmapToDriver has used
            // the handle.
            if (bmpWebcamLiveCapture24bits != null)
            {
                bmpWebcamLiveCapture24bits.Dispose();
            }

            if (bInvertVideoSentToDriver == true)
            {
                bmpVideoMixedInverted.Dispose();
            }

            if (bmpScreenCapture != null)
            {
                bmpScreenCapture.Dispose();
            }

            if (bmpSlideshow != null)
            {
                bmpSlideshow.Dispose();
            }

            if (bmpMovie != null)
            {
                bmpMovie.Dispose();
            }

            bmpVideoMixed.Dispose();

            // The GDI handle has to be deleted on every frame. Without this, each tick would leak
            // one GDI object.
            DeleteObject(ip);

            // The counter runs through 0 to 30 and then starts again at 0.
            i_current_frame_within_second++;
            if (i_current_frame_within_second > 30)
            {
                i_current_frame_within_second = 0;
            }

            timerMixVideoAndPassToDriver.Enabled = true;

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Turning the webcam on or off is done with the mixing timer stopped, so no tick reads the
        /// webcam while capture is being started or stopped.
        /// </summary>
        private void checkBoxWebcam_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;

            Settings.Default.bincludewebcam = checkBoxWebcam.Checked;
            Settings.Default.Save();

            button21.Enabled = checkBoxWebcam.Checked;
            btnBringToFrontWebcam.Enabled = checkBoxWebcam.Checked;

            if (checkBoxWebcam.Checked == true)
            {
                // The webcam is started only when a video source name is present in
                // comboBoxVideoSource.
                Settings.Default.Save();

                //Enable this only if webcam is selected as video source
                if (comboBoxVideoSource.Text.Length > 0)
                {
                    //Below should be always here, because its the webcam it sees
                    //that determines the resolution of the whole framework
                    Render_Webcam_According_To_Chosen_Resolution();
                }
            }
            else
            {
                // Unchecking stops capture only if the webcam is connected, and it clears
                // bWebcamConnected so the mixing tick skips the webcam from then on.
                if (bWebcamConnected == true)
                {
                    StopWebCamCapture();
                    bWebcamConnected = false;
                }
            }
            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Turning on the background color clears the screen, movie and slideshow sources, so only
        /// one of them is on at a time.
        /// </summary>
        private void checkBoxColor_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Settings.Default.bincludecolor = checkBoxColor.Checked;
            Settings.Default.Save();

            btnBringToFrontColor.Enabled = checkBoxColor.Checked;

            if (checkBoxColor.Checked == true)
            {
                //Only one Selected at a time

                checkBoxScreen.Checked = false;
                // Each setting is written directly from the unchecked box, and all of them are
                // saved once after Re_Order_Video_Sources.
                Settings.Default.bincludescreen = checkBoxScreen.Checked;

                checkBoxMovie.Checked = false;
                Settings.Default.bincludemovie = checkBoxMovie.Checked;

                checkBoxSlideshow.Checked = false;
                Settings.Default.bincludeslideshow = checkBoxSlideshow.Checked;

                Re_Order_Video_Sources(4);  //4 = isource for color

                Settings.Default.Save();
            }

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Saves the overlay choice and records it in bOverlaysStateBeforeOverlaysTabSelect.
        /// tabControl1_SelectedIndexChanged restores that value when the overlays tab is left.
        /// </summary>
        private void checkBoxOverlays_CheckedChanged(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Settings.Default.bincludeoverlays = checkBoxOverlays.Checked;
            Settings.Default.Save();

            btnBringToFrontOverlays.Enabled = checkBoxOverlays.Checked;

            bOverlaysStateBeforeOverlaysTabSelect = checkBoxOverlays.Checked;

            if (checkBoxOverlays.Checked == true)
            {
                Re_Order_Video_Sources(5);  //5 = isource for overlay
            }


            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Each position radio button stores its fixed code in ipositionwebcam, from 0 for
        /// radioButton27 to 8 for radioButton10. If bForceChecked is set, the next call clears it
        /// and returns without saving.
        /// </summary>
        private void radioButton27_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton27.Checked == true)
            {
                Settings.Default.ipositionwebcam = 0;
                Settings.Default.Save();
            }
        }

        private void radioButton26_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton26.Checked == true)
            {
                Settings.Default.ipositionwebcam = 1;
                Settings.Default.Save();
            }
        }

        private void radioButton25_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton25.Checked == true)
            {
                Settings.Default.ipositionwebcam = 2;
                Settings.Default.Save();
            }
        }

        private void radioButton24_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton24.Checked == true)
            {
                Settings.Default.ipositionwebcam = 3;
                Settings.Default.Save();
            }
        }

        private void radioButton23_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton23.Checked == true)
            {
                Settings.Default.ipositionwebcam = 4;
                Settings.Default.Save();
            }
        }

        private void radioButton22_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton22.Checked == true)
            {
                Settings.Default.ipositionwebcam = 5;
                Settings.Default.Save();
            }
        }

        private void radioButton21_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton21.Checked == true)
            {
                Settings.Default.ipositionwebcam = 6;
                Settings.Default.Save();
            }
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton11.Checked == true)
            {
                Settings.Default.ipositionwebcam = 7;
                Settings.Default.Save();
            }

        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton10.Checked == true)
            {
                Settings.Default.ipositionwebcam = 8;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// The size radio buttons store 0, 1 or 2 in isizewebcam, and they skip one save in the
        /// same way through bForceChecked.
        /// </summary>
        private void radioButton36_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton36.Checked == true)
            {
                Settings.Default.isizewebcam = 0;
                Settings.Default.Save();
            }
        }

        private void radioButton33_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }


            if (radioButton33.Checked == true)
            {
                Settings.Default.isizewebcam = 1;
                Settings.Default.Save();
            }
        }

        private void radioButton30_CheckedChanged(object sender, EventArgs e)
        {
            if (bForceChecked == true)
            {
                bForceChecked = false;
                return;
            }

            if (radioButton30.Checked == true)
            {
                Settings.Default.isizewebcam = 2;
                Settings.Default.Save();
            }
        }

        //Draw Image
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            // The cursor's screen position is converted to form client coordinates because Show
            // positions the menu relative to the form.
            contextMenuDrawTools.Show(this, this.PointToClient(Cursor.Position));
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {

        }


        private void pencilToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void lineToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks a random slideshow image on each tick. The mixing tick reads the chosen index on
        /// its next frame.
        /// </summary>
        private void timerUpdateSlideshowImage_Tick(object sender, EventArgs e)
        {
            timerUpdateSlideshowImage.Enabled = false;
            if (bSlideshowFirstImage)
            {
                // Only the first tick switches the interval to the configured seconds, converted
                // to milliseconds. For example, 5 seconds gives 5000.
                timerUpdateSlideshowImage.Interval = Settings.Default.isecondsforeachimageinslideshow * 1000;
                bSlideshowFirstImage = false;
            }
            //Slideshow image
            Random random = new Random();
            // Next(1, Count + 1) returns 1 to Count, and the decrement maps that to 0 to Count -
            // 1; with 5 images the index is 0 to 4. With an empty list the index becomes 0, and
            // the mixing tick skips the slideshow anyway.
            i_current_index_image_slideshow = random.Next(1, List_Images_Slideshow.Count() + 1);
            i_current_index_image_slideshow--;

            timerUpdateSlideshowImage.Enabled = true;
        }

        private void numericUpDown2_ValueChanged_1(object sender, EventArgs e)
        {
            // The new interval takes effect immediately on the running slideshow timer.
            Settings.Default.isecondsforeachimageinslideshow = (int)numericUpDown2.Value;
            Settings.Default.Save();
            timerUpdateSlideshowImage.Interval = Settings.Default.isecondsforeachimageinslideshow * 1000;
        }

        /// <summary>
        /// Formats a millisecond count as HH:MM:SS.mmm for ffmpeg's -ss option. For example,
        /// 3723500 gives hour 1, minute 2, second 3 and millisecond 500, which is "01:02:03.500".
        /// </summary>
        string FormatTimeToGrabSnapshot(long imilliseconds)
        {
            int hour;
            int minute;
            int second;
            int millisecond;

            // The long is cast to int before the division. Whole seconds come from integer
            // division, and the millisecond part is the float remainder times 1000, truncated.
            int iTotalSeconds = (int)imilliseconds / 1000;
            float fSecondsAdjustMS = (float)(imilliseconds / 1000F);
            float fAdjustMilliseconds = (float)(fSecondsAdjustMS - iTotalSeconds) * (float)1000;

            hour = iTotalSeconds / 3600;
            minute = (iTotalSeconds - hour * 3600) / 60;
            second = (iTotalSeconds - (hour * 3600 + minute * 60));
            millisecond = (int)fAdjustMilliseconds;
            return String.Format("{0, 0:D2}:{1, 1:D2}:{2, 2:D2}.{3, 3:D3}", hour, minute, second, millisecond);
        }
        /// <summary>
        /// Builds an ffmpeg command line that writes one frame of s_Media_File at stimestamp to
        /// sdest, then passes it to ExecuteFFmpegToLogFile.
        /// </summary>
        void Capture_Thumbnail_PNG(string stimestamp, string sdest)
        {
            string sSnapshotToHighFrameRateMPG;
            sSnapshotToHighFrameRateMPG = "\"";
            sSnapshotToHighFrameRateMPG += "ffmpeg.exe";
            // Putting -ss before -i makes ffmpeg seek in the input before decoding, and -vframes 1
            // stops it after a single frame.
            sSnapshotToHighFrameRateMPG += " -ss ";
            sSnapshotToHighFrameRateMPG += stimestamp;
            sSnapshotToHighFrameRateMPG += " -i ";
            // Both paths are wrapped in '#' markers, and the whole line in double quotes, in the
            // form ExecuteFFmpegToLogFile is given.
            sSnapshotToHighFrameRateMPG += "#";
            sSnapshotToHighFrameRateMPG += s_Media_File;
            sSnapshotToHighFrameRateMPG += "#";
            sSnapshotToHighFrameRateMPG += " -vframes 1 ";
            sSnapshotToHighFrameRateMPG += "#";
            sSnapshotToHighFrameRateMPG += sdest;
            sSnapshotToHighFrameRateMPG += "#";
            sSnapshotToHighFrameRateMPG += "\"";

            ExecuteFFmpegToLogFile(sSnapshotToHighFrameRateMPG);
        }
        /// <summary>
        /// Grabs the movie frame at the current playback position into a temporary PNG, then sets
        /// bCaptureMovieFrame so the mixing tick loads it.
        /// </summary>
        private void timerGetMovieBitmap_Tick(object sender, EventArgs e)
        {
            if (Settings.Default.bincludemovie == false)
            {
                return;
            }

            // Both movie timers stay off during the synchronous ffmpeg call and are switched back
            // on only after a file has been written.
            timerGetMovieBitmap.Enabled = false;
            timerDisposeMovieBitmaps.Enabled = false;

            if (bFirstTimeGetBitmapMovie == true)
            {
                bFirstTimeGetBitmapMovie = false;
                // After the first tick, grabs repeat every 100 ms.
                timerGetMovieBitmap.Interval = 100;
            }

            // The position divided by 10000 is the millisecond value given to
            // FormatTimeToGrabSnapshot.
            Int64 iposition = m_Playback.Position / 10000;

            string s_Temp_IMG_fn;
            // The name comes from the current time down to milliseconds, so grabs made in
            // different milliseconds get different files.
            s_Temp_IMG_fn = s_Temp_Path + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-fff") + ".png";

            string stimestamp;
            stimestamp = FormatTimeToGrabSnapshot(iposition);
            Capture_Thumbnail_PNG(stimestamp, s_Temp_IMG_fn);

            // If no file was written (the end of the movie), playback and its restart timer are
            // stopped, the grab timer stays off, and the movie starts again if looping is on.
            if (File.Exists(s_Temp_IMG_fn) == false)
            {
                Stop_Movie();
                timerRestartMovie.Enabled = false;
                if (Settings.Default.bLoopMovie)
                    timerLoopMovie.Enabled = true;
                return;
            }

            // The newest file goes to the front of the list, where the mixing tick reads element
            // 0.
            List_Movie_Captured_Images.AddFirst(s_Temp_IMG_fn);

            bCaptureMovieFrame = true;

            timerGetMovieBitmap.Enabled = true;
            timerDisposeMovieBitmaps.Enabled = true;

        }

        /// <summary>
        /// Stores the chosen monitor index, which the mixing tick uses through Screen.AllScreens.
        /// </summary>
        private void comboBoxListOfMonitors_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.i_index_monitor_being_captured = comboBoxListOfMonitors.SelectedIndex;
            Settings.Default.Save();

            // The label shows the WorkingArea size, which leaves out taskbars, while the capture
            // uses the monitor's full Bounds.
            int iWidth = Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).WorkingArea.Width;
            int iHeight = Screen.AllScreens.ElementAt(Settings.Default.i_index_monitor_being_captured).WorkingArea.Height;
            string sres = string.Format("{0}x{1}", iWidth, iHeight);
            labelResolutionOfCurrentDisplay.Text = sres;
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton21_Click(object sender, EventArgs e)
        {

        }

        //Below, happens when user selects different tabs
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 reconnects the camera each time it is selected.
            if (tabControl1.SelectedIndex == 0)  //First tab
            {
                Reconnect_ScreenCamera();
            }
            
            
            // Leaving the slideshow tab, index 4, with items still in the view copies their paths
            // into List_Images_Slideshow. This replaces the list, and the view is then emptied.
            if (tabControl1.SelectedIndex != 4)
            {
                if (imageListView1.Items.Count > 0)
                {
                    List_Images_Slideshow.Clear();
                    for (int i = 0; i < imageListView1.Items.Count(); i++)
                    {
                        string sptfn = imageListView1.Items[i].FileName;
                        List_Images_Slideshow.AddLast(sptfn);
                    }

                    // Layout is suspended while the items are cleared, then resumed and repainted.
                    imageListView1.SuspendLayout();
                    imageListView1.Items.Clear();
                    imageListView1.ResumeLayout(true);
                    imageListView1.Invalidate();
                }

            }
            else
            {

                // While the slideshow source is on, the view is not filled. The play button shows
                // play when the slideshow is paused and pause when it is running.
                if (Settings.Default.bincludeslideshow == true)
                {
                    buttonPlaySlideshow.Enabled = true;
                    if (Settings.Default.bSlideshowPaused == true)
                    {
                        buttonPlaySlideshow.Image = Resources.bplay24;
                    }
                    else
                    {
                        buttonPlaySlideshow.Image = Resources.bpause24;
                    }
                }
                else
                {
                    buttonPlaySlideshow.Enabled = false;

                    //Below, show List_Images_Slideshow in ImageListView
                    if (List_Images_Slideshow.Count > 0)
                    {
                        // The list is copied into an array so that all the paths go into the view
                        // in one AddRange call.
                        string[] string_array = new string[List_Images_Slideshow.Count];
                        for (int i = 0; i < List_Images_Slideshow.Count(); i++)
                        {
                            string stmp = List_Images_Slideshow.ElementAt(i);
                            string_array[i] = stmp;
                        }
                        imageListView1.Items.AddRange(string_array);

                        if (imageListView1.Items.Count() > 0)
                        {
                            imageListView1.Items[0].Selected = true;
                        }
                    }
                }
            }


            //------------------------------------------
            if (tabControl1.SelectedIndex == 5)
            {
                // On the overlays tab, overlays are forced on so edits can be seen, and the
                // previous choice is kept for restoring later.
                bOverlaysStateBeforeOverlaysTabSelect = Settings.Default.bincludeoverlays;
                Settings.Default.bincludeoverlays = true;
                Settings.Default.Save();

                // With no watermarks yet, the image and text watermark controls are disabled.
                if(WatermarkList.Count == 0)
                {
                    EnableControls(WatermarkType.WTImage, false);
                    EnableControls(WatermarkType.WTText, false);
                }

                timerDraw.Enabled = true;
                

            }
            else
            {
                // Every tab other than 5 restores the overlay setting saved on entry and stops
                // timerDraw.
                Settings.Default.bincludeoverlays = bOverlaysStateBeforeOverlaysTabSelect;
                Settings.Default.Save();

                timerDraw.Enabled = false;
            }

            // Selecting the webcam tab, index 2, while a webcam is connected turns the webcam
            // source on and checks its box.
            if (tabControl1.SelectedIndex == 2)         //It is where there is the Webcam
            {
                if (bWebcamConnected == true)
                {
                    Settings.Default.bincludewebcam = true;
                    Settings.Default.Save();
                    checkBoxWebcam.Checked = true;
                        
                }
            }


        }

        /// <summary>
        /// Drawing checkbox: saves the choice, enables the related buttons, moves drawing with
        /// Re_Order_Video_Sources(6), and shows or hides the floating draw toolbar if it exists.
        /// </summary>
        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            timerMixVideoAndPassToDriver.Enabled = false;
            Settings.Default.bincludedrawing = checkBox2.Checked;
            Settings.Default.Save();

            btnBringToFrontDrawing.Enabled = checkBox2.Checked;
            button24.Enabled = checkBox2.Checked;

            if (checkBox2.Checked == true)
            {
                Re_Order_Video_Sources(6);  //6 = isource for drawing
                if (frmDrawToolbarDettached != null)
                {
                    frmDrawToolbarDettached.Show();
                }
            }
            else
            {
                if (frmDrawToolbarDettached != null)
                {
                    frmDrawToolbarDettached.Hide();
                }
            }

            timerMixVideoAndPassToDriver.Enabled = true;
        }

        /// <summary>
        /// Copies the saved source choices back onto the seven source checkboxes.
        /// </summary>
        private void Update_Menu_Video_Sources()
        {
            checkBoxScreen.Checked = Settings.Default.bincludescreen;
            checkBoxWebcam.Checked = Settings.Default.bincludewebcam;
            checkBoxMovie.Checked = Settings.Default.bincludemovie;
            checkBoxSlideshow.Checked = Settings.Default.bincludeslideshow;
            checkBoxColor.Checked = Settings.Default.bincludecolor;
            checkBoxOverlays.Checked = Settings.Default.bincludeoverlays;
            checkBox2.Checked = Settings.Default.bincludedrawing;

        }


        /// <summary>
        /// Clearing the reference lets the null checks elsewhere treat the toolbar window as
        /// closed.
        /// </summary>
        private void frmDrawToolbarDettached_FormClosed(object sender, EventArgs e)
        {
            frmDrawToolbarDettached = null;
        }

        /// <summary>
        /// Once this is null, the mixing tick stops sending frames to the floating camera window.
        /// </summary>
        private void frmCameraDettached_FormClosed(object sender, EventArgs e)
        {
            frmCameraDettached = null;
        }

        /// <summary>
        /// Restores the main window after the recording toolbar closes. It uses the toolbar's final
        /// recording state to set which record, pause, stop and show-toolbar buttons are enabled.
        /// </summary>
        private void frmToolbar_FormClosed(object sender, EventArgs e)
        {
            // irecstatus is read before frmToolbar is set to null below.
            recorderStatus = (RecordingStatus)frmToolbar.irecstatus;

            switch (recorderStatus)
            {
                case RecordingStatus.pyIdle:
                    toolStripButton11.Enabled = true;       //Record Button
                    toolStripButton5.Enabled = true;        //Pause Recording
                    btnRecordAndHide.Enabled = true;
                    toolStripButton6.Enabled = false;       //Stop Recording
                    toolStripButton9.Enabled = false;       //Show Toolbar
                    labelCronometer.Text = "00:00:00";

                    Enable_MainUI_Tabs_On_Recording_Status_Change(true);            //Enable the Main User Interface tabs

                    break;
                case RecordingStatus.pyPaused:
                    toolStripButton11.Enabled = false;
                    toolStripButton5.Enabled = true;
                    btnRecordAndHide.Enabled = true;
                    toolStripButton6.Enabled = false;
                    toolStripButton9.Enabled = true;
                    break;
                case RecordingStatus.pyRecording:
                    toolStripButton11.Enabled = false;
                    toolStripButton5.Enabled = false;
                    btnRecordAndHide.Enabled = false;
                    toolStripButton6.Enabled = true;
                    toolStripButton9.Enabled = true;
                    timerCronometer.Enabled = true;
                    break;
            }
            // A recording started or stopped on the toolbar locks or frees the resolution and tab 6 here as well.
            Enable_ScreenCamera_Resolution_Change(recorderStatus == RecordingStatus.pyIdle);
            Enable_MainUI_Tabs_On_Recording_Status_Change(recorderStatus == RecordingStatus.pyIdle);

            // If the countdown option is on, the countdown is loaded from
            // iSecondsBeforeStartingRecording and its timer is started.
            if (Settings.Default.bCronometerBackwardsOn == true)
            {
                isecondsbeforestartrecording = Settings.Default.iSecondsBeforeStartingRecording;
                timerSecondsBeforeStartingRecording.Enabled = true;
            }

            //CURRENT COLOR image

            Color newcolor = ColorFromString(Settings.Default.color_BG);

            // The color button and the slideshow seconds are refreshed from the saved settings.
            button10.BackColor = newcolor;
            numericUpDown2.Value = Settings.Default.isecondsforeachimageinslideshow;

            //--------------------
            frmToolbar = null;

            // Floating camera and draw toolbar windows are closed together with the recording
            // toolbar.
            if (frmCameraDettached != null)
            {
                frmCameraDettached.Close();
            }

            if (frmDrawToolbarDettached != null)
            {
                frmDrawToolbarDettached.Close();
            }

            // The source checkboxes are brought back in line with the settings.
            Update_Menu_Video_Sources();

            // Changing to tab 0 raises SelectedIndexChanged, which reconnects. The direct call
            // below also covers the case where tab 0 was already selected.
            tabControl1.SelectedIndex = 0;
            this.Visible = true;


            Reconnect_ScreenCamera();
        }

        /// <summary>
        /// Lets the user pick the background color and saves it as a string. frmToolbar_FormClosed
        /// reads the same setting back through ColorFromString.
        /// </summary>
        private void button10_Click_2(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                button10.BackColor = colorDialog1.Color;
                // Rebuilding the color from R, G and B gives it full alpha and no known-color
                // name, so ToString produces the A/R/G/B form.
                Color newcolor = Color.FromArgb(colorDialog1.Color.R, colorDialog1.Color.G, colorDialog1.Color.B);

                Settings.Default.color_BG = newcolor.ToString();
                Settings.Default.Save();
            }
        }


        private void comboBoxAudioDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            Settings.Default.sRecordAudioDevice = comboBoxAudioDevice.Text;
            Settings.Default.Save();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Open_Videos_Folder();
        }

        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            Open_Pictures_Folder();
        }

        /// <summary>
        /// Sets the flag that makes the mixing tick mirror the frame sent to the driver.
        /// </summary>
        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox10.Checked == true)
            {
                bInvertVideoSentToDriver = true;
            }
            else
            {
                bInvertVideoSentToDriver = false;
            }
        }

    }
}
