namespace ScreenCamera
{
    partial class FormFreezeScreenAndDrawOver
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
            // FormFreezeScreenAndDrawOver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FormFreezeScreenAndDrawOver";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Draw";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFreezeScreenAndDrawOver_FormClosed);
            this.Load += new System.EventHandler(this.FormFreezeScreenAndDrawOver_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormFreezeScreenAndDrawOver_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFreezeScreenAndDrawOver_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormFreezeScreenAndDrawOver_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormFreezeScreenAndDrawOver_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormFreezeScreenAndDrawOver_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
