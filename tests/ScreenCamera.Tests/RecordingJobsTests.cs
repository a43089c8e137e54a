/*
 * Tests of recording and main-window jobs. Each builds a MainWindow with overridden settings,
 * clicks toolbar items or calls handlers by name, and checks three things: the driver calls
 * recorded in DriverLog, the output of programs the window launches (captured by StandardOutput),
 * and control state. Dialog answers are registered with Answer before the click that opens the
 * dialog. Click and Tray are short helpers used throughout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScreenCamera.Properties;
using Xunit;
using static ScreenCamera.Tests.MainWindow;

namespace ScreenCamera.Tests
{
    // Recording, picture, tray, hotkeys, folders, compact toolbar and menus of the main window.
    public class RecordingJobsTests
    {
        /// <summary>
        /// Looks the item up by its field name, so any ToolStripItem subclass works.
        /// </summary>
        static void Click(MainWindow main, string item)
        {
            main.Get<ToolStripItem>(item).PerformClick();
        }

        static void Tray(MainWindow main)
        {
            // The notify-icon handler is called directly with a null sender and null event args.
            main.Call("notifyIcon1_MouseClick", null, null);
        }

        [Fact]
        public void RecordsWithAudioPausesResumesStopsAndOpensTheVideosFolder()
        {
            // This setting makes the end of a recording open the videos folder, which the stop
            // click below checks.
            using (MainWindow main = new MainWindow(s => s.bOpenVideosFolderAfterEndOfRecording = true))
            {
                main.Get<TabControl>("tabControl1").SelectedIndex = 6;
                main.Get<CheckBox>("checkBoxAudioSource").Checked = true;
                // StandardOutput captures what the launched "control" program prints. The mixer
                // button must run it with the sound control panel argument.
                Assert.Contains("control.exe: mmsys.cpl,,1", StandardOutput(() => main.Get<Button>("btnShowAudioSystemMixer").PerformClick(), "control"));
                // The first click starts recording. The driver log shows the selected audio input
                // passed to RecordMP4.
                Click(main, "toolStripButton5");
                Assert.Contains("RecordMP4(1, \"Stand-in audio input\"", main.DriverLog);
                // Waiting for one second on the chronometer ensures the recording is running
                // before it is paused.
                Assert.True(MainWindow.WaitFor(() => main.Get<ToolStripLabel>("labelCronometer").Text == "00:00:01"));
                // toolStripButton6 pauses, toolStripButton5 again resumes, and toolStripButton9
                // stops, which opens explorer on the videos folder.
                Click(main, "toolStripButton6");
                Click(main, "toolStripButton5");
                Assert.Contains("/Videos/", StandardOutput(() => Click(main, "toolStripButton9"), "explorer"));
                // DrawBitmap lines are dropped because frames are logged between the other calls.
                // The regex then needs Pause, Resume and ReleaseRecord on consecutive remaining
                // lines.
                Assert.Matches("Pause.*\n.*Resume.*\n.*ReleaseRecord", string.Join("\n", main.DriverLog.Split('\n').Where(l => !l.Contains("DrawBitmap"))));
                // Once recording has stopped, the resolution list can be changed again.
                Assert.True(main.Get<ComboBox>("comboBoxScreenCameraResolutions").Enabled);
            }
        }

        [Fact]
        public void ScheduledRecordingCountsDownThenRecords()
        {
            using (MainWindow main = new MainWindow())
            {
                // The timer dialog is set to two seconds, left visible and started.
                Answer("FormRecordWithTimer", f =>
                {
                    Field<NumericUpDown>(f, "numericUpDownSeconds").Value = 2;
                    Field<CheckBox>(f, "checkBoxHidden").Checked = false;
                    Field<Button>(f, "buttonStart").PerformClick();
                });
                Click(main, "toolStripButton11");
                // The chronometer showing 00:00:02 is the countdown, since nothing is recorded
                // yet.
                Assert.True(MainWindow.WaitFor(() => main.Get<ToolStripLabel>("labelCronometer").Text == "00:00:02"));
                // The dialog closed without OK leaves the countdown running.
                Answer("FormRecordWithTimer", f => f.Close());
                Click(main, "toolStripButton11");
                Assert.DoesNotContain("RecordMP4", main.DriverLog);
                Assert.True(MainWindow.WaitFor(() => main.DriverLog.Contains("RecordMP4")));
            }
        }

        // Jobs 16 and 17: a tray click stops the recording only after Record and hide, not Hide.
        [Fact]
        public void TrayClickRestoresTheWindowAndStopsOnlyARecordAndHide()
        {
            // The record-and-hide explanation is set as not yet shown, so its dialog appears and
            // pressing OK must set the flag.
            using (MainWindow main = new MainWindow(s => { s.bShowedRecordAndHideExplanation = false; s.bShowedExplanationHideButton = true; }))
            {
                Answer("FormDoubleClickOnIconToStopExplanation", f => Field<Button>(f, "buttonOK").PerformClick());
                Click(main, "btnRecordAndHide");
                Assert.True(Settings.Default.bShowedRecordAndHideExplanation);
                // Record and hide leaves only the tray icon visible while recording.
                Assert.True(!main.Form.Visible && main.Get<NotifyIcon>("notifyIcon1").Visible);
                Assert.Contains("RecordMP4", main.DriverLog);
                // The tray click after Record and hide both shows the window and releases the
                // recording.
                Tray(main);
                Assert.True(main.Form.Visible);
                Assert.Contains("ReleaseRecordGraphMP4", main.DriverLog);

                // Recording with toolStripButton5 and then hiding with toolStripButton13 is the
                // other path. Here the tray click restores the window, and toolStripButton9
                // staying enabled shows the recording goes on.
                Click(main, "toolStripButton5");
                Click(main, "toolStripButton13");
                Assert.False(main.Form.Visible);
                Tray(main);
                Assert.True(main.Form.Visible);
                Assert.True(main.Get<ToolStripButton>("toolStripButton9").Enabled);
            }
        }

        [Fact]
        public void TakesAPictureIntoThePicturesFolderAndOpensIt()
        {
            using (MainWindow main = new MainWindow(s => s.bOpenImagesFolderAfterPhotoCapture = true))
            {
                // toolStripButton8 takes the picture and, per the setting, launches explorer on
                // the pictures folder.
                Assert.Contains("/Pictures/", StandardOutput(() => Click(main, "toolStripButton8"), "explorer"));
                // TakePicture receives the configured pictures folder as its first argument.
                Assert.Contains("TakePicture(\"" + Settings.Default.s_Pictures_Folder + "\"", main.DriverLog);
                Assert.True(main.Get<ToolStripLabel>("tipSuccess").Available);
            }
        }

        [Fact]
        public void CtrlShiftLetterOnTheDisplayRecordsAndALetterInUseIsRefused()
        {
            // Hotkeys start off so that ticking checkBoxHotkeys registers the R and P letters.
            using (MainWindow main = new MainWindow(s => { s.bHotkeys = false; s.HotkeyRecord = "R"; s.HotkeyPause = "P"; }))
            {
                main.Get<CheckBox>("checkBoxHotkeys").Checked = true;
                // Pumping gives the registration time to take effect before the keys are sent.
                MainWindow.Pump(300);
                // xdotool presses the keys on the real display. keyup runs in finally so the keys
                // are never left held down if the wait fails.
                Process.Start("xdotool", "keydown ctrl+shift+r").WaitForExit();
                try { Assert.True(MainWindow.WaitFor(() => main.DriverLog.Contains("RecordMP4"))); }
                finally { Process.Start("xdotool", "keyup ctrl+shift+r").WaitForExit(); }

                string message = null;
                Answer("MessageBoxForm", f => { message = Field<string>(f, "msgbox_text"); f.Close(); });
                // 'R' - 'A' is 17, the index of R when the letters start at A. R is already the
                // record hotkey.
                main.Get<ComboBox>("comboBoxHotkeyPause").SelectedIndex = 'R' - 'A';
                Assert.Equal("This hotkey is already in use.", message);
                // The refused letter is not stored, so the pause hotkey keeps P.
                Assert.Equal("P", Settings.Default.HotkeyPause);
            }
        }

        [Fact]
        public void ChosenVideosFolderOpensAndTheDefaultPicturesFolderEmptiesOnlyAfterTheWarning()
        {
            // A chosen folder holding one empty take1.mp4 is created under the test's base
            // directory.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Chosen");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "take1.mp4"), "");
            // The pictures folder is the relative "Pictures\\", and the warning about removing
            // files is set as not yet shown.
            using (MainWindow main = new MainWindow(s => { s.bShowedWarningAboutRemovingAllPicturesFiles = false; s.s_Pictures_Folder = "Pictures\\"; }))
            {
                FolderBrowserDialog dlg = main.Get<FolderBrowserDialog>("folderBrowserDialog1");
                dlg.SelectedPath = dir;
                main.Get<TabControl>("tabControl1").SelectedIndex = 6;
                // The folder dialog is confirmed by clicking its own okButton field, with
                // SelectedPath already set.
                Answer("DialogForm", f => Field<Button>(dlg, "okButton").PerformClick());
                main.Get<Button>("button6").PerformClick();
                // The chosen folder is shown with a trailing backslash appended.
                Assert.Equal(dir + "\\", main.Get<TextBox>("textBoxVideosFolder").Text);
                // Opening the videos folder launches something whose output names the take.
                Assert.Contains("take1.mp4", StandardOutput(() => Click(main, "toolStripButton2"), "take1"));

                // shot1.png is written relative to the working directory, into the Pictures folder
                // the setting names.
                File.WriteAllText("Pictures/shot1.png", "");
                Answer("FormWarnAllFilesWillBeRemoved", f => f.Close());
                main.Get<Button>("button26").PerformClick();
                // Closing the warning without OK leaves the file in place.
                Assert.Single(Directory.GetFiles("Pictures"));
                Answer("FormWarnAllFilesWillBeRemoved", f => Field<Button>(f, "buttonOK").PerformClick());
                main.Get<Button>("button26").PerformClick();
                Assert.Empty(Directory.GetFiles("Pictures"));
            }
        }

        // FormToolbar's SendMessage reaches Form1's WndProc through the user32 stand-in.
        [Fact]
        public void CompactToolbarDrivesTheMainWindowByMessagesAndHandsBackItsRecording()
        {
            // The explanation about closing the toolbar is shown once and just closed.
            using (MainWindow main = new MainWindow(s => s.bShowedShowToolbarExplanationHowToComeBackToMainUI = false))
            {
                Answer("FormExplainThatClosingToolbarGoesBackToMainUI", f => f.Close());
                Click(main, "toolStripButton1");
                // The toolbar field is filled only after it opens, so the test waits for it to be
                // non-null.
                Assert.True(MainWindow.WaitFor(() => main.Get<FormToolbar>("frmToolbar") != null));
                FormToolbar tb = main.Get<FormToolbar>("frmToolbar");

                ContextMenuStrip menu = Field<ContextMenuStrip>(tb, "popupmenuSources");
                // The source menu handler is called with item 4. The main window's checkBoxColor
                // ends up checked, reached by a message.
                Invoke(tb, "popupmenuSources_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[4]));
                Assert.True(main.Get<CheckBox>("checkBoxColor").Checked);
                Field<ToolStripMenuItem>(tb, "toolStripMenuItem17").PerformClick();
                // toolStripMenuItem17 reorders the sources so the order array starts with 6 and
                // then 4.
                Assert.Equal(new[] { 6, 4 }, main.Get<int[]>("arrayOrderVideoSources").Take(2));

                // Recording is started from the compact toolbar. After it closes, the main window
                // is shown with that recording still running: stop enabled, resolution list
                // disabled.
                Field<ToolStripButton>(tb, "btnRecord").PerformClick();
                Assert.Contains("RecordMP4", main.DriverLog);
                tb.Close();
                Assert.True(main.Form.Visible);
                Assert.True(main.Get<ToolStripButton>("toolStripButton9").Enabled);
                Assert.False(main.Get<ComboBox>("comboBoxScreenCameraResolutions").Enabled);
            }
        }

        [Fact]
        public void MenusShowAboutAndUpdatesOpenTheOrderPagesAndExit()
        {
            string site = "browser: https://www.vendor.example/screencamera/";
            // The order URL setting is the base that the browser output is checked against.
            using (MainWindow main = new MainWindow(s => s.s_Order_URL = "https://www.vendor.example/screencamera/order.asp"))
            {
                bool evaluation = false;
                // The evaluation label's visibility is read before the About form closes.
                Answer("FormAbout", f => { evaluation = Field<Label>(f, "labelEvaluation").Visible; f.Close(); });
                Click(main, "aboutToolStripMenuItem");
                Assert.True(evaluation);

                // The updates form's link handler is invoked with null arguments, then the form is
                // closed. The browser output must contain the order page.
                Answer("FormUpdates", f =>
                {
                    Invoke(f, "linkLabel1_LinkClicked", null, null);
                    f.Close();
                });
                Assert.Contains(site + "order.asp", StandardOutput(() => Click(main, "updatesToolStripMenuItem"), "browser"));
                Assert.Contains(site + "promo-9-90.asp", StandardOutput(() => Click(main, "purchaseLifetimeFor990ToolStripMenuItem"), "browser"));
                Assert.Contains(site + "order.asp", StandardOutput(() => Click(main, "buyNowToolStripMenuItem"), "browser"));

                // Exit disposes the form and releases the driver.
                Click(main, "exitToolStripMenuItem");
                Assert.True(main.Form.IsDisposed);
                Assert.Contains("ReleaseDriver()", main.DriverLog);
            }
        }
    }
}
