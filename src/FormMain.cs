/*
 * Main window of the utility: loads a NES ROM file into an NESROM object, shows its header,
 * internal-header and checksum data in labels, and runs the split, patch, checksum-fix, save and
 * expand actions on it. Loading goes through buttonSelectROM_Click, which constructs NESROM from
 * the chosen path and, only for a loaded file with a valid header, calls SetLabelsAndButtons;
 * every action button is disabled until then, so their handlers can assume _ROM is set. Edits
 * change the in-memory bytes, rebuild SourceROM, wrap the old object in a new NESROM("", _ROM) and
 * refresh the labels. CRC32SavedFile holds the CRC32 at the last load or save, and
 * FormMain_FormClosing compares it with the current CRC32 to offer saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The currently loaded ROM. After a patch or checksum fix it is replaced by a new NESROM
        /// built from the previous instance, so other code must not keep an old reference to it.
        /// </summary>
        NESROM _ROM;
        /// <summary>
        /// CRC32 string of the ROM as last loaded or saved. It is set to null when a file has no
        /// valid header, which turns off the unsaved-changes prompt on closing.
        /// </summary>
        string CRC32SavedFile;

        #region Constructor
        public FormMain()
        {
            InitializeComponent();
        }
        #endregion

        #region Select ROM
        private void buttonSelectROM_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog
            {
                Filter = "NES/FC ROMs (*.nes)|*.nes|All Files (*.*)|*.*"
            };

            if(OFD.ShowDialog() == DialogResult.OK)
            {
                // A failed load is signalled by SourceROM being null rather than by an exception,
                // so that check has to come before any use of NESHeader.
                _ROM = new NESROM(OFD.FileName, null);

                if(_ROM.SourceROM == null)
                {
                    ResetLabelsAndButtons();
                    MessageBox.Show("Failed to load file!" + "\n\n" + "Only select valid ROM files.");
                    return;
                }

                // Headerless files are rejected: labels and buttons are reset, so no action can
                // run on such a ROM.
                if (_ROM.NESHeader.Valid)
                {
                    SetLabelsAndButtons();
                    CRC32SavedFile = _ROM.CRC32;
                }
                else
                {
                    ResetLabelsAndButtons();
                    CRC32SavedFile = null;
                    MessageBox.Show("No valid header found!" + "\n\n" + "Only use headered ROM files.");
                }
            }
        }
        #endregion

        #region Set and Reset labels and buttons
        private void SetLabelsAndButtons()
        {
            // Resetting first means fields that this header format lacks show "No information"
            // instead of values from a previously loaded ROM. It also disables the action buttons
            // again.
            ResetLabelsAndButtons();
            textBoxROMPath.Text = _ROM.FilePath;
            labelROMNameTitle.Text = Path.GetFileNameWithoutExtension(_ROM.FilePath);
            labelHeaderType.Text = _ROM.NESHeader.Format;

            // Below 1 MiB the size is shown in whole kB using integer division, so 40960 bytes
            // gives "40 kB". From 1 MiB upward it is shown as fractional MB, so 1572864 bytes
            // gives "1.5 MB".
            labelPRGSize.Text = (_ROM.NESHeader.PRGSize < (1024 * 1024)) ? $"{_ROM.NESHeader.PRGSize / 1024} kB" : $"{_ROM.NESHeader.PRGSize / (1024.0 * 1024.0)} MB";
            labelCHRSize.Text = (_ROM.NESHeader.CHRSize < (1024 * 1024)) ? $"{_ROM.NESHeader.CHRSize / 1024} kB" : $"{_ROM.NESHeader.CHRSize / (1024.0 * 1024.0)} MB";
            
            // Shown as the mapper number in brackets followed by its name, for example "[4] " plus
            // MapperString.
            labelMapperType.Text = $"[{_ROM.NESHeader.Mapper}] {_ROM.NESHeader.MapperString}";
            labelMirroringType.Text = _ROM.NESHeader.Mirroring;
            labelBatteryContained.Text = _ROM.NESHeader.Battery;
            labelTrainerContained.Text = _ROM.NESHeader.Trainer;
            labelCHRRAMSize.Text = (_ROM.NESHeader.CHRRAMSize < (1024 * 1024)) ? $"{_ROM.NESHeader.CHRRAMSize / 1024} kB" : $"{_ROM.NESHeader.CHRRAMSize / (1024.0 * 1024.0)} MB";
            
            labelCRC32Sum.Text = _ROM.CRC32;
            labelCRC32PRGSum.Text = _ROM.CRC32PRG;
            labelCRC32CHRSum.Text = _ROM.CRC32CHR;
            
            // PRG RAM, TV system and platform are only filled in for these two formats, and the
            // NES 2.0-only fields only for NES 2.0. Any other format keeps the "No information"
            // text set by the earlier reset.
            if(_ROM.NESHeader.Format == "iNES" || _ROM.NESHeader.Format == "NES 2.0")
            {
                labelPRGRAMSize.Text = (_ROM.NESHeader.PRGRAMSize < (1024 * 1024)) ? $"{_ROM.NESHeader.PRGRAMSize / 1024} kB" : $"{_ROM.NESHeader.PRGRAMSize / (1024.0 * 1024.0)} MB";
                labelTVSystemType.Text = _ROM.NESHeader.TVSystem;
                labelPlatfromType.Text = _ROM.NESHeader.Platform;
                
                if (_ROM.NESHeader.Format == "NES 2.0")
                {
                    labelPRGNVRAMSize.Text = (_ROM.NESHeader.PRGNVRAMSize < (1024 * 1024)) ? $"{ _ROM.NESHeader.PRGNVRAMSize / 1024} kB" : $"{_ROM.NESHeader.PRGNVRAMSize / (1024.0 * 1024.0)} MB";
                    labelCHRNVRAMSize.Text = (_ROM.NESHeader.CHRNVRAMSize < (1024 * 1024)) ? $"{_ROM.NESHeader.CHRNVRAMSize / 1024} kB" : $"{_ROM.NESHeader.CHRNVRAMSize / (1024.0 * 1024.0)} MB";
                    labelSubmapperType.Text = $"[{_ROM.NESHeader.Submapper}] {_ROM.NESHeader.SubmapperString}";
                    labelDefaultExpansionDeviceType.Text = _ROM.NESHeader.DefaultExpansionDevice;
                    labelMiscellaneousROMsCount.Text = $"{_ROM.NESHeader.MiscellaneousROMs} present";
                }
            }
            
            // The internal-header labels and the internal and calculated checksum labels are
            // filled only when that header is valid; otherwise they stay "No information" or "No
            // info" and the fix button stays disabled.
            if (_ROM.InternalHeader.Valid)
            {
                labelInternalTitleText.Text = _ROM.InternalHeader.Title;

                // -1 is the value that marks an unknown PRG size in the internal header.
                if(_ROM.InternalHeader.PRGSize == -1)
                {
                    labelInternalPRGSize.Text = "Unknown";
                }
                else
                {
                    labelInternalPRGSize.Text = $"{_ROM.InternalHeader.PRGSize} kB";
                }
                
                // -1 means unknown. A value of 128 is shown as "64 or 128 kB" because this code
                // treats it as ambiguous between those two sizes. Any other value is printed as
                // kB.
                if(_ROM.InternalHeader.CHRSize == -1)
                {
                    labelInternalCHRSize.Text = "Unknown";
                }
                else if(_ROM.InternalHeader.CHRSize == 128)
                {
                    labelInternalCHRSize.Text = "64 or 128 kB";
                }
                else
                {
                    labelInternalCHRSize.Text = $"{_ROM.InternalHeader.CHRSize} kB";
                }

                labelInternalCHRTypeValue.Text = _ROM.InternalHeader.CHRType;
                labelInternalMirroringType.Text = _ROM.InternalHeader.Mirroring;
                labelInternalMapperType.Text = _ROM.InternalHeader.Mapper;
                labelInternalLicenseeName.Text = _ROM.InternalHeader.Licensee;

                // Checksum byte arrays are shown as uppercase hex with the dashes removed, so the
                // bytes 0x12, 0xAB appear as "12AB".
                labelChecksumPRGInternalSum.Text = BitConverter.ToString(_ROM.InternalHeader.ChecksumPRG).Replace("-", string.Empty);
                labelChecksumCHRInternalSum.Text = BitConverter.ToString(_ROM.InternalHeader.ChecksumCHR).Replace("-", string.Empty);
                labelChecksumPRGCalculatedSum.Text = BitConverter.ToString(_ROM.CalculatedPRGChecksum).Replace("-", string.Empty);
                labelChecksumCHRCalculatedSum.Text = BitConverter.ToString(_ROM.CalculatedCHRChecksum).Replace("-", string.Empty);

                // only enable the fix checksum button if the checksums show a mismatching sum
                if(!_ROM.InternalHeader.ChecksumPRG.SequenceEqual(_ROM.CalculatedPRGChecksum) || 
                   !_ROM.InternalHeader.ChecksumCHR.SequenceEqual(_ROM.CalculatedCHRChecksum))
                {
                    buttonFixChecksum.Enabled = true;
                }
            }

            buttonSaveROM.Enabled = true;
            buttonSaveAs.Enabled = true;
            buttonSplitROM.Enabled = true;
            buttonSplitParts.Enabled = true;
            buttonApplyPatch.Enabled = true;
            // The expand button is enabled only when nflate.exe is present in the directory of the
            // entry assembly.
            if(File.Exists(Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "nflate.exe")))
            {
                buttonExpandROMs.Enabled = true;
            }
        }

        /// <summary>
        /// Puts every label back to its placeholder and disables every action button. The checksum
        /// and CRC32 labels get the shorter "No info" text. It is called on load failure and at the
        /// start of SetLabelsAndButtons.
        /// </summary>
        private void ResetLabelsAndButtons()
        {
            textBoxROMPath.Text = "Select a ROM File!";
            labelROMNameTitle.Text = "No information";
            labelHeaderType.Text = "No information";

            labelPRGSize.Text = "No information";
            labelCHRSize.Text = "No information";

            labelMapperType.Text = "No information";
            labelMirroringType.Text = "No information";
            labelBatteryContained.Text = "No information";
            labelTrainerContained.Text = "No information";
            labelPRGRAMSize.Text = "No information";
            labelTVSystemType.Text = "No information";
            labelPlatfromType.Text = "No information";

            labelPRGNVRAMSize.Text = "No information";
            labelCHRRAMSize.Text = "No information";
            labelCHRNVRAMSize.Text = "No information";
            labelSubmapperType.Text = "No information";
            labelDefaultExpansionDeviceType.Text = "No information";
            labelMiscellaneousROMsCount.Text = "No information";

            labelInternalTitleText.Text = "No information";
            labelInternalPRGSize.Text = "No information";
            labelInternalCHRSize.Text = "No information";
            labelInternalCHRTypeValue.Text = "No information";
            labelInternalMirroringType.Text = "No information";
            labelInternalMapperType.Text = "No information";
            labelInternalLicenseeName.Text = "No information";

            labelChecksumPRGInternalSum.Text = "No info";
            labelChecksumCHRInternalSum.Text = "No info";
            labelChecksumPRGCalculatedSum.Text = "No info";
            labelChecksumCHRCalculatedSum.Text = "No info";

            labelCRC32PRGSum.Text = "No info";
            labelCRC32CHRSum.Text = "No info";
            labelCRC32Sum.Text = "No info";

            buttonFixChecksum.Enabled = false;
            buttonSaveROM.Enabled = false;
            buttonSaveAs.Enabled = false;
            buttonSplitROM.Enabled = false;
            buttonSplitParts.Enabled = false;
            buttonApplyPatch.Enabled = false;
            buttonExpandROMs.Enabled = false;
        }
        #endregion

        #region Split ROM
        /// <summary>
        /// Writes each non-null section next to the loaded file as the file's base name plus a
        /// section suffix and ".bin", so "game.nes" gives "game.prg.bin" and "game.chr.bin".
        /// File.WriteAllBytes overwrites any existing files with those names.
        /// </summary>
        private void buttonSplitROM_Click(object sender, EventArgs e)
        {
            if (_ROM.Header != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".hdr" + ".bin"), _ROM.Header);
            }
            if (_ROM.Trainer != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".trn" + ".bin"), _ROM.Trainer);
            }
            if (_ROM.PRG != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".prg" + ".bin"), _ROM.PRG);
            }
            if (_ROM.CHR != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".chr" + ".bin"), _ROM.CHR);
            }
            if (_ROM.PC10Inst != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".pc10.inst" + ".bin"), _ROM.PC10Inst);
            }
            if (_ROM.PC10PROMData != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".pc10.data" + ".bin"), _ROM.PC10PROMData);
            }
            if (_ROM.PC10PROMCounterOut != null)
            {
                File.WriteAllBytes(Path.Combine(Path.GetDirectoryName(_ROM.FilePath), Path.GetFileNameWithoutExtension(_ROM.FilePath) + ".pc10.cout" + ".bin"), _ROM.PC10PROMCounterOut);
            }

            MessageBox.Show("ROM has successfully been split!");
        }
        private void buttonSplitParts_Click(object sender, EventArgs e)
        {
            // FormSplit receives the PRG and CHR arrays and the path. It is opened modeless, so
            // the main form stays usable while it is open.
            FormSplit formSplit = new FormSplit(_ROM.PRG, _ROM.CHR, _ROM.FilePath);

            formSplit.Show();
        }
        #endregion

        #region Apply Patches
        private void buttonApplyPatch_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog
            {
                Filter = "Patch File (*.ips;*.ups;*.bps;*.bdf;*.xdelta)|*.ips;*.ups;*.bps;*.bdf;*.xdelta"
            };

            if(OFD.ShowDialog() == DialogResult.OK)
            {
                // The patchers work on a copy, so SourceROM keeps the unpatched bytes if a patch
                // fails or returns null.
                byte[] patchedData = new byte[_ROM.SourceROM.Length];
                Buffer.BlockCopy(_ROM.SourceROM, 0, patchedData, 0, _ROM.SourceROM.Length);

                switch (Path.GetExtension(OFD.FileName).ToLowerInvariant())
                {
                    case ".ips":
                        {
                            patchedData = IPSPatch.Apply(patchedData, OFD.FileName);
                            break;
                        }
                    case ".ups":
                        {
                            // UPS and BPS receive the CRC32 of the whole file being patched,
                            // header included, while the other formats do not.
                            patchedData = UPSPatch.Apply(patchedData, BitConverter.ToString(new CRC32().ComputeHash(patchedData)).Replace("-", string.Empty), OFD.FileName);
                            break;
                        }
                    case ".bps":
                        {
                            patchedData = BPSPatch.Apply(patchedData, BitConverter.ToString(new CRC32().ComputeHash(patchedData)).Replace("-", string.Empty), OFD.FileName);
                            break;
                        }
                    case ".bdf":
                        {
                            patchedData = BDFPatch.Apply(patchedData, OFD.FileName);
                            break;
                        }
                    case ".xdelta":
                        {
                            patchedData = XDELTAPatch.Apply(patchedData, OFD.FileName);
                            break;
                        }
                }

                // A null result from a patcher means the patch could not be applied.
                if (patchedData != null)
                {
                    // SourceROM must be replaced before the new NESROM is built from the old
                    // instance, so that the rebuilt object holds the patched bytes. CRC32SavedFile
                    // is left unchanged, so closing without saving will prompt.
                    _ROM.SourceROM = patchedData;
                    _ROM = new NESROM("", _ROM);
                    SetLabelsAndButtons();
                    MessageBox.Show("ROM has successfully been patched!");
                }
                else
                {
                    MessageBox.Show("Could not apply patch! Please check if your patch is valid for your ROM.");
                }
            }
        }
        #endregion

        #region Fix Checksums
        /// <summary>
        /// Writes the calculated sums into PRG, rebuilds the ROM and loops until both stored sums
        /// match the calculated ones. The offsets count back from NESHeader.PRGSize, so PRG must be
        /// at least that long. On little-endian hosts each calculated sum is reversed before it is
        /// written.
        /// </summary>
        private void buttonFixChecksum_Click(object sender, EventArgs e)
        {
            bool foundError = false;

            // the checksums are stored at PRG size - 16 (PRG sum) and PRG size - 14 (CHR sum), followed by a complement byte at PRG size - 7

            while(!_ROM.InternalHeader.ChecksumPRG.SequenceEqual(_ROM.CalculatedPRGChecksum) || 
                  !_ROM.InternalHeader.ChecksumCHR.SequenceEqual(_ROM.CalculatedCHRChecksum))
            {
                if (!_ROM.InternalHeader.ChecksumPRG.SequenceEqual(_ROM.CalculatedPRGChecksum))
                {
                    byte[] corrected_sum = _ROM.CalculatedPRGChecksum;
                    if(BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(corrected_sum);
                    }
                    Buffer.BlockCopy(corrected_sum, 0, _ROM.PRG, _ROM.NESHeader.PRGSize - 16, corrected_sum.Length); // neccessary to fix checksums
                    foundError = true;
                }
                if (!_ROM.InternalHeader.ChecksumCHR.SequenceEqual(_ROM.CalculatedCHRChecksum))
                {
                    byte[] corrected_sum = _ROM.CalculatedCHRChecksum;
                    byte[] corrected_sum_final = new byte[] { 0x00 };
                    if (BitConverter.IsLittleEndian)
                    {
                        Array.Reverse(corrected_sum);
                    }
                    Buffer.BlockCopy(corrected_sum, 0, _ROM.PRG, _ROM.NESHeader.PRGSize - 14, corrected_sum.Length); // neccessary to fix checksums

                    // Adds the seven bytes from PRGSize-14 to PRGSize-8 with byte wraparound. This
                    // span includes the CHR sum just written.
                    for (int i = 14; i > 7; i--)
                    {
                        corrected_sum_final[0] += _ROM.PRG[_ROM.NESHeader.PRGSize - i];
                    }

                    // Negating makes the seven bytes plus this complement byte sum to 0 modulo
                    // 256; for example, a sum of 0x3C gives 0xC4.
                    corrected_sum_final[0] = (byte)(0x00 - corrected_sum_final[0]);

                    Buffer.BlockCopy(corrected_sum_final, 0, _ROM.PRG, _ROM.NESHeader.PRGSize - 7, 1); // neccessary to fix checksums
                    foundError = true;
                }
                if(foundError)
                {
                    // The edits so far were made only in _ROM.PRG, so SourceROM has to be rebuilt
                    // before the new NESROM recalculates the checksums that the loop condition
                    // checks.
                    GenerateSourceROM();
                    _ROM = new NESROM("", _ROM);
                    SetLabelsAndButtons();
                }
            }
        }
        #endregion

        #region Save ROM
        private void buttonSaveROM_Click(object sender, EventArgs e)
        {
            if (_ROM.SourceROM != null)
            {
                // Overwrites the file at FilePath with the in-memory bytes. Recording the CRC32
                // afterwards marks the current state as saved for the closing prompt.
                File.WriteAllBytes(_ROM.FilePath, _ROM.SourceROM);
                CRC32SavedFile = _ROM.CRC32;
                MessageBox.Show("ROM file has successfully been saved!");
            }
        }

        private void buttonSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog
            {
                InitialDirectory = Path.GetDirectoryName(Path.GetFullPath(_ROM.FilePath)),
                FileName = Path.GetFileName(_ROM.FilePath),
                DefaultExt = Path.GetExtension(_ROM.FilePath),
                Filter = "NES/FC ROMs (*.nes)|*.nes|All Files (*.*)|*.*"
            };

            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // FilePath is updated first so that later plain saves go to the new file.
                // SetLabelsAndButtons then shows the new path and name.
                _ROM.FilePath = SFD.FileName;
                File.WriteAllBytes(SFD.FileName, _ROM.SourceROM);
                CRC32SavedFile = _ROM.CRC32;
                MessageBox.Show("ROM file has successfully been saved to: " + SFD.FileName);
                SetLabelsAndButtons();
            }
        }
        #endregion

        #region Source ROM
        /// <summary>
        /// Joins the sections in the order header, trainer, PRG, CHR and the three PC10 parts,
        /// skipping null ones. This is the same order buttonSplitROM_Click writes them in. For
        /// example, a 16-byte header, 32768-byte PRG and 8192-byte CHR give 40976 bytes.
        /// </summary>
        private void GenerateSourceROM()
        {
            List<byte> Source = new List<byte>();

            if (_ROM.Header != null)
            {
                foreach (var headerByte in _ROM.Header)
                {
                    Source.Add(headerByte);
                }
            }

            if (_ROM.Trainer != null)
            {
                foreach (var trainerByte in _ROM.Trainer)
                {
                    Source.Add(trainerByte);
                }
            }

            if (_ROM.PRG != null)
            {
                foreach (var prgByte in _ROM.PRG)
                {
                    Source.Add(prgByte);
                }
            }

            if (_ROM.CHR != null)
            {
                foreach (var chrByte in _ROM.CHR)
                {
                    Source.Add(chrByte);
                }
            }

            if (_ROM.PC10Inst != null)
            {
                foreach (var PC10Inst in _ROM.PC10Inst)
                {
                    Source.Add(PC10Inst);
                }
            }

            if (_ROM.PC10PROMData != null)
            {
                foreach (var PC10PROMData in _ROM.PC10PROMData)
                {
                    Source.Add(PC10PROMData);
                }
            }

            if (_ROM.PC10PROMCounterOut != null)
            {
                foreach (var PC10PROMCounterOut in _ROM.PC10PROMCounterOut)
                {
                    Source.Add(PC10PROMCounterOut);
                }
            }

            _ROM.SourceROM = Source.ToArray();
        }
        #endregion

        private void buttonExpandROMs_Click(object sender, EventArgs e)
        {
            // FormExpand receives only the file path, not the in-memory ROM bytes.
            FormExpand formExpand = new FormExpand(_ROM.FilePath);

            formExpand.Show();
        }

        #region Manuals
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless help window.
            FormHelp helpScreen = new FormHelp();

            helpScreen.Show();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless about window.
            FormAbout aboutScreen = new FormAbout();

            aboutScreen.Show();
        }
        #endregion

        #region Prompt Save
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A prompt is shown only when a valid ROM was loaded and its current CRC32 differs
            // from the saved one, for example after a patch or checksum fix that has not been
            // saved. CRC32SavedFile is checked first, so _ROM is not used when nothing was loaded.
            if (CRC32SavedFile != null && _ROM.SourceROM != null && CRC32SavedFile != _ROM.CRC32)
            {
                DialogResult quickSave = MessageBox.Show("Do you want to save your progress before closing?", "Attention!", MessageBoxButtons.YesNoCancel);

                if (quickSave == DialogResult.Yes)
                {
                    // Reuses the Save button's handler, which writes to the current FilePath and
                    // then lets closing continue.
                    buttonSaveROM.PerformClick();
                    e.Cancel = false;
                }
                else if (quickSave == DialogResult.No)
                {
                    e.Cancel = false;
                }
                else if (quickSave == DialogResult.Cancel)
                {
                    // Cancel keeps the form open and the unsaved edits in memory.
                    e.Cancel = true;
                }
            }
        }
        #endregion

        #region Exit

        private void buttonExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this button also goes through the save
            // prompt.
            Close();
        }
        #endregion
    }
}
