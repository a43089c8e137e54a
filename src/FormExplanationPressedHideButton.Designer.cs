namespace ScreenCamera
{
    partial class FormExplanationPressedHideButton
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
            this.labelExplanation = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelExplanation
            // 
            this.labelExplanation.Location = new System.Drawing.Point(12, 12);
            this.labelExplanation.Name = "labelExplanation";
            this.labelExplanation.Size = new System.Drawing.Size(336, 72);
            this.labelExplanation.TabIndex = 0;
            this.labelExplanation.Text = "ScreenCamera is now hidden in the system tray and any recording goes on. Click the ScreenCamera icon in the tray to bring the window back.";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(272, 92);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(76, 28);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormExplanationPressedHideButton
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 132);
            this.Controls.Add(this.labelExplanation);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormExplanationPressedHideButton";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hide";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormExplanationPressedHideButton_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelExplanation;
        private System.Windows.Forms.Button buttonOK;
    }
}
