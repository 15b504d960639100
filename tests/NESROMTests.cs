/*
 * Loads generated files with NESROM and checks how its header parsing reads NES 2.0 and archaic
 * iNES headers, when it falls back from one format to the other, and when it refuses a file.
 */
using System;
using System.Text;
using Xunit;

namespace Advanced_NES_ROM_Utility.Tests
{
    public class NESROMTests : IDisposable
    {
        readonly TestHelper helper = new TestHelper();

        public void Dispose()
        {
            helper.Dispose();
        }

        [Fact]
        public void NES20HeaderReadsTheExtendedFields()
        {
            // PRG 2^15 bytes in the exponent form, mapper 1 submapper 5, PRG NVRAM 64 << 7,
            // CHR RAM 64 << 7, PAL, VT01 console, 2 misc ROMs, standard controllers
            byte[] header = TestHelper.Header(0x3C, 1, 0x10, 0x0B, 0x50, 0x0F, 0x70, 0x07, 0x01, 0x05, 0x02, 0x01);
            // Byte 7 of 0x0B carries 10 in bits 2 and 3, which marks NES 2.0. Byte 4 of 0x3C,
            // together with the F low nibble of byte 9, uses the exponent form: 2^(0x3C >> 2) x
            // ((0x3C & 3) x 2 + 1) = 2^15 x 1 = 32768.
            NESROM rom = new NESROM(helper.Write("game.nes", TestHelper.ROM(header, 32768, 8192)), null);

            Assert.True(rom.NESHeader.Valid);
            Assert.Equal("NES 2.0", rom.NESHeader.Format);
            Assert.Equal(32768, rom.PRG.Length);
            Assert.Equal(8192, rom.CHR.Length);
            Assert.Equal(1, rom.NESHeader.Mapper);
            Assert.Equal("MMC1", rom.NESHeader.MapperString);
            Assert.Equal("SEROM/SHROM/SH1ROM", rom.NESHeader.SubmapperString);
            Assert.Equal("Horizontal", rom.NESHeader.Mirroring);
            // Only the high nibble of byte 10 is set, so plain PRG RAM is 0 while NVRAM is 8192.
            Assert.Equal(0, rom.NESHeader.PRGRAMSize);
            Assert.Equal(8192, rom.NESHeader.PRGNVRAMSize);
            Assert.Equal(8192, rom.NESHeader.CHRRAMSize);
            Assert.Equal("PAL", rom.NESHeader.TVSystem);
            Assert.Equal("VT01", rom.NESHeader.Platform);
            Assert.Equal(2, rom.NESHeader.MiscellaneousROMs);
            Assert.Equal("Standard controllers", rom.NESHeader.DefaultExpansionDevice);
        }

        [Fact]
        public void ArchaicHeaderTakesTheMapperFromByte6Alone()
        {
            byte[] header = TestHelper.Header(2, 0, 0x21);
            // The text covers bytes 7 to 15. Read as flags, byte 7 ('D', 0x44) would add 0x40 to
            // the mapper and give 66, so the expected 2 shows that only byte 6's high nibble is
            // used.
            Encoding.ASCII.GetBytes("DiskDude!").CopyTo(header, 7);
            NESROM rom = new NESROM(helper.Write("game.nes", TestHelper.ROM(header, 32768, 0)), null);

            Assert.True(rom.NESHeader.Valid);
            Assert.Equal("Archaic iNES", rom.NESHeader.Format);
            Assert.Equal(2, rom.NESHeader.Mapper);
            Assert.Equal("UxROM", rom.NESHeader.MapperString);
            Assert.Equal("Vertical", rom.NESHeader.Mirroring);
            Assert.Equal("NES/Famicom", rom.NESHeader.Platform);
            Assert.Equal(8192, rom.NESHeader.CHRRAMSize);
            // Without CHR ROM, CHR stays null and its CRC32 reads N/A, while 8 kB of CHR RAM is
            // reported.
            Assert.Null(rom.CHR);
            Assert.Equal("N/A", rom.CRC32CHR);
        }

        [Fact]
        public void NES20SizesPastTheFileFallBackToArchaic()
        {
            // byte 9 asks for 257 x 8 kB of CHR, which the file does not hold
            byte[] header = TestHelper.Header(2, 1, 0x00, 0x08, 0x00, 0x10);
            NESROM rom = new NESROM(helper.Write("game.nes", TestHelper.ROM(header, 32768, 8192)), null);

            Assert.Equal("Archaic iNES", rom.NESHeader.Format);
            // The high nibble 1 of byte 9 is bit 8 of the CHR count, so 0x100 | 1 = 257. That is
            // too large for the file, so the header is read as archaic and the size comes from
            // byte 5 alone: 1 x 8 kB.
            Assert.Equal(8192, rom.NESHeader.CHRSize);
        }

        [Fact]
        public void InvalidOrShortFilesAreRefused()
        {
            byte[] badMagic = TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192);
            badMagic[3] = 0x00;
            NESROM rom = new NESROM(helper.Write("magic.nes", badMagic), null);
            Assert.NotNull(rom.SourceROM);
            // A wrong fourth magic byte still leaves the bytes loaded, but the header is invalid
            // and no PRG is split out.
            Assert.False(rom.NESHeader.Valid);
            Assert.Null(rom.PRG);

            // the header asks for 64 kB of PRG, the file holds 32 kB
            rom = new NESROM(helper.Write("cut.nes", TestHelper.ROM(TestHelper.Header(4, 0), 32768, 0)), null);
            Assert.False(rom.NESHeader.Valid);
            Assert.Null(rom.PRG);

            // This file is one byte short of the 16 kB PRG bank its header asks for, and unlike
            // the short file above it is not kept at all.
            rom = new NESROM(helper.Write("short.nes", TestHelper.ROM(TestHelper.Header(1, 0), 16383, 0)), null);
            Assert.Null(rom.SourceROM);
        }
    }
}
