namespace ScreenCamera
{
    partial class FormWebcamToolbar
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
            this.groupBoxPosition = new System.Windows.Forms.GroupBox();
            this.radioButtonPosition0 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition2 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition4 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition5 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition6 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition7 = new System.Windows.Forms.RadioButton();
            this.radioButtonPosition8 = new System.Windows.Forms.RadioButton();
            this.groupBoxSize = new System.Windows.Forms.GroupBox();
            this.radioButtonSize0 = new System.Windows.Forms.RadioButton();
            this.radioButtonSize1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSize2 = new System.Windows.Forms.RadioButton();
            this.checkBoxInvertH = new System.Windows.Forms.CheckBox();
            this.checkBoxInvertV = new System.Windows.Forms.CheckBox();
            this.groupBoxPosition.SuspendLayout();
            this.groupBoxSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPosition
            // 
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition0);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition1);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition2);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition3);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition4);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition5);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition6);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition7);
            this.groupBoxPosition.Controls.Add(this.radioButtonPosition8);
            this.groupBoxPosition.Location = new System.Drawing.Point(6, 4);
            this.groupBoxPosition.Name = "groupBoxPosition";
            this.groupBoxPosition.Size = new System.Drawing.Size(106, 112);
            this.groupBoxPosition.TabIndex = 0;
            this.groupBoxPosition.TabStop = false;
            this.groupBoxPosition.Text = "Position";
            // 
            // radioButtonPosition0
            // 
            this.radioButtonPosition0.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition0.Location = new System.Drawing.Point(8, 18);
            this.radioButtonPosition0.Name = "radioButtonPosition0";
            this.radioButtonPosition0.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition0.TabIndex = 0;
            this.radioButtonPosition0.Tag = 0;
            this.radioButtonPosition0.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition1
            // 
            this.radioButtonPosition1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition1.Location = new System.Drawing.Point(38, 18);
            this.radioButtonPosition1.Name = "radioButtonPosition1";
            this.radioButtonPosition1.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition1.TabIndex = 1;
            this.radioButtonPosition1.Tag = 1;
            this.radioButtonPosition1.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition2
            // 
            this.radioButtonPosition2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition2.Location = new System.Drawing.Point(68, 18);
            this.radioButtonPosition2.Name = "radioButtonPosition2";
            this.radioButtonPosition2.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition2.TabIndex = 2;
            this.radioButtonPosition2.Tag = 2;
            this.radioButtonPosition2.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition3
            // 
            this.radioButtonPosition3.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition3.Location = new System.Drawing.Point(8, 48);
            this.radioButtonPosition3.Name = "radioButtonPosition3";
            this.radioButtonPosition3.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition3.TabIndex = 3;
            this.radioButtonPosition3.Tag = 3;
            this.radioButtonPosition3.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition4
            // 
            this.radioButtonPosition4.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition4.Location = new System.Drawing.Point(38, 48);
            this.radioButtonPosition4.Name = "radioButtonPosition4";
            this.radioButtonPosition4.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition4.TabIndex = 4;
            this.radioButtonPosition4.Tag = 4;
            this.radioButtonPosition4.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition5
            // 
            this.radioButtonPosition5.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition5.Location = new System.Drawing.Point(68, 48);
            this.radioButtonPosition5.Name = "radioButtonPosition5";
            this.radioButtonPosition5.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition5.TabIndex = 5;
            this.radioButtonPosition5.Tag = 5;
            this.radioButtonPosition5.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition6
            // 
            this.radioButtonPosition6.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition6.Location = new System.Drawing.Point(8, 78);
            this.radioButtonPosition6.Name = "radioButtonPosition6";
            this.radioButtonPosition6.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition6.TabIndex = 6;
            this.radioButtonPosition6.Tag = 6;
            this.radioButtonPosition6.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition7
            // 
            this.radioButtonPosition7.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition7.Location = new System.Drawing.Point(38, 78);
            this.radioButtonPosition7.Name = "radioButtonPosition7";
            this.radioButtonPosition7.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition7.TabIndex = 7;
            this.radioButtonPosition7.Tag = 7;
            this.radioButtonPosition7.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // radioButtonPosition8
            // 
            this.radioButtonPosition8.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonPosition8.Location = new System.Drawing.Point(68, 78);
            this.radioButtonPosition8.Name = "radioButtonPosition8";
            this.radioButtonPosition8.Size = new System.Drawing.Size(26, 26);
            this.radioButtonPosition8.TabIndex = 8;
            this.radioButtonPosition8.Tag = 8;
            this.radioButtonPosition8.Click += new System.EventHandler(this.radioButtonPosition_Click);
            // 
            // groupBoxSize
            // 
            this.groupBoxSize.Controls.Add(this.radioButtonSize0);
            this.groupBoxSize.Controls.Add(this.radioButtonSize1);
            this.groupBoxSize.Controls.Add(this.radioButtonSize2);
            this.groupBoxSize.Location = new System.Drawing.Point(118, 4);
            this.groupBoxSize.Name = "groupBoxSize";
            this.groupBoxSize.Size = new System.Drawing.Size(76, 112);
            this.groupBoxSize.TabIndex = 1;
            this.groupBoxSize.TabStop = false;
            this.groupBoxSize.Text = "Size";
            // 
            // radioButtonSize0
            // 
            this.radioButtonSize0.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSize0.Location = new System.Drawing.Point(8, 18);
            this.radioButtonSize0.Name = "radioButtonSize0";
            this.radioButtonSize0.Size = new System.Drawing.Size(60, 26);
            this.radioButtonSize0.TabIndex = 0;
            this.radioButtonSize0.Tag = 0;
            this.radioButtonSize0.Text = "1/4";
            this.radioButtonSize0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSize0.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // radioButtonSize1
            // 
            this.radioButtonSize1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSize1.Location = new System.Drawing.Point(8, 48);
            this.radioButtonSize1.Name = "radioButtonSize1";
            this.radioButtonSize1.Size = new System.Drawing.Size(60, 26);
            this.radioButtonSize1.TabIndex = 1;
            this.radioButtonSize1.Tag = 1;
            this.radioButtonSize1.Text = "1/3";
            this.radioButtonSize1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSize1.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // radioButtonSize2
            // 
            this.radioButtonSize2.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonSize2.Location = new System.Drawing.Point(8, 78);
            this.radioButtonSize2.Name = "radioButtonSize2";
            this.radioButtonSize2.Size = new System.Drawing.Size(60, 26);
            this.radioButtonSize2.TabIndex = 2;
            this.radioButtonSize2.Tag = 2;
            this.radioButtonSize2.Text = "Full";
            this.radioButtonSize2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSize2.Click += new System.EventHandler(this.radioButtonSize_Click);
            // 
            // checkBoxInvertH
            // 
            this.checkBoxInvertH.AutoSize = true;
            this.checkBoxInvertH.Location = new System.Drawing.Point(10, 122);
            this.checkBoxInvertH.Name = "checkBoxInvertH";
            this.checkBoxInvertH.TabIndex = 2;
            this.checkBoxInvertH.Text = "Flip horizontally";
            this.checkBoxInvertH.Click += new System.EventHandler(this.checkBoxInvertH_Click);
            // 
            // checkBoxInvertV
            // 
            this.checkBoxInvertV.AutoSize = true;
            this.checkBoxInvertV.Location = new System.Drawing.Point(10, 146);
            this.checkBoxInvertV.Name = "checkBoxInvertV";
            this.checkBoxInvertV.TabIndex = 3;
            this.checkBoxInvertV.Text = "Flip vertically";
            this.checkBoxInvertV.Click += new System.EventHandler(this.checkBoxInvertV_Click);
            // 
            // FormWebcamToolbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 172);
            this.Controls.Add(this.groupBoxPosition);
            this.Controls.Add(this.groupBoxSize);
            this.Controls.Add(this.checkBoxInvertH);
            this.Controls.Add(this.checkBoxInvertV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormWebcamToolbar";
            this.Text = "Webcam";
            this.Load += new System.EventHandler(this.FormWebcamToolbar_Load);
            this.groupBoxPosition.ResumeLayout(false);
            this.groupBoxSize.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPosition;
        private System.Windows.Forms.RadioButton radioButtonPosition0;
        private System.Windows.Forms.RadioButton radioButtonPosition1;
        private System.Windows.Forms.RadioButton radioButtonPosition2;
        private System.Windows.Forms.RadioButton radioButtonPosition3;
        private System.Windows.Forms.RadioButton radioButtonPosition4;
        private System.Windows.Forms.RadioButton radioButtonPosition5;
        private System.Windows.Forms.RadioButton radioButtonPosition6;
        private System.Windows.Forms.RadioButton radioButtonPosition7;
        private System.Windows.Forms.RadioButton radioButtonPosition8;
        private System.Windows.Forms.GroupBox groupBoxSize;
        private System.Windows.Forms.RadioButton radioButtonSize0;
        private System.Windows.Forms.RadioButton radioButtonSize1;
        private System.Windows.Forms.RadioButton radioButtonSize2;
        private System.Windows.Forms.CheckBox checkBoxInvertH;
        private System.Windows.Forms.CheckBox checkBoxInvertV;
    }
}
