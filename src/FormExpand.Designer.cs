namespace Advanced_NES_ROM_Utility
{
    partial class FormExpand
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
            this.labelPRGSize = new System.Windows.Forms.Label();
            this.comboBoxPRGSize = new System.Windows.Forms.ComboBox();
            this.labelCHRSize = new System.Windows.Forms.Label();
            this.comboBoxCHRSize = new System.Windows.Forms.ComboBox();
            this.buttonExpand = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPRGSize
            // 
            this.labelPRGSize.AutoSize = true;
            this.labelPRGSize.Location = new System.Drawing.Point(12, 15);
            this.labelPRGSize.Name = "labelPRGSize";
            this.labelPRGSize.Size = new System.Drawing.Size(76, 13);
            this.labelPRGSize.TabIndex = 0;
            this.labelPRGSize.Text = "New PRG size";
            // 
            // comboBoxPRGSize
            // 
            this.comboBoxPRGSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPRGSize.FormattingEnabled = true;
            this.comboBoxPRGSize.Items.AddRange(new object[] {
            "16 kB",
            "32 kB",
            "64 kB",
            "128 kB",
            "256 kB",
            "512 kB",
            "1024 kB",
            "2048 kB"});
            this.comboBoxPRGSize.Location = new System.Drawing.Point(100, 12);
            this.comboBoxPRGSize.Name = "comboBoxPRGSize";
            this.comboBoxPRGSize.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPRGSize.TabIndex = 1;
            // 
            // labelCHRSize
            // 
            this.labelCHRSize.AutoSize = true;
            this.labelCHRSize.Location = new System.Drawing.Point(12, 42);
            this.labelCHRSize.Name = "labelCHRSize";
            this.labelCHRSize.Size = new System.Drawing.Size(76, 13);
            this.labelCHRSize.TabIndex = 2;
            this.labelCHRSize.Text = "New CHR size";
            // 
            // comboBoxCHRSize
            // 
            this.comboBoxCHRSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCHRSize.FormattingEnabled = true;
            this.comboBoxCHRSize.Items.AddRange(new object[] {
            "8 kB",
            "16 kB",
            "32 kB",
            "64 kB",
            "128 kB",
            "256 kB",
            "512 kB",
            "1024 kB"});
            this.comboBoxCHRSize.Location = new System.Drawing.Point(100, 39);
            this.comboBoxCHRSize.Name = "comboBoxCHRSize";
            this.comboBoxCHRSize.Size = new System.Drawing.Size(121, 21);
            this.comboBoxCHRSize.TabIndex = 3;
            // 
            // buttonExpand
            // 
            this.buttonExpand.Location = new System.Drawing.Point(12, 69);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Size = new System.Drawing.Size(209, 23);
            this.buttonExpand.TabIndex = 4;
            this.buttonExpand.Text = "Expand";
            this.buttonExpand.UseVisualStyleBackColor = true;
            this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            // 
            // FormExpand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 104);
            this.Controls.Add(this.buttonExpand);
            this.Controls.Add(this.comboBoxCHRSize);
            this.Controls.Add(this.labelCHRSize);
            this.Controls.Add(this.comboBoxPRGSize);
            this.Controls.Add(this.labelPRGSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormExpand";
            this.Text = "Expand ROM";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelPRGSize;
        private System.Windows.Forms.ComboBox comboBoxPRGSize;
        private System.Windows.Forms.Label labelCHRSize;
        private System.Windows.Forms.ComboBox comboBoxCHRSize;
        private System.Windows.Forms.Button buttonExpand;
    }
}
