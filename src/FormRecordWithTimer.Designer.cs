namespace ScreenCamera
{
    partial class FormRecordWithTimer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownSeconds = new System.Windows.Forms.NumericUpDown();
            this.checkBoxHidden = new System.Windows.Forms.CheckBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.buttonQuitSchedule = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Start recording in (seconds):";
            // 
            // numericUpDownSeconds
            // 
            this.numericUpDownSeconds.Location = new System.Drawing.Point(200, 12);
            this.numericUpDownSeconds.Maximum = new decimal(new int[] { 86400, 0, 0, 0});
            this.numericUpDownSeconds.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDownSeconds.Name = "numericUpDownSeconds";
            this.numericUpDownSeconds.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownSeconds.TabIndex = 1;
            this.numericUpDownSeconds.Value = new decimal(new int[] { 10, 0, 0, 0});
            // 
            // checkBoxHidden
            // 
            this.checkBoxHidden.AutoSize = true;
            this.checkBoxHidden.Location = new System.Drawing.Point(14, 44);
            this.checkBoxHidden.Name = "checkBoxHidden";
            this.checkBoxHidden.TabIndex = 2;
            this.checkBoxHidden.Text = "Hide in the system tray when recording starts";
            // 
            // buttonStart
            // 
            this.buttonStart.Location = new System.Drawing.Point(12, 76);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(84, 28);
            this.buttonStart.TabIndex = 3;
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // buttonQuitSchedule
            // 
            this.buttonQuitSchedule.Location = new System.Drawing.Point(102, 76);
            this.buttonQuitSchedule.Name = "buttonQuitSchedule";
            this.buttonQuitSchedule.Size = new System.Drawing.Size(110, 28);
            this.buttonQuitSchedule.TabIndex = 4;
            this.buttonQuitSchedule.Text = "Cancel schedule";
            this.buttonQuitSchedule.Click += new System.EventHandler(this.buttonQuitSchedule_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(218, 76);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 28);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormRecordWithTimer
            // 
            this.AcceptButton = this.buttonStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(300, 116);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownSeconds);
            this.Controls.Add(this.checkBoxHidden);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.buttonQuitSchedule);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRecordWithTimer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Record on a timer";
            this.Load += new System.EventHandler(this.FormRecordWithTimer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownSeconds;
        private System.Windows.Forms.CheckBox checkBoxHidden;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.Button buttonQuitSchedule;
        private System.Windows.Forms.Button buttonClose;
    }
}
