/*
 * Localises the main window, prepares the capture pipeline and starts it through a short chain of
 * timers. Load applies the translated captions first, because the message and drawing-text fields
 * it fills are used later in the same method. Load then resets most per-session settings, tries to
 * open the driver, and enables either a timer that closes the form or a one-shot startup timer.
 * That startup tick lists devices, picks the camera resolution, starts the preview and turns on
 * the mixing timer last. The slideshow methods and the capture timer only set flags and timer
 * states that other handlers act on.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.IO;



namespace ScreenCamera
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every lookup reads the section of lang.ini named by the sLanguage setting, so switching
        /// language means changing that setting and calling this again. Several keys are shared by
        /// more than one control, and some results go into string fields (sremove, serror…, stext
        /// and others) rather than controls, for later dialogs and defaults. Form1_Load calls this
        /// before anything reads those fields.
        /// </summary>
        private void SetLang()
        {
            string t_LanguageToUse = Properties.Settings.Default.sLanguage;
            // The path is built from the program's folder, so lang.ini is found whatever the
            // working folder the process starts in.
            IniFile LanguageIni
                = new IniFile(appPath + @"\lang.ini");

            // Kept in a field rather than a control, so the caption can be shown later, for
            // example on a remove action.
            sremove = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000069");

            sremoveall = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000070");

            string sOut;
            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_STR_REFRESH");
            btnRefreshListOfAudioDevices.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000076");
            btnShowAudioSystemMixer.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_STR_START_MENU_SCHEDULE");
            toolStripButton11.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC6");
            toolStripButton5.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000001");
            btnRecordAndHide.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC7");
            toolStripButton6.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC8");
            toolStripButton9.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGTOOLBAR_TOOLTIP08");
            toolStripButton8.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUMAIN_PANEL_WEBSERVER_VIDEO");
            toolStripButton2.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUMAIN_PANEL_WEBSERVER_IMAGE");
            toolStripButton12.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_STR_HIDE");
            toolStripButton13.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000037");
            toolStripButton1.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000030");
            tipSuccess.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            checkBoxScreen.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000028");
            checkBoxMovie.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000021");
            checkBoxSlideshow.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000023");
            checkBoxColor.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000031");
            checkBoxOverlays.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000029");
            checkBox2.Text = sOut;

            // One lookup is shared by the five buttons below, so they all show the same text.
            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000037");
            button20.Text = sOut;
            button21.Text = sOut;
            button22.Text = sOut;
            button23.Text = sOut;
            button24.Text = sOut;

            // A single caption shared by every bring-to-front button, one per layer tab.
            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000032");
            btnBringToFrontScreen.Text = sOut;
            btnBringToFrontWebcam.Text = sOut;
            btnBringToFrontMovie.Text = sOut;
            btnBringToFrontSlideshow.Text = sOut;
            btnBringToFrontColor.Text = sOut;
            btnBringToFrontOverlays.Text = sOut;
            btnBringToFrontDrawing.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATIC18");
            checkBox10.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000038");
            button5.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000039");
            // The same caption is used for three labels on different tabs.
            label31.Text = sOut;
            label34.Text = sOut;
            label1.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUMAIN_FILE");
            fileToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUTMAIN_IDM_EXIT");
            exitToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUTMAIN_POPUPHELP");
            helpToolStripMenuItem.Text = sOut;
            contentsToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_ABOUT");
            aboutToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDR_MENUTMAIN_IDM_BUYNOW");
            buyNowToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP3058");
            updatesToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_OFFER");
            offerToolStripMenuItem.Text = sOut;

            // The menu item's caption comes wholly from the ini value, whatever its name suggests.
            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_OFFER_TEXT");
            purchaseLifetimeFor990ToolStripMenuItem.Text
                = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATIC001");
            label2.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATIC004");
            checkBoxScreenCaptureIncludeMouseCursor.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            label22.Text = sOut;
            label22.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000040");
            buttonCameraProperties.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATIC18");
            checkBoxWebcamInvertH.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000005");
            checkBoxWebcamInvertV.Text = sOut;
            checkBoxWebcamInvertV.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDDISCONNECT");
            btnDisconnectWebcam.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000041");
            label25.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000003");
            groupBox10.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000004");
            groupBox11.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000042");
            label26.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000043");
            label27.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_FULLDESKTOP");
            label28.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000044");
            button3.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000045");
            label30.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000046");
            checkBoxMuteMovieAudio.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000007");
            checkBoxLoopMovie.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000047");
            label10.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000048");
            button11.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00010");
            button12.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00015");
            groupBox3.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000003");
            groupBox2.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000004");
            groupBox1.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00014");
            groupBox4.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000049");
            label12.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000050");
            label11.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000051");
            button19.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000052");
            button18.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000053");
            // The arrow is appended after the lookup, so the ini entry itself must not carry it.
            label29.Text = sOut + " ->";

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000054");
            button13.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000055");
            label3.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DLGVIDEODEVICE_IDC_HYPERLINK3");
            checkBoxAudioSource.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000056");
            label24.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000057");
            label23.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_BUTTON2");
            button6.Text = sOut;
            button7.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_BUTTON1");
            button8.Text = sOut;
            button9.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000058");
            button25.Text = sOut;
            button26.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000059");
            checkBoxHotkeys.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC6");
            label4.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC7");
            label5.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC8");
            label6.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000001");
            label32.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGTOOLBAR_TOOLTIP08");
            label36.Text = sOut;
            label36.Text = sOut;

            // Tab pages are addressed by position, so reordering tabs in the designer changes
            // which tab receives which caption; indexes 0 and 2 of tabControl1 are not set here.
            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_STATICTAB01");
            tabControl1.TabPages[1].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000028");
            tabControl1.TabPages[3].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000021");
            tabControl1.TabPages[4].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000031");
            tabControl1.TabPages[5].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_CHROMACAM_DIALOG_IDC_WEBCAMFORMAT");
            tabControl1.TabPages[6].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000031");
            listView2.Columns[0].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00015");
            tabControl2.TabPages[0].Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00016");
            tabControl2.TabPages[1].Text = sOut;
            groupBox8.Text = sOut;
            label13.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000012");
            label14.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00020");
            checkBox9.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00021");
            checkBox7.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00022");
            checkBox3.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00023");
            checkBox4.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00024");
            label16.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00026");
            label17.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00025");
            label18.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00027");
            label15.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000049");
            label21.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000050");
            label20.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00028");
            label19.Text = sOut;

            // The strings from here on are stored for later use; serrorFailedOpenDriver is shown
            // by Form1_Load when the driver fails to open.
            sstampprofile = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000075");

            serrorFailedOpenDriver = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000060");

            serrorHotkeyAlreadyUsed = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000061");

            serrorFailedToRecord = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000062");

            serror = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000063");

            serrorNameAlreadyUsed = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000064");

            serrorInvalidResolution = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000065");

            serrorFailedToConnect = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000066");

            srecord = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_DIALOGRECQUALITY_IDC_STATIC6");

            // stext becomes the default drawing text in Form1_Load, so it has to be read before
            // that assignment.
            stext = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00016");

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000067");
            toolStripButton3.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000068");
            toolStripButton4.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000069");
            toolStripButton7.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000070");
            toolStripButton10.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00016");
            textToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00015");
            imageToolStripMenuItem.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000004");
            groupBox9.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP00014");
            groupBox7.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000003");
            groupBox5.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000073");
            checkBoxOpenVideosFolderAfterRecording.Text = sOut;

            sOut = LanguageIni.IniReadValue(t_LanguageToUse,
                "IDD_TMP_000074");
            checkBoxOpenFolderImagesAfterImageIsCaptured.Text = sOut;
        }
        /// <summary>
        /// Order matters: captions and message strings come first, then the driver check, then the
        /// session defaults. Many settings are overwritten and saved on every start, whatever was
        /// stored, so changing them in the UI lasts only until the next launch.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            SetLang();

            string s = Properties.Settings.Default.AppTitleBar;

            this.Text = s;

            // The window caption ends as the fixed name; the longer text built here goes to the
            // first status-bar item.
            string st1 = "ScreenCamera v.:";
            this.Text = "ScreenCamera";
            s = Properties.Settings.Default.AppVersion;
            st1 += s;
            st1 += " DralaNex Software";
            st1 += " - ";

            // With TrialVersion false the status bar ends with AppTitleBar, otherwise with the
            // evaluation note, and the buy and update menu items are hidden only in the non-trial
            // case.
            if (Properties.Settings.Default.TrialVersion == false)
            {
                st1 += Properties.Settings.Default.AppTitleBar;
            }
            else
            {
                st1 += " Evaluation Version ";
            }

            statusStrip1.Items[0].Text = st1;

            if (Properties.Settings.Default.TrialVersion == false)
            {
                buyNowToolStripMenuItem.Visible = false;
                updatesToolStripMenuItem.Visible = false;
            }

            // Fills the resolution table before the startup tick indexes
            // arrayScreenCameraResolutions with the chosen index.
            Fill_Array_ScreenCamera_Resolutions();

            // On failure the form is not closed here: timerFailedToOpenDriver closes it from its
            // tick, after Load has returned. On success timerStartup runs the rest of the setup
            // once the form is up.
            if (InitializeDriver() == false)
            {
                MessageBox.Show(serrorFailedOpenDriver);

                timerFailedToOpenDriver.Enabled = true;
            }

            else
            {
                timerStartup.Enabled = true;
            }

            // Runs whether or not the driver opened.
            Inform_Main_UI_HWND((long)this.Handle);

            Properties.Settings.Default.bAppInStartupToStartScreenCapture = true;
            Properties.Settings.Default.Save();

            // Fills the order table in descending order, so position 0 holds 6 and position 6
            // holds 0.
            arrayOrderVideoSources[0] = 6;
            arrayOrderVideoSources[1] = 5;
            arrayOrderVideoSources[2] = 4;
            arrayOrderVideoSources[3] = 3;
            arrayOrderVideoSources[4] = 2;
            arrayOrderVideoSources[5] = 1;
            arrayOrderVideoSources[6] = 0;

            // Drawing inclusion is forced on and mirrored in checkBox2 at each start.
            Properties.Settings.Default.bincludedrawing
                = true;
            Properties.Settings.Default.Save();
            checkBox2.Checked = true;

            // The three movie buttons start disabled; the helper below applies these saved flags
            // to the buttons, so the settings must be saved first.
            Properties.Settings.Default.bMovieButtonPlayEnabled = false;
            Properties.Settings.Default.bMovieButtonPauseEnabled = false;
            Properties.Settings.Default.bMovieButtonStopEnabled = false;
            Properties.Settings.Default.Save();

            Set_Movie_Buttons_According_To_Settings_Variables();

            Properties.Settings.Default.bWebCamInvertH = false;
            Properties.Settings.Default.bWebCamInvertV = false;
            Properties.Settings.Default.Save();

            checkBoxWebcamInvertH.Checked
                = Properties.Settings.Default.bWebCamInvertH;
            checkBoxWebcamInvertV.Checked
                = Properties.Settings.Default.bWebCamInvertV;

            // The settings from here to the hotkey hook are reset to fixed defaults at every
            // launch; the drawing text takes the translated stext loaded by SetLang.
            Properties.Settings.Default.iScreenCaptureMode = 0;
            Properties.Settings.Default.Save();

            Properties.Settings.Default.sDrawingText
                = stext;
            Properties.Settings.Default.sDrawingFont
                = "Verdana";
            Properties.Settings.Default.iDrawingTextFontSize
                = 16;
            Properties.Settings.Default.Save();

            Properties.Settings.Default.iWatermarkNameIndex
                = 1;
            Properties.Settings.Default.Save();

            Properties.Settings.Default.bCronometerBackwardsOn
                = false;
            Properties.Settings.Default.Save();

            checkBoxLoopMovie.Checked
                = Properties.Settings.Default.bLoopMovie;

            checkBoxMuteMovieAudio.Checked
                = Properties.Settings.Default.bMuteMovieAudio;

            // The window handle is stored in settings as well as passed to Inform_Main_UI_HWND
            // above.
            long Handle = (long)this.Handle;
            Properties.Settings.Default.hWndHandle = Handle;
            Properties.Settings.Default.Save();


            // The hook is installed or not according to the saved hotkey choice.
            SetKeyboardHook(Properties.Settings.Default.bHotkeys);

            System.Drawing.Color clr = Color.Black;

            // Colours are stored as Color.ToString text; empty settings get black for drawing and
            // pure green (0, 255, 0) for the background, and that text is what ColorFromString
            // receives.
            if (Properties.Settings.Default.color_Draw.Length == 0)
            {
                Properties.Settings.Default.color_Draw = (System.Drawing.Color.FromArgb(0, 0, 0)).ToString();
                Properties.Settings.Default.Save();
            }

            if (Properties.Settings.Default.color_BG.Length == 0)
            {
                Properties.Settings.Default.color_BG = (System.Drawing.Color.FromArgb(0, 255, 0)).ToString();
                Properties.Settings.Default.Save();
            }

            clr = ColorFromString(Properties.Settings.Default.color_BG);

            // Monitor index 0 means the first entry of Screen.AllScreens, which the startup tick
            // uses when it computes a resolution.
            Properties.Settings.Default.i_index_monitor_being_captured = 0;
            Properties.Settings.Default.Save();

            Properties.Settings.Default.iSecondsBeforeStartingRecording
                = 10;
            Properties.Settings.Default.Save();

            button10.BackColor = clr;

            checkBoxHotkeys.Checked
                = Properties.Settings.Default.bHotkeys;

            pictureBoxDropMovie.AllowDrop = true;

            /*Deactivate webcam*/
            checkBoxWebcam.Enabled = false;

            button21.Enabled = false;

            if (Properties.Settings.Default.color_Draw.Length == 0)
            {
                Color draw1 = Color.FromArgb(0, 0, 0);
                Properties.Settings.Default.color_Draw = draw1.ToString();
                Properties.Settings.Default.Save();
            }

            // NumericUpDown throws if the saved seconds value falls outside the control's Minimum
            // and Maximum.
            numericUpDown2.Value = (decimal)Properties.Settings.Default.isecondsforeachimageinslideshow;

            /*We fill all our fonts*/
            fontComboBox1.Populate(false);

            // Codes 65 to 90 are ASCII 'A' to 'Z', so each hotkey list holds 26 letters in order.
            for (int i = 65; i <= 90; i++)
            {
                char c = Convert.ToChar(i);
                string s1 = c.ToString();

                comboBoxHotkeyRecord.Items.Add(s1);
                comboBoxHotkeyPause.Items.Add(s1);
                comboBoxHotkeyStop.Items.Add(s1);
                comboBoxHotkeyRecordAndHide.Items.Add(s1);
                comboBoxHotkeyTakePicture.Items.Add(s1);
            }

            int i1, i11, i12, i13, i14;

            // Each hotkey setting is read by its first character, whose code gives the list
            // position: 'C' is 67, so index 67 - 65 = 2 selects "C". A first character outside A
            // to Z gives an out-of-range index and the assignment throws.
            i1 = Properties.Settings.Default.HotkeyRecord[0];
            i11 = Properties.Settings.Default.HotkeyPause[0];
            i12 = Properties.Settings.Default.HotkeyStop[0];
            i13 = Properties.Settings.Default.HotkeyRecordAndHide[0];
            i14 = Properties.Settings.Default.HotkeyTakePicture[0];

            comboBoxHotkeyRecord.SelectedIndex = i1 - 65;
            comboBoxHotkeyPause.SelectedIndex = i11 - 65;
            comboBoxHotkeyStop.SelectedIndex = i12 - 65;
            comboBoxHotkeyRecordAndHide.SelectedIndex = i13 - 65;
            comboBoxHotkeyTakePicture.SelectedIndex = i14 - 65;

            checkBoxOpenVideosFolderAfterRecording.Checked
                = Properties.Settings.Default.bOpenVideosFolderAfterEndOfRecording;
            checkBoxOpenFolderImagesAfterImageIsCaptured.Checked
                = Properties.Settings.Default.bOpenImagesFolderAfterPhotoCapture;

            // The paused flag is reset to false on every start, so the play button shows the pause
            // image; it stays disabled until enabled elsewhere.
            Properties.Settings.Default.bSlideshowPaused
                = false;
            Properties.Settings.Default.Save();

            if (Properties.Settings.Default.bSlideshowPaused == true)
            {
                buttonPlaySlideshow.Image = Properties.Resources.bplay24;
            }

            else
            {
                buttonPlaySlideshow.Image = Properties.Resources.bpause24;
            }

            buttonPlaySlideshow.Enabled = false;

            Fill_List_Of_Monitors();
        }
        /// <summary>
        /// Returns false, without starting anything, when there are no images to show. When it
        /// returns true, bSlideshowFirstImage is set so the tick handler can treat its first image
        /// separately; the timer is then started with a 2000 ms interval.
        /// </summary>
        private bool Start_Slideshow()
        {
            // Ticked on the slideshow tab, the images are still in the view: they are taken as
            // leaving the tab takes them.
            if (imageListView1.Items.Count > 0)
                List_Images_Slideshow = new System.Collections.Generic.LinkedList<string>(imageListView1.Items.Select(i => i.FileName));
            if (List_Images_Slideshow.Count() == 0) return false;
            Properties.Settings.Default.bSlideshowPaused = false;
            Properties.Settings.Default.Save();

            bSlideshowFirstImage = true;
            timerUpdateSlideshowImage.Interval = 2000;
            timerUpdateSlideshowImage.Enabled = true;
            return true;

        }

        /// <summary>
        /// Only stops the image timer: the image list and the paused flag keep their values. It
        /// always returns true.
        /// </summary>
        private bool Stop_Slideshow()
        {
            timerUpdateSlideshowImage.Enabled = false;
            return true;
        }

        /// <summary>
        /// Runs once: the timer is disabled first so the setup below is not repeated. The first-run
        /// dialog is modal, so device listing waits until the user closes it, and the flag is saved
        /// only after that.
        /// </summary>
        private void timerStartup_Tick(object sender, EventArgs e)
        {
            timerStartup.Enabled = false;

            if (Properties.Settings.Default.bShowedExplanationFirstRun == false)
            {
                FormExplanationFirstRun frm = new FormExplanationFirstRun();
                frm.ShowDialog();

                Properties.Settings.Default.bShowedExplanationFirstRun = true;
                Properties.Settings.Default.Save();
            }

            Fill_Video_Devices();
            Fill_Audio_Devices();

            // With no audio devices, recording audio is switched off and saved and the related
            // controls are disabled. Otherwise the controls follow the saved checkbox state and
            // the device setting takes the combo's text, which is the first device that
            // Fill_Audio_Devices selected.
            if (comboBoxAudioDevice.Items.Count == 0)
            {
                checkBoxAudioSource.Checked = false;

                checkBoxAudioSource.Enabled = false;
                comboBoxAudioDevice.Enabled = false;
                btnShowAudioSystemMixer.Enabled = false;
                btnRefreshListOfAudioDevices.Enabled = false;

                Properties.Settings.Default.bRecordAudio = false;
                Properties.Settings.Default.Save();
            }

            else
            {
                checkBoxAudioSource.Checked
                    = Properties.Settings.Default.bRecordAudio;

                comboBoxAudioDevice.Enabled = checkBoxAudioSource.Checked;

                btnShowAudioSystemMixer.Enabled = checkBoxAudioSource.Checked;

                btnRefreshListOfAudioDevices.Enabled = checkBoxAudioSource.Checked;

                Properties.Settings.Default.sRecordAudioDevice
                    = comboBoxAudioDevice.Text;
                Properties.Settings.Default.Save();
            }

            textBoxVideosFolder.Text = Properties.Settings.Default.s_Videos_Folder;
            textBoxPicturesFolder.Text = Properties.Settings.Default.s_Pictures_Folder;

            // Saved positions 0 to 8 map to nine radio buttons; any other value leaves them as the
            // designer set them.
            int i = Properties.Settings.Default.ipositionwebcam;

            switch (i)
            {
                case 0:
                    radioButton27.Checked = true;
                    break;
                case 1:
                    radioButton26.Checked = true;
                    break;
                case 2:
                    radioButton25.Checked = true;
                    break;
                case 3:
                    radioButton24.Checked = true;
                    break;
                case 4:
                    radioButton23.Checked = true;
                    break;
                case 5:
                    radioButton22.Checked = true;
                    break;
                case 6:
                    radioButton21.Checked = true;
                    break;
                case 7:
                    radioButton11.Checked = true;
                    break;
                case 8:
                    radioButton10.Checked = true;
                    break;
                default:
                    break;
            }

            // Only sizes 0 to 2 are mapped; other values check no size button here.
            i = Properties.Settings.Default.isizewebcam;


            switch (i)
            {
                case 0:
                    radioButton36.Checked = true;
                    break;
                case 1:
                    radioButton33.Checked = true;
                    break;
                case 2:
                    radioButton30.Checked = true;
                    break;
                default:
                    break;
            }

            checkBoxScreenCaptureIncludeMouseCursor.Checked = Properties.Settings.Default.bScreenCaptureIncluseMouseCursor;

            string s1 = "ScreenCamera Video Camera";

            // When the stored index is 10000, the index is computed from the working area (screen
            // minus taskbar) of the monitor at i_index_monitor_being_captured.
            // Find_Closest_Resolution leaves its result in i_index_closest_resolution, which is
            // saved. Otherwise the stored index is copied into that field, so both paths leave it
            // set for the lines below.
            if (Properties.Settings.Default.iScreenCameraCameraResolutionIndex == 10000)
            {
                Find_Closest_Resolution(Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Width, Screen.AllScreens.ElementAt(Properties.Settings.Default.i_index_monitor_being_captured).WorkingArea.Height);

                Properties.Settings.Default.iScreenCameraCameraResolutionIndex = i_index_closest_resolution;

                Properties.Settings.Default.Save();
            }

            else
            {
                i_index_closest_resolution = Properties.Settings.Default.iScreenCameraCameraResolutionIndex;
            }

            // Set just before the programmatic selection, so code reacting to the combo's
            // selection change can tell it apart from a user choice.
            bForcedComboboxScreenCameraResolutionsSelect = true;

            comboBoxScreenCameraResolutions.SelectedIndex = i_index_closest_resolution;

            // The slideshow bitmap is made at the camera resolution so slideshow images can be
            // drawn at the output size.
            bmpSlideshowMatrix = new Bitmap(arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y);

            // The device name must match the entry that Fill_Video_Devices leaves out of the
            // source list. The output size comes from the chosen resolution and the preview size
            // from pbPreview.
            Render_Video(s1, (long)pbPreview.Handle, arrayScreenCameraResolutions[i_index_closest_resolution].X, arrayScreenCameraResolutions[i_index_closest_resolution].Y, arrayScreenCameraResolutions[i_index_closest_resolution].Y, pbPreview.Width, pbPreview.Height, pbPreview.Height);

            // Each start uses only the screen as a source; the other layer flags are cleared and
            // their checkboxes or buttons disabled, and the watermark count is reset to 0.
            Properties.Settings.Default.bincludescreen = true;
            Properties.Settings.Default.Save();

            checkBoxScreen.Checked = true;

            Properties.Settings.Default.bincludewebcam = false;
            Properties.Settings.Default.bincludemovie = false;
            Properties.Settings.Default.bincludeslideshow = false;
            Properties.Settings.Default.bincludecolor = false;
            Properties.Settings.Default.bincludeoverlays = false;

            checkBoxOverlays.Enabled = false;

            Properties.Settings.Default.Save();
            Properties.Settings.Default.iOverlaysNumberOfCurrentWatermarks = 0;

            Properties.Settings.Default.Save();

            checkBoxSlideshow.Enabled = false;
            button23.Enabled = false;

            checkBoxMovie.Enabled = false;
            button22.Enabled = false;

            /*We populate the combobox*/
            for (int i2 = 1; i2 <= 30; i2++)
            {
                // Adds 1 to 30 in order, so index = fps - 1: a saved 15 selects index 14. A saved
                // value outside 1 to 30 makes the assignment throw.
                comboBoxScreenCaptureFPS.Items.Add(i2.ToString());
            }

            comboBoxScreenCaptureFPS.SelectedIndex = Properties.Settings.Default.iScreenCaptureFPS - 1;

            /*We only start the video mixer and send the mix to the driver once
            * * we have everything setup*/
            timerMixVideoAndPassToDriver.Enabled = true;

        }


        /// <summary>
        /// The native call writes a list of names, each ended by ';', into the buffer, so at most
        /// the builder's 4000-character capacity is returned. Text after the last ';' is ignored:
        /// "Cam A;Cam B;" gives two entries. The camera that this program renders to is skipped, so
        /// it never appears as its own source.
        /// </summary>
        private void Fill_Video_Devices()
        {
            StringBuilder s = new StringBuilder(4000);
            Get_List_Of_Video_Devices(s, s.Capacity);
            string s1 = s.ToString();

            if (s1.Length > 0)
            {
                string tmp;
                int x = 0, i = 0, nDevices = 0, iSubcounter = 0;

                // x marks the start of the next name; the loop ends when no further ';' is found.
                while (i >= 0)
                {
                    i = s1.IndexOf(";", x);

                    if (i == -1)
                    {
                        break;
                    }
                    ++nDevices;
                    tmp = s1.Substring(x, i - x);

                    if (tmp != "ScreenCamera Video Camera")
                    {
                        comboBoxVideoSource.Items.Add(tmp);
                        ++iSubcounter;
                    }

                    x = i + 1;
                }

                // The first source is selected and rendered only when the webcam resolution list
                // already has items.
                if (comboBoxWebcamResolutions.Items.Count > 0)
                {
                    comboBoxVideoSource.SelectedIndex = 0;
                    Render_Webcam_According_To_Chosen_Resolution();
                }
            }
        }

        /// <summary>
        /// Parses the same ';'-ended list as Fill_Video_Devices, without filtering, and selects the
        /// first device whenever the returned text is non-empty.
        /// </summary>
        private void Fill_Audio_Devices()
        {
            StringBuilder s = new StringBuilder(4000);
            Get_List_Of_Audio_Devices(s, s.Capacity);
            string s1 = s.ToString();

            if (s1.Length > 0)
            {
                string tmp;
                int x = 0, i = 0, nDevices = 0;

                while (i >= 0)
                {
                    i = s1.IndexOf(";", x);

                    if (i == -1)
                    {
                        break;
                    }
                    ++nDevices;
                    tmp = s1.Substring(x, i - x);
                    comboBoxAudioDevice.Items.Add(tmp);

                    x = i + 1;
                }

                comboBoxAudioDevice.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Returns a new bitmap the caller owns and must dispose; the source image is not disposed.
        /// Drawing into an explicit rectangle of the source's pixel size keeps the dimensions even
        /// when the image's DPI differs. The alpha channel is not kept, because the target format
        /// has none.
        /// </summary>
        public static Bitmap ConvertTo24bpp(System.Drawing.Image img)
        {
            System.Drawing.Bitmap bmp = new Bitmap(img.Width, img.Height,
                System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            using (var gr = Graphics.FromImage(bmp))
                gr.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height));

            return bmp;
        }

        /// <summary>
        /// Sets the capture flag for the frame-capture code that reads it. Disabling and
        /// re-enabling the timer restarts its interval from this point.
        /// </summary>
        private void timerCaptureScreen_Tick(object sender, EventArgs e)
        {
            timerCaptureScreen.Enabled = false;
            bCaptureScreenFrame = true;
            timerCaptureScreen.Enabled = true;
        }

        /// <summary>
        /// Scales the whole image to the given size as a new bitmap the caller owns; the source
        /// stays undisposed.
        /// </summary>
        public static Bitmap resizeImage2(Bitmap imgToResize, Size size)
        {
            return (new Bitmap(imgToResize, size));
        }

        /// <summary>
        /// Disabled first so Close is requested only once, then the form closes after the
        /// driver-failure message shown in Load.
        /// </summary>
        private void timerFailedToOpenDriver_Tick(object sender, EventArgs e)
        {
            timerFailedToOpenDriver.Enabled = false;
            this.Close();
        }

        private void comboBoxRecordingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The explanation dialog is shown only while its settings flag is false and is disposed
        /// right after closing. The main tab is then selected, and timerShowToolbarStep2 carries on
        /// the toolbar display from its own tick.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.bShowedShowToolbarExplanationHowToComeBackToMainUI == false)
            {
                FormExplainThatClosingToolbarGoesBackToMainUI frm = new FormExplainThatClosingToolbarGoesBackToMainUI();
                frm.ShowDialog();
                frm.Dispose();
            }

            tabControl1.SelectedIndex = 0;
            timerShowToolbarStep2.Enabled = true;
        }
    }
}
