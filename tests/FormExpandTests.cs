/*
 * Drives FormExpand through its two size combo boxes and its Expand button against a real
 * nflate.exe, then reads the written file back with NESROM. Before each test the class copies the
 * executable into the entry assembly's folder when it is not already there, and it deletes only a
 * copy it placed itself, so a file that was already present survives.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Advanced_NES_ROM_Utility.Tests
{
    /// <summary>
    /// Runs the nflate.exe stand-in from beside the test's executable, where FormExpand looks.
    /// </summary>
    public class FormExpandTests : IDisposable
    {
        readonly TestHelper helper = new TestHelper();
        readonly string nflate = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "nflate.exe");
        /// <summary>
        /// True only when the constructor copied the file, which tells Dispose whether to delete
        /// it.
        /// </summary>
        readonly bool placed;

        public FormExpandTests()
        {
            if (!File.Exists(nflate))
            {
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(FormExpandTests).Assembly.Location), "nflate.exe"), nflate);
                placed = true;
            }
        }

        public void Dispose()
        {
            if (placed)
            {
                File.Delete(nflate);
            }
            helper.Dispose();
        }

        static int Expand(string path, string prgSize, string chrSize)
        {
            FormExpand form = new FormExpand(path);
            ((ComboBox)TestHelper.Get(form, "comboBoxPRGSize")).SelectedItem = prgSize;
            ((ComboBox)TestHelper.Get(form, "comboBoxCHRSize")).SelectedItem = chrSize;
            return TestHelper.Click(form, "buttonExpand_Click");
        }

        [Fact]
        public void ExpandRunsNflateWithTheChosenSizes()
        {
            byte[] old = TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192);
            string path = helper.Write("game.nes", old);
            string expanded = Path.Combine(helper.Folder, "game.expanded.nes");

            // 16 kB is smaller than the ROM's 32 kB of PRG, so nflate refuses and no expanded file
            // appears.
            Assert.Equal(1, Expand(path, "16 kB", "32 kB"));
            Assert.False(File.Exists(expanded));

            Assert.Equal(1, Expand(path, "128 kB", "32 kB"));
            NESROM rom = new NESROM(expanded, null);
            Assert.Equal(131072, rom.PRG.Length);
            Assert.Equal(32768, rom.CHR.Length);
            // The first 16 kB bank stays first and the old last bank moves to the end of the 128
            // kB, with $FF filler in between.
            Assert.Equal(old.Skip(16).Take(16384), rom.PRG.Take(16384));
            Assert.Equal(old.Skip(16 + 16384).Take(16384), rom.PRG.Skip(131072 - 16384));
            Assert.Equal(old.Skip(16 + 32768), rom.CHR.Take(8192));
        }
    }
}
