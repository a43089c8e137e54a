namespace ScreenCamera
{
    partial class FormEnterTextForDrawing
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
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxFont = new System.Windows.Forms.ComboBox();
            this.numericUpDownSize = new System.Windows.Forms.NumericUpDown();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(12, 12);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(336, 20);
            this.textBoxText.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 46);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Font and size:";
            // 
            // comboBoxFont
            // 
            this.comboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFont.Location = new System.Drawing.Point(100, 42);
            this.comboBoxFont.Name = "comboBoxFont";
            this.comboBoxFont.Size = new System.Drawing.Size(182, 21);
            this.comboBoxFont.TabIndex = 2;
            // 
            // numericUpDownSize
            // 
            this.numericUpDownSize.Location = new System.Drawing.Point(288, 42);
            this.numericUpDownSize.Maximum = new decimal(new int[] { 200, 0, 0, 0});
            this.numericUpDownSize.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.numericUpDownSize.Name = "numericUpDownSize";
            this.numericUpDownSize.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownSize.TabIndex = 3;
            this.numericUpDownSize.Value = new decimal(new int[] { 16, 0, 0, 0});
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLeft.Image = global::ScreenCamera.Properties.Resources.text_align_left_24;
            this.radioButtonLeft.Location = new System.Drawing.Point(12, 72);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(80, 30);
            this.radioButtonLeft.TabIndex = 4;
            this.radioButtonLeft.Text = "Left";
            this.radioButtonLeft.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radioButtonCenter
            // 
            this.radioButtonCenter.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonCenter.Image = global::ScreenCamera.Properties.Resources.text_align_center_24;
            this.radioButtonCenter.Location = new System.Drawing.Point(96, 72);
            this.radioButtonCenter.Name = "radioButtonCenter";
            this.radioButtonCenter.Size = new System.Drawing.Size(80, 30);
            this.radioButtonCenter.TabIndex = 5;
            this.radioButtonCenter.Text = "Centre";
            this.radioButtonCenter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRight.Image = global::ScreenCamera.Properties.Resources.text_align_right_24;
            this.radioButtonRight.Location = new System.Drawing.Point(180, 72);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(80, 30);
            this.radioButtonRight.TabIndex = 6;
            this.radioButtonRight.Text = "Right";
            this.radioButtonRight.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(188, 116);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(76, 28);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(272, 116);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(76, 28);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormEnterTextForDrawing
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(360, 156);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxFont);
            this.Controls.Add(this.numericUpDownSize);
            this.Controls.Add(this.radioButtonLeft);
            this.Controls.Add(this.radioButtonCenter);
            this.Controls.Add(this.radioButtonRight);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnterTextForDrawing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Text";
            this.Load += new System.EventHandler(this.FormEnterTextForDrawing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFont;
        private System.Windows.Forms.NumericUpDown numericUpDownSize;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private System.Windows.Forms.RadioButton radioButtonCenter;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
