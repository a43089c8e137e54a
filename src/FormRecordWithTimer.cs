using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    /// <summary>
    /// Schedules the start of a recording. The callers read bok and bquitscheduledstartrecording,
    /// and take the delay and the hidden start from the settings written here.
    /// </summary>
    public partial class FormRecordWithTimer : Form
    {
        public bool bok = false;
        public bool bquitscheduledstartrecording = false;

        public FormRecordWithTimer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The countdown saves what is left of it into iSecondsBeforeStartingRecording, down to 0
        /// once it has run out, so the box starts at 1 at least.
        /// </summary>
        private void FormRecordWithTimer_Load(object sender, EventArgs e)
        {
            numericUpDownSeconds.Value = Math.Max(1, Properties.Settings.Default.iSecondsBeforeStartingRecording);
            checkBoxHidden.Checked = Properties.Settings.Default.bScheduleStartRecordingHidden;
            buttonQuitSchedule.Enabled = Properties.Settings.Default.bCronometerBackwardsOn;
        }

        /// <summary>
        /// The delay is written on every start, because the callers count down from the setting.
        /// </summary>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.iSecondsBeforeStartingRecording = (int)numericUpDownSeconds.Value;
            Properties.Settings.Default.bScheduleStartRecordingHidden = checkBoxHidden.Checked;
            Properties.Settings.Default.Save();
            bok = true;
            Close();
        }

        /// <summary>
        /// The callers only stop their countdown; the saved flag is cleared here so that it is
        /// not resumed when the toolbar or main window opens again.
        /// </summary>
        private void buttonQuitSchedule_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.bCronometerBackwardsOn = false;
            Properties.Settings.Default.Save();
            bquitscheduledstartrecording = true;
            bok = true;
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
