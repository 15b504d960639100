namespace Advanced_NES_ROM_Utility
{
    partial class FormHelp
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
            this.textBoxHelp = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxHelp
            // 
            this.textBoxHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHelp.Location = new System.Drawing.Point(0, 0);
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.Name = "textBoxHelp";
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxHelp.Size = new System.Drawing.Size(484, 461);
            this.textBoxHelp.TabIndex = 0;
            this.textBoxHelp.TabStop = false;
            this.textBoxHelp.Text =
                "Select ROM File: Opens a ROM file (*.nes) and shows its iNES / NES 2.0 header, the internal Nintendo header " +
                "and the checksums. Files without a valid header are refused. The other buttons are enabled once a ROM has loaded.\r\n\r\n" +
                "Split into single ROMs: Writes each part of the ROM that is present beside the ROM file, replacing files of " +
                "the same name (<name> is the ROM file's name without extension): <name>.hdr.bin (header), <name>.trn.bin " +
                "(trainer), <name>.prg.bin, <name>.chr.bin and, for PlayChoice-10 ROMs, <name>.pc10.inst.bin, " +
                "<name>.pc10.data.bin and <name>.pc10.cout.bin.\r\n\r\n" +
                "Split into equal parts: Opens a window to choose a part size (8 kB up to the size of the larger of PRG and CHR). " +
                "\"Split\" writes PRG and CHR in parts of that size beside the ROM file as <name>.prg.<n>.bin and " +
                "<name>.chr.<n>.bin, counting n from 0. A ROM with CHR RAM gets PRG parts only.\r\n\r\n" +
                "Apply Patch: Applies an IPS, UPS, BPS, BDF or xdelta patch to the loaded ROM. The change is kept in memory " +
                "until you save. A patch that fails leaves the ROM unchanged.\r\n\r\n" +
                "Fix Checksum(s): Enabled only when the PRG or CHR checksum stored in the internal Nintendo header differs " +
                "from the calculated one. Writes the calculated checksums into the internal header at the end of PRG. The " +
                "change is kept in memory until you save.\r\n\r\n" +
                "Save: Overwrites the ROM file with the loaded ROM, including patches and fixed checksums.\r\n\r\n" +
                "Save As: Asks for a file name and writes the loaded ROM there. Later saves go to that file.\r\n\r\n" +
                "Expand ROM: Enabled only when nflate.exe sits beside this program. Opens a window to choose a new PRG size " +
                "(16 kB to 2048 kB) and a new CHR size (8 kB to 1024 kB). \"Expand\" runs nflate.exe on the ROM file as saved " +
                "on disk and writes <name>.expanded.nes beside it; the loaded ROM stays unchanged.\r\n\r\n" +
                "Help: Shows this manual.\r\n\r\n" +
                "About: Shows the program's name and version.\r\n\r\n" +
                "Exit: Closes the program. If the loaded ROM has changed since it was loaded or saved, it asks whether to " +
                "save first: Yes saves to the ROM file, No closes without saving, Cancel keeps the program open.";
            // 
            // FormHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.textBoxHelp);
            this.Name = "FormHelp";
            this.Text = "Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxHelp;
    }
}
