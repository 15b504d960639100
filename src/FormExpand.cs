using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    public partial class FormExpand : Form
    {
        /// <summary>
        /// Path of the ROM file that nflate.exe reads; the expanded ROM is written beside it.
        /// </summary>
        string _FilePath;

        #region Constructor
        public FormExpand(string filePath)
        {
            InitializeComponent();

            _FilePath = filePath;
        }
        #endregion

        #region Expand
        /// <summary>
        /// Runs nflate.exe from the folder of the running executable on the ROM file, writing
        /// "&lt;name&gt;.expanded.nes" beside it, with the chosen PRG and CHR sizes in kB. The
        /// sizes are the strings like "256 kB" in the combo boxes.
        /// </summary>
        private void buttonExpand_Click(object sender, EventArgs e)
        {
            if (comboBoxPRGSize.SelectedItem == null || comboBoxCHRSize.SelectedItem == null)
            {
                MessageBox.Show("Please select both a new PRG and a new CHR size!");
                return;
            }

            string prgText = comboBoxPRGSize.SelectedItem.ToString();
            string chrText = comboBoxCHRSize.SelectedItem.ToString();
            int prgSize = int.Parse(prgText.Substring(0, prgText.IndexOf(" kB")));
            int chrSize = int.Parse(chrText.Substring(0, chrText.IndexOf(" kB")));
            string outputPath = Path.Combine(Path.GetDirectoryName(_FilePath), Path.GetFileNameWithoutExtension(_FilePath) + ".expanded.nes");

            ProcessStartInfo startInfo = new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "nflate.exe"), $"\"{_FilePath}\" \"{outputPath}\" {prgSize} {chrSize}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };

            using (Process nflate = Process.Start(startInfo))
            {
                string output = nflate.StandardOutput.ReadToEnd() + nflate.StandardError.ReadToEnd();
                nflate.WaitForExit();

                if (nflate.ExitCode == 0)
                {
                    MessageBox.Show("ROM has successfully been expanded to: " + outputPath);
                }
                else
                {
                    MessageBox.Show("Could not expand ROM!" + "\n\n" + output);
                }
            }
        }
        #endregion
    }
}
