/*
 * Drives FormMain's private handlers on small generated ROMs and checks the label texts, which
 * buttons are enabled and the files that get written. Each test works in its own TestHelper
 * folder, which Dispose releases. The integer that a handler call returns is compared with the
 * number each test expects.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Advanced_NES_ROM_Utility.Tests
{
    public class FormMainTests : IDisposable
    {
        readonly TestHelper helper = new TestHelper();

        public void Dispose()
        {
            helper.Dispose();
        }

        static string Text(FormMain form, string label)
        {
            return ((Control)TestHelper.Get(form, label)).Text;
        }

        [Fact]
        public void SelectROMFillsTheLabelsFromTheHeaderAndCRC32s()
        {
            // Header byte 6 of 0x43 sets bit 0 (vertical mirroring) and bit 1 (battery) and puts 4
            // in the mapper's low nibble, which the labels below show as Vertical, Yes and MMC3.
            FormMain form = TestHelper.Load(helper.Write("game.nes", TestHelper.ROM(TestHelper.Header(2, 1, 0x43), 32768, 8192)));

            Assert.Equal("game", Text(form, "labelROMNameTitle"));
            Assert.Equal("iNES", Text(form, "labelHeaderType"));
            Assert.Equal("32 kB", Text(form, "labelPRGSize"));
            Assert.Equal("8 kB", Text(form, "labelCHRSize"));
            Assert.Equal("[4] MMC3", Text(form, "labelMapperType"));
            Assert.Equal("Vertical", Text(form, "labelMirroringType"));
            Assert.Equal("Yes", Text(form, "labelBatteryContained"));
            Assert.Equal("No", Text(form, "labelTrainerContained"));
            Assert.Equal("0 kB", Text(form, "labelCHRRAMSize"));
            Assert.Equal("8 kB", Text(form, "labelPRGRAMSize"));
            Assert.Equal("NTSC", Text(form, "labelTVSystemType"));
            Assert.Equal("NES/Famicom", Text(form, "labelPlatfromType"));
            Assert.Equal("No information", Text(form, "labelSubmapperType"));
            Assert.Equal("No information", Text(form, "labelInternalTitleText"));
            Assert.Equal("107CDC0C", Text(form, "labelCRC32Sum"));
            Assert.Equal("2B5208E0", Text(form, "labelCRC32PRGSum"));
            Assert.Equal("5C37BE1F", Text(form, "labelCRC32CHRSum"));
            Assert.True(((Button)TestHelper.Get(form, "buttonApplyPatch")).Enabled);
            // No internal header is found here, as the "No information" title shows, so the
            // checksum button stays off while patching is allowed.
            Assert.False(((Button)TestHelper.Get(form, "buttonFixChecksum")).Enabled);
        }

        [Fact]
        public void SelectingAHeaderlessFileAfterAROMDisablesTheROMButtons()
        {
            // A fresh form with no ROM loaded, so the button states come only from the two
            // selections below.
            FormMain form = new FormMain();
            string[] buttons = { "buttonSaveROM", "buttonSaveAs", "buttonSplitROM", "buttonSplitParts", "buttonApplyPatch" };

            Assert.Equal(1, TestHelper.Click(form, "buttonSelectROM_Click", helper.Write("game.nes", TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192))));
            // Every button is enabled first, so the next step has to turn them all off again;
            // leaving them untouched would fail.
            Assert.All(buttons, button => Assert.True(((Button)TestHelper.Get(form, button)).Enabled));

            // the file dialog, then "No valid header found!"
            Assert.Equal(2, TestHelper.Click(form, "buttonSelectROM_Click", helper.Write("plain.bin", new byte[40960])));
            Assert.All(buttons, button => Assert.False(((Button)TestHelper.Get(form, button)).Enabled));
        }

        [Fact]
        public void SplitIntoSingleROMsWritesEachPresentPart()
        {
            // trainer and PlayChoice-10 parts around 32 kB PRG and 8 kB CHR
            byte[] data = TestHelper.ROM(TestHelper.Header(2, 1, 0x04, 0x02), 512 + 32768, 8192 + 8192 + 32);
            // Bit 2 of header byte 6 marks the 512-byte trainer and bit 1 of byte 7 marks the
            // PlayChoice-10 data; the final 32 bytes after the 8 kB INST-ROM are the two 16-byte
            // parts.
            FormMain form = TestHelper.Load(helper.Write("game.nes", data));

            Assert.Equal(1, TestHelper.Click(form, "buttonSplitROM_Click"));

            string[] parts = { "hdr", "trn", "prg", "chr", "pc10.inst", "pc10.data", "pc10.cout" };
            int[] sizes = { 16, 512, 32768, 8192, 8192, 16, 16 };
            // offset walks the file in the order of the parts, so each part must be the exact
            // slice that follows the one before it; pc10.inst, for example, starts at 16 + 512 +
            // 32768 + 8192 = 41488.
            int offset = 0;
            for (int i = 0; i < parts.Length; i++)
            {
                Assert.Equal(data.Skip(offset).Take(sizes[i]), File.ReadAllBytes(Path.Combine(helper.Folder, "game." + parts[i] + ".bin")));
                offset += sizes[i];
            }
        }

        [Fact]
        public void SaveWritesTheROMAndQuietsTheClosingPrompt()
        {
            string path = helper.Write("game.nes", TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192));
            FormMain form = TestHelper.Load(path);
            NESROM rom = (NESROM)TestHelper.Get(form, "_ROM");
            byte[] edited = (byte[])rom.SourceROM.Clone();
            // Byte 100 lies in PRG, past the 16-byte header, so the ROM in memory now differs from
            // the file on disk.
            edited[100] ^= 0xFF;
            rom.SourceROM = edited;
            // as Apply Patch rebuilds the ROM from the edited bytes
            TestHelper.Set(form, "_ROM", new NESROM("", rom));

            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // With unsaved changes the test expects one dialog on closing and a cancelled close.
            Assert.Equal(1, TestHelper.CloseDialogs(() => TestHelper.Call(form, "FormMain_FormClosing", form, closing)));
            Assert.True(closing.Cancel);

            Assert.Equal(1, TestHelper.Click(form, "buttonSaveROM_Click"));
            Assert.Equal(edited, File.ReadAllBytes(path));

            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // After saving, the file matches the ROM, so closing raises no dialog and goes ahead.
            Assert.Equal(0, TestHelper.CloseDialogs(() => TestHelper.Call(form, "FormMain_FormClosing", form, closing)));
            Assert.False(closing.Cancel);
        }

        [Fact]
        public void FixChecksumsWritesTheCalculatedSumsIntoTheInternalHeader()
        {
            byte[] data = TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192);
            // internal header 32 bytes before the end of PRG: title, zero sums, 32 kB PRG,
            // 8 kB CHR ROM, vertical NROM, maker 0x01, and a validation byte that makes it valid
            int start = 16 + 32768 - 32;
            // start is 32752, so these 26 bytes end 6 bytes before the end of PRG; bytes 0 to 15
            // hold the space-padded title and bytes 16 to 19 the PRG and CHR sums, which are left
            // zero.
            byte[] internalHeader = new byte[26];
            Encoding.ASCII.GetBytes("TEST GAME       ").CopyTo(internalHeader, 0);
            internalHeader[20] = 0x20;
            internalHeader[24] = 0x01;
            internalHeader[25] = 0xDF;
            internalHeader.CopyTo(data, start);
            FormMain form = TestHelper.Load(helper.Write("game.nes", data));

            Assert.Equal("TEST GAME", Text(form, "labelInternalTitleText"));
            Assert.Equal("32 kB", Text(form, "labelInternalPRGSize"));
            Assert.Equal("8 kB", Text(form, "labelInternalCHRSize"));
            Assert.Equal("NROM", Text(form, "labelInternalMapperType"));
            Assert.Equal("0000", Text(form, "labelChecksumPRGInternalSum"));
            Assert.True(((Button)TestHelper.Get(form, "buttonFixChecksum")).Enabled);

            Assert.Equal(0, TestHelper.Click(form, "buttonFixChecksum_Click"));

            NESROM rom = (NESROM)TestHelper.Get(form, "_ROM");
            // The CHR sum is the 16-bit total of every CHR byte, stored high byte first at start +
            // 18; the CHR bytes do not change, so the original data can be used.
            int chrSum = data.Skip(16 + 32768).Sum(b => b) & 0xFFFF;
            Assert.Equal(new[] { (byte)(chrSum >> 8), (byte)chrSum }, rom.SourceROM.Skip(start + 18).Take(2));
            // The PRG sum is the total of all PRG bytes minus its own two bytes, masked to 16 bits
            // after the subtraction because & binds more loosely than -. It includes the CHR sum
            // bytes just written, so it is read from the updated ROM.
            int prgSum = rom.SourceROM.Skip(16).Take(32768).Sum(b => b) - rom.SourceROM[start + 16] - rom.SourceROM[start + 17] & 0xFFFF;
            Assert.Equal(new[] { (byte)(prgSum >> 8), (byte)prgSum }, rom.SourceROM.Skip(start + 16).Take(2));
            Assert.True(rom.InternalHeader.Valid);
            Assert.Equal(Text(form, "labelChecksumPRGCalculatedSum"), Text(form, "labelChecksumPRGInternalSum"));
            Assert.Equal(Text(form, "labelChecksumCHRCalculatedSum"), Text(form, "labelChecksumCHRInternalSum"));
            // The header stays valid, the label pairs agree and the button turns off once there is
            // nothing left to correct.
            Assert.False(((Button)TestHelper.Get(form, "buttonFixChecksum")).Enabled);
        }
    }
}
