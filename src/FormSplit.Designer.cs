namespace Advanced_NES_ROM_Utility
{
    partial class FormSplit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelPartSize = new System.Windows.Forms.Label();
            this.comboBoxPartSize = new System.Windows.Forms.ComboBox();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPartSize
            // 
            this.labelPartSize.AutoSize = true;
            this.labelPartSize.Location = new System.Drawing.Point(12, 15);
            this.labelPartSize.Name = "labelPartSize";
            this.labelPartSize.Size = new System.Drawing.Size(50, 13);
            this.labelPartSize.TabIndex = 0;
            this.labelPartSize.Text = "Part size";
            // 
            // comboBoxPartSize
            // 
            this.comboBoxPartSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPartSize.FormattingEnabled = true;
            this.comboBoxPartSize.Location = new System.Drawing.Point(80, 12);
            this.comboBoxPartSize.Name = "comboBoxPartSize";
            this.comboBoxPartSize.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPartSize.TabIndex = 1;
            // 
            // buttonSplit
            // 
            this.buttonSplit.Location = new System.Drawing.Point(12, 42);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(189, 23);
            this.buttonSplit.TabIndex = 2;
            this.buttonSplit.Text = "Split";
            this.buttonSplit.UseVisualStyleBackColor = true;
            this.buttonSplit.Click += new System.EventHandler(this.buttonSplit_Click);
            // 
            // FormSplit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(213, 77);
            this.Controls.Add(this.buttonSplit);
            this.Controls.Add(this.comboBoxPartSize);
            this.Controls.Add(this.labelPartSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormSplit";
            this.Text = "Split into equal parts";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPartSize;
        private System.Windows.Forms.ComboBox comboBoxPartSize;
        private System.Windows.Forms.Button buttonSplit;
    }
}
