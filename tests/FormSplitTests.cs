/*
 * Builds FormSplit from a loaded NESROM's PRG, CHR and path, picks a part size in its combo box
 * and clicks Split, then reads the numbered .bin parts that are written beside the ROM.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Advanced_NES_ROM_Utility.Tests
{
    public class FormSplitTests : IDisposable
    {
        readonly TestHelper helper = new TestHelper();

        public void Dispose()
        {
            helper.Dispose();
        }

        static int Split(NESROM rom, string size)
        {
            FormSplit form = new FormSplit(rom.PRG, rom.CHR, rom.FilePath);
            ((ComboBox)TestHelper.Get(form, "comboBoxPartSize")).SelectedItem = size;
            return TestHelper.Click(form, "buttonSplit_Click");
        }

        byte[] Part(string name)
        {
            return File.ReadAllBytes(Path.Combine(helper.Folder, name));
        }

        [Fact]
        public void SplitWritesPRGAndCHRInPartsOfTheChosenSize()
        {
            // A header of 8 x 16 kB PRG and 4 x 8 kB CHR gives 128 kB and 32 kB.
            NESROM rom = new NESROM(helper.Write("game.nes", TestHelper.ROM(TestHelper.Header(8, 4), 131072, 32768)), null);

            Assert.Equal(1, Split(rom, "32 kB"));

            // Parts are numbered from 0, and joined in order the four 32 kB parts must rebuild PRG
            // exactly, while all 32 kB of CHR fits in one part.
            Assert.Equal(rom.PRG, Enumerable.Range(0, 4).SelectMany(n => Part($"game.prg.{n}.bin")));
            Assert.Equal(32768, Part("game.prg.3.bin").Length);
            Assert.Equal(rom.CHR, Part("game.chr.0.bin"));
            Assert.False(File.Exists(Path.Combine(helper.Folder, "game.prg.4.bin")));
            Assert.False(File.Exists(Path.Combine(helper.Folder, "game.chr.1.bin")));
        }

        [Fact]
        public void SplitWithCHRRAMOrNoSizeChosen()
        {
            NESROM rom = new NESROM(helper.Write("game.nes", TestHelper.ROM(TestHelper.Header(2, 0), 32768, 0)), null);

            // With no size chosen nothing is written, and the folder holds only game.nes.
            Assert.Equal(1, Split(rom, null));
            Assert.Single(Directory.GetFiles(helper.Folder));

            Assert.Equal(1, Split(rom, "16 kB"));
            // CHR RAM leaves CHR null, so only PRG parts appear.
            Assert.Equal(new[] { "game.nes", "game.prg.0.bin", "game.prg.1.bin" }, Directory.GetFiles(helper.Folder).Select(Path.GetFileName).OrderBy(n => n));
        }
    }
}
