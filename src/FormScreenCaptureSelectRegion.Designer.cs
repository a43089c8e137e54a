namespace ScreenCamera
{
    partial class FormScreenCaptureSelectRegion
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
            this.SuspendLayout();
            // 
            // FormScreenCaptureSelectRegion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormScreenCaptureSelectRegion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select a region";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormScreenCaptureSelectRegion_FormClosed);
            this.Load += new System.EventHandler(this.FormScreenCaptureSelectRegion_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormScreenCaptureSelectRegion_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormScreenCaptureSelectRegion_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormScreenCaptureSelectRegion_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormScreenCaptureSelectRegion_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormScreenCaptureSelectRegion_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
