using System;
using System.IO;
using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    public partial class FormSplit : Form
    {
        /// <summary>
        /// PRG and CHR data of the loaded ROM. CHR is null for a ROM with CHR RAM and is then not
        /// written.
        /// </summary>
        byte[] _PRG;
        byte[] _CHR;
        /// <summary>
        /// Path of the loaded ROM; the parts are written beside it.
        /// </summary>
        string _FilePath;

        #region Constructor
        /// <summary>
        /// Offers the powers of two from 8 kB up to the larger of PRG and CHR as part sizes,
        /// as strings like "32 kB".
        /// </summary>
        public FormSplit(byte[] prg, byte[] chr, string filePath)
        {
            InitializeComponent();

            _PRG = prg;
            _CHR = chr;
            _FilePath = filePath;

            int largest = Math.Max(_PRG.Length, (_CHR != null) ? _CHR.Length : 0);

            for (int size = 8 * 1024; size <= largest; size *= 2)
            {
                comboBoxPartSize.Items.Add($"{size / 1024} kB");
            }
        }
        #endregion

        #region Split
        /// <summary>
        /// Writes PRG and CHR in consecutive parts of the chosen size as
        /// "&lt;name&gt;.prg.&lt;n&gt;.bin" and "&lt;name&gt;.chr.&lt;n&gt;.bin" beside the ROM,
        /// replacing any existing file of that name. A last part shorter than the size is
        /// written as it is.
        /// </summary>
        private void buttonSplit_Click(object sender, EventArgs e)
        {
            if (comboBoxPartSize.SelectedItem == null)
            {
                MessageBox.Show("Please select a part size!");
                return;
            }

            string sizeText = comboBoxPartSize.SelectedItem.ToString();
            int partSize = int.Parse(sizeText.Substring(0, sizeText.IndexOf(" kB"))) * 1024;

            WriteParts(_PRG, ".prg", partSize);
            if (_CHR != null)
            {
                WriteParts(_CHR, ".chr", partSize);
            }

            MessageBox.Show("ROM has successfully been split!");
        }

        private void WriteParts(byte[] data, string type, int partSize)
        {
            for (int offset = 0, n = 0; offset < data.Length; offset += partSize, n++)
            {
                byte[] part = new byte[Math.Min(partSize, data.Length - offset)];
                Buffer.BlockCopy(data, offset, part, 0, part.Length);
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_FilePath), Path.GetFileNameWithoutExtension(_FilePath) + type + "." + n + ".bin"), part);
            }
        }
        #endregion
    }
}
