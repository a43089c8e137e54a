/*
 * Builds each output video frame by layering up to seven sources (desktop capture, webcam, movie,
 * slideshow, a solid color, image and text overlays, and a drawing layer) into bmpVideoMixed, and
 * fits single images into other bitmaps. Superimpose walks arrayOrderVideoSources from its last
 * slot to its first, so the first slot ends up on top, and draws a source only when its include
 * setting is on and its input is available. The desktop crops and the full-size webcam share one
 * fitting path: Return_Best_Size_for_Photo_Inside_Area picks an aspect-preserving size near the
 * output, a resize scales into it, and the result is centred on a black canvas the size of
 * arrayScreenCameraResolutions[i_index_closest_resolution]. SlideshowSuperimpose and
 * FormScreenCaptureBitmap use the same path for one image in a target bitmap. Every method here
 * reads the output size through i_index_closest_resolution, which must index a valid entry before
 * any of them runs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using SlimDX;
using SlimDX.DirectSound;
using SlimDX.Multimedia;

namespace ScreenCamera
{
       public partial class Form1
    {
        #region Screen Camera Functions
        /// <summary>
        /// Composes one frame into bmpVideoMixed. The method does not clear bmpVideoMixed first, so
        /// pixels that no layer covers keep whatever the bitmap held before the call. Each layer
        /// reads its include flag from Properties.Settings.Default on every call, so turning a
        /// source on or off takes effect on the next frame.
        /// </summary>
        public void Superimpose()
        {
            // Every layer draws into bmpVideoMixed through this one Graphics; a text layer's
            // rotation is undone after it is drawn, so later layers are not turned with it.
            Graphics G = Graphics.FromImage(bmpVideoMixed);

            // Slots are drawn from index 6 down to 0, so the source in arrayOrderVideoSources[0]
            // is painted last and sits on top, and slot 6 is the bottom layer. For example, an
            // order of {5, 1, 0, 2, 3, 4, 6} draws the drawing layer first and the overlays last.
            // The array must hold at least seven entries; a source id repeated in two slots is
            // drawn twice, and an id outside 0 to 6 draws nothing.
            for (int o = 6; o >= 0; o--)
            {
                // The value in each slot picks the source: 0 desktop, 1 webcam, 2 movie, 3
                // slideshow, 4 solid color, 5 overlays, 6 drawing.
                switch (arrayOrderVideoSources[o])
                {
                    //DESKTOP
                    case 0:
                        if (ScreenCamera.Properties.Settings.Default.bincludescreen)
                        {
                            // A null capture skips only the desktop layer for this frame; the
                            // other slots still draw.
                            if (bmpScreenCapture != null)
                            {
                                // Mode 0 draws the whole capture from the origin, mode 1 crops a
                                // window around the mouse and mode 2 crops a fixed region; modes 1
                                // and 2 then scale the crop to fit the output. Any other value
                                // draws nothing for the desktop.
                                switch (ScreenCamera.Properties.Settings.Default.iScreenCaptureMode)
                                {
                                    case 0:
                                        //Fullscreen
                                        G.DrawImage(bmpScreenCapture, new Point(0, 0));
                                        break;
                                    case 1:
                                        //Follow Cursor
                                        Bitmap FormScreenBmp_CLONE = CloneImage(bmpScreenCapture);
                                        // The crop window is centred on the mouse by subtracting
                                        // half its width and height from the cursor position,
                                        // which Control.MousePosition gives in screen coordinates.
                                        int X_Follow_cursor = System.Windows.Forms.Control.MousePosition.X - ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorW / 2;
                                        int Y_Follow_cursor = System.Windows.Forms.Control.MousePosition.Y - ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorH / 2;
                                        // The four checks move the window into the capture: first
                                        // onto the top and left edges, then back from the right
                                        // and bottom. For example, with a 640x360 window on a
                                        // 1920x1080 capture, a cursor at (100, 50) gives (-220,
                                        // -130), moved to (0, 0); a cursor at (1900, 1000) gives
                                        // (1580, 820), and since 1580 + 640 > 1920 and 820 + 360 >
                                        // 1080 it moves to (1280, 720).
                                        if (X_Follow_cursor < 0)
                                        {
                                            X_Follow_cursor = 0;
                                        }
                                        if (Y_Follow_cursor < 0)
                                        {
                                            Y_Follow_cursor = 0;
                                        }
                                        if (X_Follow_cursor + ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorW > FormScreenBmp_CLONE.Width)
                                        {
                                            X_Follow_cursor = FormScreenBmp_CLONE.Width - ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorW;
                                        }
                                        if (Y_Follow_cursor + ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorH > FormScreenBmp_CLONE.Height)
                                        {
                                            Y_Follow_cursor = FormScreenBmp_CLONE.Height - ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorH;
                                        }
                                        // The window is cut from the copy returned by CloneImage
                                        // rather than from bmpScreenCapture directly, keeping the
                                        // copy's pixel format.
                                        Rectangle CloneRect2 = new System.Drawing.Rectangle(X_Follow_cursor, Y_Follow_cursor, ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorW, ScreenCamera.Properties.Settings.Default.iScreenCaptureFollowCursorH);
                                        Bitmap cloneBitmap2 = FormScreenBmp_CLONE.Clone(CloneRect2, FormScreenBmp_CLONE.PixelFormat);
                                        // A new canvas of the current output resolution is
                                        // allocated on each frame and filled black, so the parts
                                        // the fitted crop does not reach become black bars instead
                                        // of showing the layers below.
                                        Bitmap MatrixGraphics_new = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                                        Graphics G2 = Graphics.FromImage(MatrixGraphics_new);

                                        {
                                            Rectangle r_MatrixGraphics_new = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

                                            SolidBrush brush = new SolidBrush(Color.Black);
                                            G2.FillRectangle(brush, r_MatrixGraphics_new);
                                            brush.Dispose();

                                            // resize imgPhoto so it always can be painted
                                            Size size_this = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), new Size(cloneBitmap2.Width, cloneBitmap2.Height));
                                            // Return_Best_Size_for_Photo_Inside_Area gives an
                                            // aspect-preserving size close to the output, and
                                            // resizeImage scales the crop into a bitmap of exactly
                                            // that size. For example, a 640x360 window on a
                                            // 1280x720 output grows in 10 px steps to 1280x720 and
                                            // fills the canvas.
                                            Image img_new = resizeImage(cloneBitmap2, size_this);

                                            int X_to_paint_CLONE = 0;
                                            int Y_to_paint_CLONE = 0;
                                            // The offsets centre the fitted image. When the
                                            // stepped size overshoots the output by a few pixels
                                            // the offset turns negative and GDI+ clips the
                                            // overhang.
                                            X_to_paint_CLONE = (arrayScreenCameraResolutions[i_index_closest_resolution].X - img_new.Width) / 2;
                                            Y_to_paint_CLONE = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - img_new.Height) / 2;
                                            G2.DrawImage(img_new, new Point(X_to_paint_CLONE, Y_to_paint_CLONE));
                                            // Every temporary made in this mode (the copy, the
                                            // crop, the scaled image, the canvas and its Graphics)
                                            // is disposed within the same frame, so nothing from
                                            // one frame is kept for the next.
                                            G2.Dispose();
                                            img_new.Dispose();
                                            // The canvas is drawn at the origin and covers the
                                            // whole frame with the scaled window and its black
                                            // bars, hiding every layer drawn before it.
                                            G.DrawImage(MatrixGraphics_new, new Point(0, 0));

                                            cloneBitmap2.Dispose();
                                            FormScreenBmp_CLONE.Dispose();
                                            MatrixGraphics_new.Dispose();
                                        }
                                        break;
                                    case 2:
                                        //Follow Region
                                        Bitmap FormScreenBmp_CLONE_ = CloneImage(bmpScreenCapture);
                                        // The region comes straight from settings with no
                                        // clamping, so it must lie inside the capture bounds for
                                        // Bitmap.Clone to accept it.
                                        Rectangle CloneRect = new System.Drawing.Rectangle(ScreenCamera.Properties.Settings.Default.iScreenCaptureRegionRectangleX, ScreenCamera.Properties.Settings.Default.iScreenCaptureRegionRectangleY, ScreenCamera.Properties.Settings.Default.iScreenCaptureRegionRectangleW, ScreenCamera.Properties.Settings.Default.iScreenCaptureRegionRectangleH);
                                        Bitmap cloneBitmap = FormScreenBmp_CLONE_.Clone(CloneRect, FormScreenBmp_CLONE_.PixelFormat);
                                        // From here the steps match the cursor mode: a black
                                        // canvas at output size, the fitted crop centred on it,
                                        // the canvas drawn over the whole frame and the
                                        // temporaries disposed.
                                        Bitmap MatrixGraphics_new2 = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                                        Graphics G3 = Graphics.FromImage(MatrixGraphics_new2);

                                        Rectangle r_MatrixGraphics_new2 = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

                                        SolidBrush brush2 = new SolidBrush(Color.Black);
                                        G3.FillRectangle(brush2, r_MatrixGraphics_new2);
                                        brush2.Dispose();

                                        // resize imgPhoto so it always can be painted
                                        Size size_this_ = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), new Size(cloneBitmap.Width, cloneBitmap.Height));
                                        Image img_new2 = resizeImage(cloneBitmap, size_this_);

                                        int X_to_paint_CLONE_ = 0;
                                        int Y_to_paint_CLONE_ = 0;
                                        X_to_paint_CLONE_ = (arrayScreenCameraResolutions[i_index_closest_resolution].X - img_new2.Width) / 2;
                                        Y_to_paint_CLONE_ = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - img_new2.Height) / 2;
                                        G3.DrawImage(img_new2, new Point(X_to_paint_CLONE_, Y_to_paint_CLONE_));
                                        G3.Dispose();
                                        img_new2.Dispose();
                                        G.DrawImage(MatrixGraphics_new2, new Point(0, 0));

                                        // As in the cursor mode, all per-frame copies are released
                                        // before the next slot draws.
                                        cloneBitmap.Dispose();
                                        FormScreenBmp_CLONE_.Dispose();
                                        MatrixGraphics_new2.Dispose();
                                        break;

                                }
                            }

                        }
                        break;

                    //WEBCAM
                    case 1:
                        // The webcam layer needs the include flag, bWebcamConnected and a non-null
                        // bmpWebcamLiveCapture24bits. The offsets start at 0, which is where the
                        // picture lands if ipositionwebcam holds a value outside 0 to 8.
                        if (ScreenCamera.Properties.Settings.Default.bincludewebcam)
                        {
                            int distxy_to_paint_the_webcam_capture_x = 0;
                            int distxy_to_paint_the_webcam_capture_y = 0;
                            if (bWebcamConnected)
                            {
                                if (bmpWebcamLiveCapture24bits != null)
                                {
                                    // isizewebcam 0 selects a quarter of the output width, 1 a
                                    // third and 2 a full-frame fit; other values draw nothing but
                                    // still re-enable the timer below.
                                    switch (ScreenCamera.Properties.Settings.Default.isizewebcam)
                                    {
                                        // Webcam size 25%
                                        case 0:
                                            float screencameraresolution_x, screencameraresolution_y, webcamcaptureratio, max_w_to_paint_webcam, max_h_to_paint_webcam;
                                            float width_to_find, height_to_find;
                                            // The capture size is copied into floats so the aspect
                                            // ratio is a float division; with ints, 1280 / 720
                                            // would give 1 instead of about 1.778.
                                            screencameraresolution_x = i_current_webcam_capture_w;
                                            screencameraresolution_y = i_current_webcam_capture_h;
                                            webcamcaptureratio = screencameraresolution_x / screencameraresolution_y;
                                            max_w_to_paint_webcam = (float)arrayScreenCameraResolutions[i_index_closest_resolution].X;
                                            max_h_to_paint_webcam = (float)arrayScreenCameraResolutions[i_index_closest_resolution].Y;
                                            // The width is a quarter of the output width, and the
                                            // height follows the webcam's own ratio, not the
                                            // output's. For example, a 1280x720 webcam on a
                                            // 1920x1080 output gives 480 wide and 270 high.
                                            width_to_find = max_w_to_paint_webcam / 4;
                                            height_to_find = width_to_find / webcamcaptureratio;
                                            int w_to_paint_webcam = (int)width_to_find;
                                            int h_to_paint_webcam = (int)height_to_find;
                                            Image img = resizeImage2(bmpWebcamLiveCapture24bits, new System.Drawing.Size(w_to_paint_webcam, h_to_paint_webcam));
                                            // The margin from the frame edges is a twentieth of
                                            // each output side: 96 and 54 px for 1920x1080.
                                            int DIST_MIN_X = (int)max_w_to_paint_webcam / 20;
                                            int DIST_MIN_Y = (int)max_h_to_paint_webcam / 20;
                                            // Positions form a 3x3 grid read row by row: 0 to 2
                                            // are top left, top centre and top right, 3 to 5 the
                                            // middle row and 6 to 8 the bottom row. Edge positions
                                            // keep the margin, and centred ones have none on that
                                            // axis. For example, position 8 with the 480x270
                                            // picture above is drawn at (1920 - 480 - 96, 1080 -
                                            // 270 - 54) = (1344, 756).
                                            switch (ScreenCamera.Properties.Settings.Default.ipositionwebcam)
                                            {
                                                case 0:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y;
                                                    break;
                                                case 1:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam - w_to_paint_webcam) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y;
                                                    break;
                                                case 2:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam - w_to_paint_webcam - DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y;
                                                    break;
                                                case 3:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam - h_to_paint_webcam) / 2;
                                                    break;
                                                case 4:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam - w_to_paint_webcam) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam - h_to_paint_webcam) / 2;
                                                    break;
                                                case 5:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam - w_to_paint_webcam - DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam - h_to_paint_webcam) / 2;
                                                    break;
                                                case 6:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam - h_to_paint_webcam - DIST_MIN_Y;
                                                    break;
                                                case 7:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam - w_to_paint_webcam) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam - h_to_paint_webcam - DIST_MIN_Y;
                                                    break;
                                                case 8:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam - w_to_paint_webcam - DIST_MIN_X;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam - h_to_paint_webcam - DIST_MIN_Y;
                                                    break;
                                            }
                                            // The resized picture is drawn straight onto the frame
                                            // with no backing canvas, so layers drawn earlier stay
                                            // visible around it, and the resized copy is disposed
                                            // at once.
                                            G.DrawImage(img, new Point(distxy_to_paint_the_webcam_capture_x, distxy_to_paint_the_webcam_capture_y));
                                            img.Dispose();
                                            break;
                                        // Webcam size 33%
                                        case 1:
                                            // This branch repeats the 25% one with a third of the
                                            // output width. With a 1280x720 webcam on 1920x1080
                                            // the picture is 640x360, and position 4 centres it at
                                            // ((1920 - 640) / 2, (1080 - 360) / 2) = (640, 360).
                                            float screencameraresolution_x_, screencameraresolution_y_, webcamcaptureratio_, max_w_to_paint_webcam_, max_h_to_paint_webcam_;
                                            float width_to_find_, height_to_find_;
                                            screencameraresolution_x_ = i_current_webcam_capture_w;
                                            screencameraresolution_y_ = i_current_webcam_capture_h;
                                            webcamcaptureratio_ = screencameraresolution_x_ / screencameraresolution_y_;
                                            max_w_to_paint_webcam_ = (float)arrayScreenCameraResolutions[i_index_closest_resolution].X;
                                            max_h_to_paint_webcam_ = (float)arrayScreenCameraResolutions[i_index_closest_resolution].Y;
                                            width_to_find_ = max_w_to_paint_webcam_ / 3;
                                            height_to_find_ = width_to_find_ / webcamcaptureratio_;
                                            int w_to_paint_webcam_ = (int)width_to_find_;
                                            int h_to_paint_webcam_ = (int)height_to_find_;
                                            Image img_ = resizeImage2(bmpWebcamLiveCapture24bits, new System.Drawing.Size(w_to_paint_webcam_, h_to_paint_webcam_));
                                            int DIST_MIN_X_ = (int)max_w_to_paint_webcam_ / 20;
                                            int DIST_MIN_Y_ = (int)max_h_to_paint_webcam_ / 20;
                                            switch (ScreenCamera.Properties.Settings.Default.ipositionwebcam)
                                            {
                                                case 0:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y_;
                                                    break;
                                                case 1:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam_ - w_to_paint_webcam_) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y_;
                                                    break;
                                                case 2:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam_ - w_to_paint_webcam_ - DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = DIST_MIN_Y_;
                                                    break;
                                                case 3:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam_ - h_to_paint_webcam_) / 2;
                                                    break;
                                                case 4:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam_ - w_to_paint_webcam_) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam_ - h_to_paint_webcam_) / 2;
                                                    break;
                                                case 5:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam_ - w_to_paint_webcam_ - DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = ((int)max_h_to_paint_webcam_ - h_to_paint_webcam_) / 2;
                                                    break;
                                                case 6:
                                                    distxy_to_paint_the_webcam_capture_x = DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam_ - h_to_paint_webcam_ - DIST_MIN_Y_;
                                                    break;
                                                case 7:
                                                    distxy_to_paint_the_webcam_capture_x = ((int)max_w_to_paint_webcam_ - w_to_paint_webcam_) / 2;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam_ - h_to_paint_webcam_ - DIST_MIN_Y_;
                                                    break;
                                                case 8:
                                                    distxy_to_paint_the_webcam_capture_x = (int)max_w_to_paint_webcam_ - w_to_paint_webcam_ - DIST_MIN_X_;
                                                    distxy_to_paint_the_webcam_capture_y = (int)max_h_to_paint_webcam_ - h_to_paint_webcam_ - DIST_MIN_Y_;
                                                    break;
                                            }
                                            G.DrawImage(img_, new Point(distxy_to_paint_the_webcam_capture_x, distxy_to_paint_the_webcam_capture_y));
                                            img_.Dispose();
                                            break;
                                        // Webcam size 100%
                                        case 2:


                                            // Full size uses the same black-canvas fit as the
                                            // desktop crops, so the webcam is letterboxed to the
                                            // output and hides every layer below it. The fit is
                                            // computed from i_current_webcam_capture_w and
                                            // i_current_webcam_capture_h, not from the bitmap's
                                            // own size.
                                            Bitmap MatrixGraphics_new3 = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                                            Graphics G4 = Graphics.FromImage(MatrixGraphics_new3);

                                            Rectangle r_MatrixGraphics_new3 = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

                                            SolidBrush brush3 = new SolidBrush(Color.Black);
                                            G4.FillRectangle(brush3, r_MatrixGraphics_new3);
                                            brush3.Dispose();

                                            // resize imgPhoto so it always can be painted
                                            Size size_this2 = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), new Size(i_current_webcam_capture_w, i_current_webcam_capture_h));
                                            Image img_new3 = resizeImage2(bmpWebcamLiveCapture24bits, size_this2);

                                            int X_to_paint_CLONE2 = 0;
                                            int Y_to_paint_CLONE2 = 0;
                                            X_to_paint_CLONE2 = (arrayScreenCameraResolutions[i_index_closest_resolution].X - img_new3.Width) / 2;
                                            Y_to_paint_CLONE2 = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - img_new3.Height) / 2;
                                            G4.DrawImage(img_new3, new Point(X_to_paint_CLONE2, Y_to_paint_CLONE2));
                                            G4.Dispose();
                                            img_new3.Dispose();
                                            G.DrawImage(MatrixGraphics_new3, new Point(0, 0));


                                            MatrixGraphics_new3.Dispose();
                                            break;

                                    }

                                }

                                // The timer is re-enabled on every frame in which the webcam is
                                // included and connected, even when no frame was available to draw
                                // or the size setting matched no branch.
                                timerWebcamCaptureBitmapFromMemoryMappedFile.Enabled = true;
                            }
                        }
                        break;

                    //MOVIE

                    case 2:
                        // The movie frame is drawn from the origin as it is, with no fitting here;
                        // a null bmpMovie skips the layer for this frame.
                        if (ScreenCamera.Properties.Settings.Default.bincludemovie)
                        {
                            if (bmpMovie != null)
                            {
                                G.DrawImage(bmpMovie, new Point(0, 0));
                            }
                        }
                        break;
                    //SLIDESHOW
                    case 3:
                        // As with the movie, the slideshow bitmap is drawn from the origin
                        // unscaled, and a null bmpSlideshow skips the layer.
                        if (ScreenCamera.Properties.Settings.Default.bincludeslideshow)
                        {
                            if (bmpSlideshow != null)
                            {
                                G.DrawImage(bmpSlideshow, new Point(0, 0));
                            }
                        }
                        break;
                    //COLOR
                    case 4:
                        if (ScreenCamera.Properties.Settings.Default.bincludecolor)
                        {
                            // The color layer fills the whole output rectangle, so it hides every
                            // layer drawn before it, that is, those in higher slots.
                            Rectangle rectAll = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);
                            SolidBrush brush = new SolidBrush(Form1.ColorFromString(ScreenCamera.Properties.Settings.Default.color_BG));
                            G.FillRectangle(brush, rectAll);
                            brush.Dispose();
                        }
                        break;
                    //OVERLAYS
                    case 5:
                        if (ScreenCamera.Properties.Settings.Default.bincludeoverlays)
                        {
                            // Overlay items are drawn in list order, so a later item in
                            // WatermarkList covers an earlier one where they overlap; item types
                            // other than image and text are skipped.
                            foreach (WatermarkItem watermarkitem in WatermarkList)
                            {
                                switch (watermarkitem.m_type)
                                {
                                    case WatermarkType.WTImage:
                                        // The image file is loaded from disk on every frame and
                                        // disposed after it is drawn. A file that is missing or
                                        // unreadable (moved or deleted since it was chosen) skips
                                        // the layer in this frame.
                                        Image newImage;
                                        try { newImage = Image.FromFile(watermarkitem.m_sImagePath); }
                                        catch { break; }
                                        // The painted width is m_Size percent of the frame width,
                                        // and the height follows the image's ratio. For example,
                                        // m_Size 25 on a 1280-wide frame gives 320 px, and a
                                        // 400x200 image (ratio 2) then gets 160 px high.
                                        float ratio = (float)newImage.Width / (float)newImage.Height;
                                        // m_Size is multiplied by the width before the division by
                                        // 100, so small percentages survive integer truncation: 3
                                        // * 1280 / 100 = 38, while 3 / 100 * 1280 would be 0.
                                        int max_width_to_paint_pix = watermarkitem.m_Size * bmpVideoMixed.Width/100;

                                        float image_x, image_y, width_painted, height_painted;
                                        image_x = newImage.Width;
                                        image_y = newImage.Height;
                                        width_painted = max_width_to_paint_pix;
                                        // The height is truncated to a whole pixel before it is
                                        // stored, while the width is already whole from the
                                        // integer percentage.
                                        height_painted = (int)((float)width_painted / (float)ratio);
                                        float pos_X = 0;
                                        float pos_Y = 0;
                                        // The named positions run clockwise around the frame edge
                                        // from top left: WIP0 top left, WIP45 top centre, WIP90
                                        // top right, WIP135 middle right, WIP180 bottom right,
                                        // WIP225 bottom centre, WIP270 bottom left and WIP315
                                        // middle left. Edges sit flush with no margin, and an
                                        // unknown value stays at (0, 0).
                                        switch (watermarkitem.m_Position)
                                        {
                                            case WatermarkPosition.WIPCenter:

                                                // For example, on a 1280x720 frame with the 320x160
                                                // image the centre anchor is (640 - 160, 360 - 80) =
                                                // (480, 280).
                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                break;
                                            case WatermarkPosition.WIP0:
                                                pos_X = 0;
                                                pos_Y = 0;
                                                break;
                                            case WatermarkPosition.WIP45:
                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = 0;
                                                break;
                                            case WatermarkPosition.WIP90:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = 0;
                                                break;
                                            case WatermarkPosition.WIP135:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                break;
                                            case WatermarkPosition.WIP180:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                break;
                                            case WatermarkPosition.WIP225:

                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                break;
                                            case WatermarkPosition.WIP270:

                                                pos_X = 0;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                break;
                                            case WatermarkPosition.WIP315:

                                                pos_X = 0;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                break;
                                            default:

                                                break;
                                        }
                                        // The item's offsets are added after anchoring, so they
                                        // shift the image away from its anchor and may push it
                                        // partly off the frame, where it is clipped.
                                        pos_X = pos_X + watermarkitem.m_X_Offset;
                                        pos_Y = pos_Y + watermarkitem.m_Y_Offset;

                                        //ColorMatrix ==> Changes the transparency of the image
                                        ColorMatrix ColorMatrix = new ColorMatrix();
                                        // The transparency is a percent: 30 gives an alpha scale
                                        // of 0.7. Matrix33 multiplies the alpha channel, and the
                                        // rest of the new ColorMatrix is the identity, so colours
                                        // are left unchanged.
                                        float Alfa_image = (100 - watermarkitem.m_Transparency) / 100.0f;//0.0f; max transparent, min = 1.0f visible
                                        ColorMatrix.Matrix33 = Alfa_image;
                                        ImageAttributes ImageAtt = new ImageAttributes();
                                        ImageAtt.SetColorMatrix(ColorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                                        // The whole source image is mapped onto the painted
                                        // rectangle, so that rectangle's width and height set the
                                        // scale, and the ImageAttributes apply the alpha.
                                        G.DrawImage(newImage, new Rectangle((int)pos_X, (int)pos_Y, (int)width_painted, (int)height_painted)
                                            , 0, 0, (int)image_x, (int)image_y, GraphicsUnit.Pixel, ImageAtt);
                                        // The attributes and the image loaded for this frame are
                                        // both released here, so the file is not held open between
                                        // frames.
                                        ImageAtt.Dispose();
                                        newImage.Dispose();
                                        break;

                                    case WatermarkType.WTText:

                                        // The font family name is the combo box entry at
                                        // m_font_index, so the item's font depends on that list's
                                        // current contents and order.
                                        String sfontname = fontComboBox1.Items[watermarkitem.m_font_index].ToString();

                                        // Style flags are combined with OR, so any mix of bold,
                                        // italic, underline and strikeout can be applied at once.
                                        var fontStyle = FontStyle.Regular;

                                        if (watermarkitem.m_b_Text_Bold)
                                        {
                                            fontStyle |= FontStyle.Bold;
                                        }

                                        if (watermarkitem.m_b_Text_Italic)
                                        {
                                            fontStyle |= FontStyle.Italic;
                                        }

                                        if (watermarkitem.m_b_Text_Underline)
                                        {
                                            fontStyle |= FontStyle.Underline;
                                        }

                                        if (watermarkitem.m_b_Text_Strikeout)
                                        {
                                            fontStyle |= FontStyle.Strikeout;
                                        }
                                        
                                        // The font grows one em step at a time from 1 until the
                                        // measured text is at least m_Size percent of the frame
                                        // width wide. If m_Size is 0 or the text is empty (its
                                        // width is 0 at any size), the loop does not run, and the
                                        // size stays 0x0.
                                        int emSize = 1;
                                        // For example, m_Size 50 on a 1280-wide frame sets a 640
                                        // px target. Measuring uses G, the same Graphics the text
                                        // is later drawn with, so the measured box matches the
                                        // drawing.
                                        int max_width_to_paint_pix2 = watermarkitem.m_Size * bmpVideoMixed.Width/100;
                                        SizeF size = new SizeF(0, 0);
                                        while (size.Width < max_width_to_paint_pix2 && watermarkitem.m_sText.Length > 0)
                                        {
                                            // A Font is created and disposed at each step, so
                                            // every frame pays one Font and one measurement per
                                            // size tried.
                                            Font font = new System.Drawing.Font(sfontname, emSize, fontStyle);

                                            size = G.MeasureString(watermarkitem.m_sText, font);
                                            emSize++;
                                            font.Dispose();
                                        }
                                        // emSize has already been incremented after the last
                                        // measurement, so the font is made one step smaller: the
                                        // one whose size sets the box below (1 if none was).
                                        Font fontSettingSize = new System.Drawing.Font(sfontname, Math.Max(1, emSize - 1), fontStyle);


                                        // The background, border and anchoring all use the
                                        // box measured with the final font.
                                        width_painted = size.Width;
                                        height_painted = size.Height;
                                        // pos_X and pos_Y are declared in the image case and share
                                        // the switch's scope, so they must be assigned here; that
                                        // case's assignments do not run for a text item.
                                        pos_X = 0;
                                        pos_Y = 0;
                                        // The anchors match the image layer, now using the
                                        // measured text box. When rotation applies, each case
                                        // rotates G about a pivot with a translate, rotate,
                                        // reverse-translate sequence; GDI+ prepends these, so
                                        // points are moved so the pivot becomes the origin, turned
                                        // clockwise by the angle in degrees, then moved back.
                                        switch (watermarkitem.m_Position)
                                        {
                                            case WatermarkPosition.WIPCenter:

                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                // Only positive angles rotate; zero or a negative
                                                // angle leaves G unrotated.
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    // The first translate adds m_X_Offset and the
                                                    // reverse translate subtracts it, so the two moves
                                                    // cancel on X.
                                                    G.TranslateTransform((float)(bmpVideoMixed.Width / 2) + ((float)watermarkitem.m_X_Offset), (float)bmpVideoMixed.Height / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width / 2) - watermarkitem.m_X_Offset, -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                            // The pivots do not sit at the text centre.
                                            // Horizontally they are at a quarter of the frame
                                            // width for left anchors, half for centred ones and
                                            // three quarters for right ones; vertically at half
                                            // the text height for the top row, the frame middle
                                            // for the middle row and half the text height above
                                            // the bottom for the bottom row. Apart from the centre
                                            // case, m_X_Offset does not move the pivot.
                                            case WatermarkPosition.WIP0:
                                                pos_X = 0;
                                                pos_Y = 0;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    // For example, on a 1280x720 frame with 40 px high
                                                    // text the pivot is (320, 20), so the text swings
                                                    // about a point a quarter of the way across the top
                                                    // row.
                                                    G.TranslateTransform((float)bmpVideoMixed.Width / 4, (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)bmpVideoMixed.Width / 4, -(float)height_painted / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP45:
                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = 0;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    G.TranslateTransform((float)bmpVideoMixed.Width/2, (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)bmpVideoMixed.Width/2, -(float)height_painted / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP90:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = 0;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    // Right-side pivots sit at three quarters of the
                                                    // width: 1280 - 1280 / 4 = 960 on a 1280-wide frame.
                                                    G.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -(float)height_painted / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP135:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    G.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                            case WatermarkPosition.WIP180:

                                                pos_X = bmpVideoMixed.Width - width_painted;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    // Bottom-row pivots sit half the text height above
                                                    // the bottom edge: with a 720-high frame and 40 px
                                                    // text, y = 700.
                                                    G.TranslateTransform((float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height - (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width - bmpVideoMixed.Width / 4), -((float)bmpVideoMixed.Height - (float)height_painted / 2));
                                                }
                                                break;
                                            case WatermarkPosition.WIP225:

                                                pos_X = bmpVideoMixed.Width / 2 - width_painted / 2;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    G.TranslateTransform((float)(bmpVideoMixed.Width / 2), (float)bmpVideoMixed.Height - (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width / 2), -((float)bmpVideoMixed.Height - (float)height_painted / 2));
                                                }
                                                break;
                                            case WatermarkPosition.WIP270:

                                                pos_X = 0;
                                                pos_Y = bmpVideoMixed.Height - height_painted;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    G.TranslateTransform((float)(bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height - (float)height_painted / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width / 4), -((float)bmpVideoMixed.Height - (float)height_painted / 2));
                                                }
                                                break;
                                            case WatermarkPosition.WIP315:

                                                pos_X = 0;
                                                pos_Y = bmpVideoMixed.Height / 2 - height_painted / 2;
                                                if (watermarkitem.m_rotation_angle > 0)
                                                {

                                                    G.TranslateTransform((float)(bmpVideoMixed.Width / 4), (float)bmpVideoMixed.Height / 2);
                                                    G.RotateTransform((float)watermarkitem.m_rotation_angle);
                                                    G.TranslateTransform(-(float)(bmpVideoMixed.Width / 4), -(float)bmpVideoMixed.Height / 2);
                                                }
                                                break;
                                            default:
                                                
                                                
                                                break;
                                        }
                                        //Transparency 
                                        int transparency_local = (int)(watermarkitem.m_Transparency * 255 / 100);//from 0 to 255, 0 no trans 255 = total trans
                                        int transparency_local_animated = 255 - transparency_local;
                                        // The offsets are added after any rotation is set up, so
                                        // they move the text within the rotated coordinate space;
                                        // the background and border use the same box and move with
                                        // it.
                                        pos_X = pos_X + watermarkitem.m_X_Offset;
                                        pos_Y = pos_Y + watermarkitem.m_Y_Offset;
                                        // The label is built back to front: background fill, 1 px
                                        // border, stroke, then face.
                                        if (watermarkitem.m_b_Text_Background)
                                        {
                                            SolidBrush brush = new SolidBrush(
                                                Color.FromArgb(transparency_local_animated,
                                                    (int)watermarkitem.m_color_Text_Background.R,
                                                    (int)watermarkitem.m_color_Text_Background.G,
                                                    (int)watermarkitem.m_color_Text_Background.B));
                                            // The box is the measured text size, which includes
                                            // the padding MeasureString adds, so the background is
                                            // a little larger than the glyphs.
                                            G.FillRectangle(brush, new Rectangle((int)pos_X, (int)pos_Y, (int)width_painted, (int)height_painted));
                                            brush.Dispose();
                                        }
                                        if (watermarkitem.m_b_Text_Border)
                                        {
                                            Pen pen = new Pen(
                                                Color.FromArgb(transparency_local_animated,
                                                    (int)watermarkitem.m_color_Text_Border.R,
                                                    (int)watermarkitem.m_color_Text_Border.G,
                                                    (int)watermarkitem.m_color_Text_Border.B), 1);
                                            G.DrawRectangle(pen, new Rectangle((int)pos_X, (int)pos_Y, (int)width_painted, (int)height_painted));
                                            pen.Dispose();
                                        }

                                        // The stroke is four copies of the text shifted one pixel
                                        // left, right, up and down in the stroke color; the face
                                        // drawn next covers the middle and leaves a one-pixel
                                        // outline.
                                        if (watermarkitem.m_b_Text_Stroke)
                                        {
                                            SolidBrush brushStroke = new SolidBrush(Color.FromArgb(transparency_local_animated,
                                                        watermarkitem.m_color_Text_Stroke));
                                            G.DrawString(watermarkitem.m_sText, fontSettingSize,
                                                    brushStroke, (int)pos_X - 1, (int)pos_Y);
                                            G.DrawString(watermarkitem.m_sText, fontSettingSize,
                                                    brushStroke, (int)pos_X + 1, (int)pos_Y);
                                            G.DrawString(watermarkitem.m_sText, fontSettingSize,
                                                    brushStroke, (int)pos_X, (int)pos_Y - 1);
                                            G.DrawString(watermarkitem.m_sText, fontSettingSize,
                                                    brushStroke, (int)pos_X, (int)pos_Y + 1);
                                            brushStroke.Dispose();
                                        }

                                        SolidBrush brushText = new SolidBrush(
                                                Color.FromArgb(transparency_local_animated,
                                                    watermarkitem.m_color_Text_Face));
                                        // The face is drawn last at the unshifted position with
                                        // the final font size.
                                        G.DrawString(watermarkitem.m_sText, fontSettingSize, brushText, (int)pos_X, (int)pos_Y);
                                        brushText.Dispose();






                                        // The final font is disposed only here, after the four
                                        // stroke passes and the face have all used it.
                                        fontSettingSize.Dispose();
                                        G.ResetTransform();
                                        break;


                                    default:
                                        break;
                                }
                            }
                        }
                        break;
                    //DRAWING
                    case 6:
                        // The drawing layer is fetched from frmDrawToolbarDettached on each frame
                        // and drawn at the origin; it is skipped while that form reference is
                        // null.
                        if (ScreenCamera.Properties.Settings.Default.bincludedrawing)
                        {
                            if (frmDrawToolbarDettached != null)
                            {

                                Bitmap DrawingBitmap = frmDrawToolbarDettached.Create_Bitmap_Drawing();
                                G.DrawImage(DrawingBitmap, new Point(0, 0));
                            }
                        }
                        break;
                    default:
                        break;
                }

            }

            // G is disposed only after every slot has drawn, since all layers share it.
            G.Dispose();
        }
        /// <summary>
        /// Returns a size with the photo's aspect ratio whose width or height is stepped in units
        /// of 10 px until it reaches the host's matching side. Photos at least as wide as the host
        /// for their height are matched on width and the others on height, and the other side is
        /// derived from the ratio. For example, a 1920x1080 photo in a 1280x720 host is reduced 64
        /// times to 1280 wide, and 1280 / 1.777 gives 720 high; an 800x600 photo grows to 720 high
        /// and 960 wide.
        /// </summary>
        private System.Drawing.Size Return_Best_Size_for_Photo_Inside_Area(System.Drawing.Size sizehostframe, System.Drawing.Size sizephoto)
        {
            System.Drawing.Size bestsize = new System.Drawing.Size(0, 0);

            float photowidth = sizephoto.Width;
            float photoheight = sizephoto.Height;
            float size_out_width = 0;
            float size_out_height = 0;

            // The photo ratio is compared with the host ratio to choose which side to match. Ties
            // count as wide, so a 16:9 photo in a 16:9 host is matched on width.
            float scaleratio = photowidth / photoheight;
            if (scaleratio >= (float)sizehostframe.Width / sizehostframe.Height)
            {
                //case photo wider than the host
                if (sizephoto.Width > sizehostframe.Width)
                {
                    //case when width to find is smaller than bitmap to host inside
                    System.Drawing.Size sizephoto_out = sizephoto;

                    // Shrinking stops at the first width that is <= the host, so it can undershoot
                    // by up to 9 px; for example, 1925 goes to 1275.
                    while ((sizephoto_out.Width) > sizehostframe.Width)
                    {
                        sizephoto_out.Width -= 10;
                    }
                    // The height is derived from the stepped width with the original ratio and
                    // truncated, so it may be a pixel short of the exact value.
                    size_out_height = sizephoto_out.Width / scaleratio;
                    int height_out = (int)size_out_height;
                    bestsize = new System.Drawing.Size(sizephoto_out.Width, height_out);

                }
                else
                {
                    //case when height to find is bigger than the bitmap to host
                    System.Drawing.Size sizephoto_out = sizephoto;
                    // Growing stops at the first width that is >= the host, so it can overshoot by
                    // up to 9 px. For example, 805 goes to 1285.
                    while ((sizephoto_out.Width) < sizehostframe.Width)
                    {
                        sizephoto_out.Width += 10;
                    }
                    size_out_height = sizephoto_out.Width / scaleratio;
                    int height_out = (int)size_out_height;
                    bestsize = new System.Drawing.Size(sizephoto_out.Width, height_out);
                }
            }
            else
            {
                //case photo taller than the host

                if (sizephoto.Height > sizehostframe.Height)
                {
                    //case when height to find is smaller than the bitmap to host inside
                    System.Drawing.Size sizephoto_out = sizephoto;
                    // This branch mirrors the one above on height. It stops at the
                    // first height that is <= the host.
                    while (sizephoto_out.Height > (sizehostframe.Height))
                    {
                        sizephoto_out.Height -= 10;
                    }
                    // The width follows from the stepped height and the original ratio, truncated
                    // to an int.
                    size_out_width = sizephoto_out.Height * scaleratio;
                    int width_out = (int)size_out_width;
                    bestsize = new System.Drawing.Size(width_out, sizephoto_out.Height);
                }
                else
                {
                    //case when heigh to find is bigger than the bitmap to host inside
                    System.Drawing.Size sizephoto_out = sizephoto;
                    // Growing stops at the first height that is >= the host, so like the width
                    // branch it can overshoot by up to 9 px.
                    while ((sizephoto_out.Height) < (sizehostframe.Height))
                    {
                        sizephoto_out.Height += 10;
                    }
                    size_out_width = sizephoto_out.Height * scaleratio;
                    int width_out = (int)size_out_width;
                    bestsize = new System.Drawing.Size(width_out, sizephoto_out.Height);

                }

            }
            return bestsize;
        }

        /// <summary>
        /// Returns a new bitmap of exactly the requested size, with the source scaled by the
        /// smaller of the two axis ratios and centred, so the aspect ratio is kept and any spare
        /// area stays transparent. For example, 1920x1080 into 1280x960 uses 0.667, giving 1280x720
        /// at (0, 120). The caller owns and must dispose the result; the source is not disposed
        /// here.
        /// </summary>
        private Image resizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)size.Width / (float)sourceWidth);
            nPercentH = ((float)size.Height / (float)sourceHeight);

            // Taking the smaller ratio keeps the scaled image inside both sides. When the
            // requested size already has the source's ratio, as from
            // Return_Best_Size_for_Photo_Inside_Area, the two ratios are about equal and the image
            // fills the bitmap.
            if (nPercentH < nPercentW)
                nPercent = nPercentH;
            else
                nPercent = nPercentW;

            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);

            Bitmap b = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage((Image)b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Now calculate the X,Y position of the upper-left corner 
            // (one of these will always be zero)
            int destX = (size.Width - destWidth) / 2;
            int destY = (size.Height - destHeight) / 2;

            g.DrawImage(imgToResize, destX, destY, destWidth, destHeight);
            g.Dispose();
            return (Image)b;
        }

        #endregion

        #region Slideshow series

        /// <summary>
        /// Renders one slideshow photo into bmpSlideshowMatrix: the output rectangle is filled
        /// black, and the photo is fitted with Return_Best_Size_for_Photo_Inside_Area and
        /// resizeImage and drawn centred. bmpSlideshowMatrix must exist, and anything outside its
        /// own size is clipped. imgPhoto is only read; the caller keeps and disposes it.
        /// </summary>
        public void SlideshowSuperimpose(Image imgPhoto)
        {
            Graphics G = Graphics.FromImage(bmpSlideshowMatrix);

            Rectangle r_MatrixGraphics = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            SolidBrush brush = new SolidBrush(Color.Black);
            G.FillRectangle(brush, r_MatrixGraphics);
            brush.Dispose();

            // resize imgPhoto so it always can be painted
            Size size_this = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), new Size(imgPhoto.Width, imgPhoto.Height));
            // For example, a 1080x1920 portrait photo on a 1280x720 output shrinks in 10 px steps
            // to 720 high and 405 wide, and is drawn at ((1280 - 405) / 2, 0) = (437, 0), leaving
            // black bars at each side.
            Image img_new = resizeImage(imgPhoto, size_this);

            int X_to_paint_image_inside = 0;
            int Y_to_paint_image_inside = 0;
            X_to_paint_image_inside = (arrayScreenCameraResolutions[i_index_closest_resolution].X - img_new.Width) / 2;
            Y_to_paint_image_inside = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - img_new.Height) / 2;
            G.DrawImage(img_new, new Point(X_to_paint_image_inside, Y_to_paint_image_inside));
            G.Dispose();
            img_new.Dispose();

        }

        #endregion

        #region Screen Mapping series

        /// <summary>
        /// Does the same black fill and centred fit as SlideshowSuperimpose, but into the caller's
        /// bmpSource, which is overwritten in place. The fill covers only the output rectangle from
        /// the origin, so any part of bmpSource beyond it keeps its old pixels. imgPhoto is not
        /// disposed here.
        /// </summary>
        public void FormScreenCaptureBitmap(Bitmap bmpSource, Image imgPhoto)
        {
            Graphics G = Graphics.FromImage(bmpSource);

            Rectangle r_MatrixGraphics = new Rectangle(0, 0, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            SolidBrush brush = new SolidBrush(Color.Black);
            G.FillRectangle(brush, r_MatrixGraphics);
            brush.Dispose();

            // resize imgPhoto so it always can be painted
            Size size_this = Return_Best_Size_for_Photo_Inside_Area(new Size(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y), new Size(imgPhoto.Width, imgPhoto.Height));
            Image img_new = resizeImage(imgPhoto, size_this);

            int X_to_paint_image_inside = 0;
            int Y_to_paint_image_inside = 0;
            // The offsets centre the fitted image. For example, a 960x720 fit on a 1280x720
            // output gives X = 160, which leaves 160 px bars at the left and at the right.
            X_to_paint_image_inside = (arrayScreenCameraResolutions[i_index_closest_resolution].X - img_new.Width) / 2;
            Y_to_paint_image_inside = (arrayScreenCameraResolutions[i_index_closest_resolution].Y - img_new.Height) / 2;
            G.DrawImage(img_new, new Point(X_to_paint_image_inside, Y_to_paint_image_inside));
            G.Dispose();
            img_new.Dispose();

        }
        #endregion
    }




}
