/*
 * Turns the 16 header bytes, plus the file length past them, into sizes and display strings. The
 * constructor first works out trainer, PRG and CHR sizes and picks the format. NES 2.0 is chosen
 * only when its sizes fit the file. Otherwise PRG and CHR are recomputed from bytes 4 and 5 alone,
 * and Valid is set. It then reads byte 6, and for non-archaic headers bytes 7-15. The static name
 * tables turn the numeric fields into strings. SetMapperString runs last on both paths, so
 * MapperString always matches the final Mapper number.
 */
using System.Collections.Generic;

namespace Advanced_NES_ROM_Utility
{
    /// <summary>
    /// Reads the 16-byte iNES / NES 2.0 header of a ROM file. Sizes are in bytes. A header that
    /// does not start with "NES" 0x1A, or whose trainer, PRG and CHR do not fit in the file, comes
    /// out with Valid set to false instead of throwing.
    /// </summary>
    class NESHeader
    {
        #region Name tables
        /// <summary>
        /// Console types from byte 7 bits 0-1. NESROM compares Platform with entry 2
        /// (PlayChoice-10) to decide whether to read the PlayChoice-10 data.
        /// </summary>
        public static readonly string[] consoleList = { "NES/Famicom", "Vs. System", "PlayChoice-10", "Extended console type" };

        /// <summary>
        /// NES 2.0 extended console types from byte 13 bits 0-3, used when the console type is 3.
        /// Values 0-2 repeat the basic console types.
        /// </summary>
        private static readonly string[] extendedConsoleList =
        {
            consoleList[0], consoleList[1], consoleList[2], "Famiclone (decimal mode)", "NES/Famicom with EPSM",
            "VT01", "VT02", "VT03", "VT09", "VT32", "VT369", "UMC UM6578", "Famicom Network System"
        };

        /// <summary>
        /// iNES reads only byte 9 bit 0, so it can give only NTSC or PAL. NES 2.0 reads byte 12
        /// bits 0-1, so all four entries can occur.
        /// </summary>
        private static readonly string[] tvSystemList = { "NTSC", "PAL", "Multiple-region", "Dendy" };

        /// <summary>
        /// NES 2.0 default expansion devices from byte 15 bits 0-5.
        /// </summary>
        private static readonly string[] expansionDeviceList =
        {
            "Unspecified", "Standard controllers", "NES Four Score / Satellite", "Famicom Four Players Adapter",
            "Vs. System", "Vs. System (reversed inputs)", "Vs. Pinball (Japan)", "Vs. Zapper",
            "Zapper", "Two Zappers", "Bandai Hyper Shot", "Power Pad Side A",
            "Power Pad Side B", "Family Trainer Side A", "Family Trainer Side B", "Arkanoid Vaus Controller (NES)",
            "Arkanoid Vaus Controller (Famicom)", "Two Vaus Controllers + Data Recorder", "Konami Hyper Shot", "Coconuts Pachinko Controller",
            "Exciting Boxing Punching Bag", "Jissen Mahjong Controller", "Party Tap", "Oeka Kids Tablet",
            "Sunsoft Barcode Battler", "Miracle Piano Keyboard", "Pokkun Moguraa", "Top Rider",
            "Double-Fisted", "Famicom 3D System", "Doremikko Keyboard", "R.O.B. Gyro Set",
            "Famicom Data Recorder", "ASCII Turbo File", "IGS Storage Battle Box", "Family BASIC Keyboard + Data Recorder",
            "Dongda PEC-586 Keyboard", "Bit Corp. Bit-79 Keyboard", "Subor Keyboard", "Subor Keyboard + Mouse (3x8-bit)",
            "Subor Keyboard + Mouse (24-bit)", "SNES Mouse", "Multicart", "Two SNES controllers",
            "RacerMate Bicycle", "U-Force", "R.O.B. Stack-Up", "City Patrolman Lightgun",
            "Sharp C1 Cassette Interface", "Standard controller (swapped directions/buttons)", "Excalibor Sudoku Pad", "ABL Pinball",
            "Golden Nugget Casino extra buttons"
        };

        /// <summary>
        /// Names of the iNES mappers 0-255. Mappers missing here are "Unknown".
        /// </summary>
        private static readonly Dictionary<int, string> mapperNames = new Dictionary<int, string>
        {
            { 0, "NROM" }, { 1, "MMC1" }, { 2, "UxROM" }, { 3, "CNROM" }, { 4, "MMC3" }, { 5, "MMC5" },
            { 6, "FFE F4xxx" }, { 7, "AxROM" }, { 8, "FFE F3xxx" }, { 9, "MMC2" }, { 10, "MMC4" },
            { 11, "Color Dreams" }, { 12, "REX DBZ5" }, { 13, "CPROM" }, { 14, "REX SL-1632" },
            { 15, "100-in-1 Contra Function 16" }, { 16, "Bandai FCG" }, { 17, "FFE F8xxx" },
            { 18, "Jaleco SS88006" }, { 19, "Namco 129/163" }, { 20, "Famicom Disk System" },
            { 21, "Konami VRC4a/VRC4c" }, { 22, "Konami VRC2a" }, { 23, "Konami VRC4e/VRC4f/VRC2b" },
            { 24, "Konami VRC6a" }, { 25, "Konami VRC4b/VRC4d/VRC2c" }, { 26, "Konami VRC6b" },
            { 28, "Action 53" }, { 29, "Sealie Computing" }, { 30, "UNROM 512" }, { 31, "NSF" },
            { 32, "Irem G-101" }, { 33, "Taito TC0190" }, { 34, "BNROM/NINA-001" }, { 36, "TXC 01-22000-400" },
            { 37, "PAL-ZZ (MMC3 multicart)" }, { 38, "Bit Corp. PCI556" }, { 40, "NTDEC 2722" },
            { 41, "Caltron 6-in-1" }, { 42, "FDS conversion" }, { 43, "TONY-I/YS-612" },
            { 44, "Super Big 7-in-1" }, { 45, "GA23C (MMC3 multicart)" }, { 46, "Rumble Station" },
            { 47, "NES-QJ (MMC3 multicart)" }, { 48, "Taito TC0690" }, { 49, "Super HiK 4-in-1" },
            { 50, "N-32 (SMB2j)" }, { 51, "11-in-1 Ball Games" }, { 52, "Realtec 8213" },
            { 53, "Supervision 16-in-1" }, { 56, "Kaiser KS202" }, { 57, "GK 6-in-1" }, { 58, "GK multicart" },
            { 60, "Reset-based 4-in-1" }, { 61, "20-in-1 multicart" }, { 62, "Super 700-in-1" },
            { 64, "Tengen RAMBO-1" }, { 65, "Irem H3001" }, { 66, "GxROM/MxROM" }, { 67, "Sunsoft-3" },
            { 68, "Sunsoft-4" }, { 69, "Sunsoft FME-7" }, { 70, "Bandai 74161/7432" },
            { 71, "Camerica/Codemasters" }, { 72, "Jaleco JF-17" }, { 73, "Konami VRC3" },
            { 74, "Taiwan MMC3 variant" }, { 75, "Konami VRC1" }, { 76, "Namco 109 variant" },
            { 77, "Irem LROG017" }, { 78, "Irem 74HC161/32" }, { 79, "NINA-03/06" }, { 80, "Taito X1-005" },
            { 81, "NTDEC N715062" }, { 82, "Taito X1-017" }, { 83, "Cony/Yoko" }, { 85, "Konami VRC7" },
            { 86, "Jaleco JF-13" }, { 87, "Jaleco J87" }, { 88, "Namco 118 variant" }, { 89, "Sunsoft-2 (Sunsoft-3 board)" },
            { 90, "J.Y. Company ASIC" }, { 91, "J.Y. Company clone" }, { 92, "Jaleco JF-19" },
            { 93, "Sunsoft-2" }, { 94, "UN1ROM" }, { 95, "Namco 118 variant (NAMCOT-3425)" },
            { 96, "Bandai Oeka Kids" }, { 97, "Irem TAM-S1" }, { 99, "Vs. System" },
            { 103, "Doki Doki Panic (FDS conversion)" }, { 104, "Pegasus 5-in-1" }, { 105, "NES-EVENT" },
            { 106, "SMB3 pirate" }, { 107, "Magic Dragon" }, { 108, "FDS conversion" }, { 111, "GTROM" },
            { 112, "NTDEC/Asder" }, { 113, "NINA-03/06 multicart" }, { 114, "MMC3 pirate" },
            { 115, "Kasheng MMC3 variant" }, { 116, "Huang-1" }, { 117, "Future Media" }, { 118, "TxSROM" },
            { 119, "TQROM" }, { 120, "Tobidase Daisakusen (FDS conversion)" }, { 121, "Kasheng MMC3 pirate" },
            { 123, "MMC3 pirate (H2288)" }, { 125, "FDS conversion (UNL-LH32)" }, { 126, "MMC3 multicart (TEC9719)" },
            { 132, "TXC 22211" }, { 133, "Sachen 3009" }, { 136, "Sachen 3011" }, { 137, "Sachen 8259D" },
            { 138, "Sachen 8259B" }, { 139, "Sachen 8259C" }, { 140, "Jaleco JF-11/JF-14" },
            { 141, "Sachen 8259A" }, { 142, "Kaiser KS-7032" }, { 143, "Sachen TCA01" },
            { 144, "Color Dreams variant" }, { 145, "Sachen SA-72007" }, { 146, "Sachen 3015" },
            { 147, "Sachen 3018" }, { 148, "Sachen SA-008-A" }, { 149, "Sachen SA-0036" },
            { 150, "Sachen SA-015" }, { 151, "Konami VRC1 (Vs. System)" }, { 152, "Bandai 74161/7432 (one-screen)" },
            { 153, "Bandai LZ93D50 + SRAM" }, { 154, "Namco 108 (NAMCOT-3453)" }, { 155, "MMC1A" },
            { 156, "Daou DIS23C01" }, { 157, "Bandai Datach" }, { 158, "Tengen 800037" },
            { 159, "Bandai LZ93D50 + 24C01" }, { 163, "Nanjing" }, { 166, "Subor" }, { 167, "Subor" },
            { 168, "Racermate" }, { 171, "Kaiser KS-7058" }, { 176, "Waixing FK23C" }, { 177, "Hengedianzi" },
            { 178, "Waixing/Education" }, { 180, "Crazy Climber (UNROM variant)" }, { 182, "MMC3 variant" },
            { 184, "Sunsoft-1" }, { 185, "CNROM with copy protection" }, { 186, "Fukutake Study Box" },
            { 188, "Bandai Karaoke Studio" }, { 189, "TXC MMC3 variant" }, { 190, "Magic Kid GooGoo" },
            { 191, "Waixing MMC3 variant" }, { 192, "Waixing MMC3 variant" }, { 193, "NTDEC TC-112" },
            { 194, "Waixing MMC3 variant" }, { 195, "Waixing MMC3 variant" }, { 197, "MMC3 variant" },
            { 198, "Waixing MMC3 variant" }, { 199, "Waixing MMC3 variant" }, { 201, "NROM-256 multicart" },
            { 202, "150-in-1 multicart" }, { 203, "35-in-1 multicart" }, { 205, "MMC3 multicart (JC-016-2)" },
            { 206, "Namco 108 (DxROM)" }, { 207, "Taito X1-005 variant" }, { 208, "MMC3 pirate" },
            { 209, "J.Y. Company ASIC" }, { 210, "Namco 175/340" }, { 211, "J.Y. Company ASIC" },
            { 213, "GK multicart" }, { 214, "Super Gun 20-in-1" }, { 216, "Bonza" }, { 218, "Magic Floor" },
            { 219, "Kasheng A9746" }, { 221, "NTDEC N625092" }, { 225, "ET-4310 multicart" },
            { 226, "76-in-1 multicart" }, { 227, "1200-in-1 multicart" }, { 228, "Action 52" },
            { 229, "31-in-1 multicart" }, { 230, "22-in-1 multicart" }, { 231, "20-in-1 multicart" },
            { 232, "Camerica/Codemasters Quattro" }, { 233, "42-in-1 multicart" }, { 234, "Maxi 15" },
            { 241, "BxROM with WRAM" }, { 243, "Sachen SA-020A" }, { 244, "C&E Decathlon" },
            { 245, "Waixing MMC3 variant" }, { 246, "C&E Feng Shen Bang" }, { 248, "Kasheng MMC3 variant" },
            { 249, "Waixing MMC3 with security chip" }, { 250, "Nitra" }, { 252, "Waixing VRC4 clone" },
            { 253, "Waixing VRC4 clone" }, { 254, "MMC3 pirate" }, { 255, "110-in-1 multicart" }
        };

        /// <summary>
        /// NES 2.0 submapper names per mapper, indexed by submapper. A null entry or a submapper
        /// past the end of its array is "Unknown".
        /// </summary>
        private static readonly Dictionary<int, string[]> submapperNames = new Dictionary<int, string[]>
        {
            { 1, new[] { "Normal", "SUROM", "SOROM", "MMC1A", "SXROM", "SEROM/SHROM/SH1ROM" } },
            { 2, new[] { "Default", "No bus conflicts", "AND bus conflicts" } },
            { 3, new[] { "Default", "No bus conflicts", "AND bus conflicts" } },
            { 4, new[] { "Normal (MMC3C)", "MMC6", null, "MC-ACC", "MMC3A" } },
            { 7, new[] { "Default", "No bus conflicts", "AND bus conflicts" } },
            { 16, new[] { "Default", null, null, null, "FCG-1/FCG-2", "LZ93D50" } },
            { 21, new[] { "Default", "VRC4a", "VRC4c" } },
            { 22, new[] { "VRC2a" } },
            { 23, new[] { "Default", "VRC4f", "VRC4e", "VRC2b" } },
            { 25, new[] { "Default", "VRC4b", "VRC4d", "VRC2c" } },
            { 32, new[] { "Normal", "Major League" } },
            { 34, new[] { "Default", "NINA-001", "BNROM" } },
            { 68, new[] { "Normal", "Sunsoft Dual Cartridge System" } },
            { 71, new[] { "Hardwired mirroring", "Fire Hawk" } },
            { 78, new[] { "Default", "Cosmo Carrier", null, "Holy Diver" } },
            { 210, new[] { "Default", "Namco 175", "Namco 340" } }
        };
        #endregion

        #region Header fields
        /// <summary>
        /// Set after Format and the sizes are worked out, so the other fields are still filled when
        /// it is false.
        /// </summary>
        public bool Valid;
        public string Format;
        /// <summary>
        /// Both are in bytes. A CHRSize of 0 means the cartridge has no CHR ROM, which drives the
        /// CHRRAMSize default below.
        /// </summary>
        public int PRGSize;
        public int CHRSize;
        /// <summary>
        /// Either 512 or 0, and it counts toward the size check against the file length.
        /// </summary>
        public int TrainerSize;
        /// <summary>
        /// Takes 4 bits for archaic iNES, 8 bits for iNES and up to 12 bits (0-4095) for NES 2.0.
        /// </summary>
        public int Mapper;
        public string MapperString = "Unknown";
        /// <summary>
        /// Ranges 0-15 and is only read for NES 2.0; the other formats leave it at 0.
        /// </summary>
        public int Submapper;
        public string SubmapperString = "Unknown";
        public string Mirroring;
        /// <summary>
        /// Battery and Trainer hold "Yes" or "No" strings, not booleans.
        /// </summary>
        public string Battery;
        public string Trainer;
        /// <summary>
        /// All four RAM sizes are in bytes. The NVRAM sizes are only read for NES 2.0 and stay 0
        /// otherwise.
        /// </summary>
        public int PRGRAMSize;
        public int PRGNVRAMSize;
        public int CHRRAMSize;
        public int CHRNVRAMSize;
        /// <summary>
        /// These initial values survive for archaic iNES headers, because the constructor returns
        /// before reaching the code that would replace them.
        /// </summary>
        public string TVSystem = "Unknown";
        public string Platform = consoleList[0];
        public string DefaultExpansionDevice = "Unknown";
        /// <summary>
        /// A count of 0-3 taken from the low two bits of byte 14, NES 2.0 only.
        /// </summary>
        public int MiscellaneousROMs;
        #endregion

        #region Constructor
        /// <summary>
        /// Reads the header fields.
        /// </summary>
        /// <param name="header">The 16 header bytes</param>
        /// <param name="sizeAfterHeader">Size of the ROM file minus the 16 header bytes</param>
        public NESHeader(byte[] header, int sizeAfterHeader)
        {
            // Byte 6 bit 2 flags a 512-byte trainer placed between the header and PRG.
            TrainerSize = ((header[6] & 0x04) != 0) ? 512 : 0;

            // NES 2.0 sizes can be far beyond an int, so they are checked as longs first.
            long prgSize = GetROMSize(header[4], header[9] & 0x0F, 16384);
            // For example, byte 5 = 0x10 with a zero nibble gives 16 * 8192 = 131072 bytes.
            long chrSize = GetROMSize(header[5], header[9] >> 4, 8192);

            // NES 2.0 is marked by byte 7 bits 2-3 being binary 10. If the sizes it describes
            // would overrun the file, the header falls through to the iNES reading instead.
            if ((header[7] & 0x0C) == 0x08 && TrainerSize + prgSize + chrSize <= sizeAfterHeader)
            {
                Format = "NES 2.0";
            }
            else
            {
                // iNES needs bits 2-3 clear and bytes 12-15 all zero. Anything else becomes
                // Archaic iNES, including a NES 2.0 marker whose sizes did not fit.
                Format = ((header[7] & 0x0C) == 0 && header[12] == 0 && header[13] == 0 && header[14] == 0 && header[15] == 0) ? "iNES" : "Archaic iNES";
                // Recomputed without the byte 9 nibbles; the L suffix keeps the product a long, as
                // in the NES 2.0 path.
                prgSize = header[4] * 16384L;
                chrSize = header[5] * 8192L;
            }

            // Needs the magic bytes "NES" 0x1A, at least one 16 kB PRG bank, and trainer + PRG +
            // CHR no larger than the data after the header.
            Valid = header[0] == 0x4E && header[1] == 0x45 && header[2] == 0x53 && header[3] == 0x1A &&
                    prgSize >= 16384 &&
                    TrainerSize + prgSize + chrSize <= sizeAfterHeader;

            // both fit in an int here: iNES sizes are small and NES 2.0 sizes fit in sizeAfterHeader
            PRGSize = (int)prgSize;
            CHRSize = (int)chrSize;

            // Bit 3 (four-screen) takes precedence over bit 0; bit 0 set means vertical, clear
            // means horizontal.
            Mirroring = ((header[6] & 0x08) != 0) ? "Four-screen" : ((header[6] & 0x01) != 0) ? "Vertical" : "Horizontal";
            Battery = ((header[6] & 0x02) != 0) ? "Yes" : "No";
            Trainer = (TrainerSize > 0) ? "Yes" : "No";
            // With no CHR ROM, 8 kB of CHR RAM is assumed. NES 2.0 replaces this with the value
            // from byte 11.
            CHRRAMSize = (CHRSize == 0) ? 8192 : 0;

            // archaic iNES headers only have the low mapper nibble
            Mapper = header[6] >> 4;
            // Archaic headers ignore bytes 7-15. Returning here leaves Platform, TVSystem and
            // DefaultExpansionDevice at their initial values, and PRGRAMSize and Submapper at 0.
            if (Format == "Archaic iNES")
            {
                SetMapperString();
                return;
            }

            // The high nibble of byte 7 supplies mapper bits 4-7. For example, byte 6 = 0x40 and
            // byte 7 = 0x10 give 4 | 0x10 = 20.
            Mapper |= header[7] & 0xF0;
            // Two bits can only index 0-3, so this lookup always stays inside the four-entry list.
            Platform = consoleList[header[7] & 0x03];

            if (Format == "iNES")
            {
                // Byte 8 counts 8 kB units, and 0 is read as one unit. For example, 0 gives 8192
                // and 2 gives 16384.
                PRGRAMSize = (header[8] == 0) ? 8192 : header[8] * 8192;
                TVSystem = tvSystemList[header[9] & 0x01];
            }
            else
            {
                // The low nibble of byte 8 supplies mapper bits 8-11, and the high nibble is the
                // submapper. For example, byte 8 = 0x31 adds 0x100 to the mapper and sets
                // submapper 3.
                Mapper |= (header[8] & 0x0F) << 8;
                Submapper = header[8] >> 4;
                // Each nibble is a shift count for GetRAMSize. For example, 7 gives 64 << 7 = 8192
                // bytes.
                PRGRAMSize = GetRAMSize(header[10] & 0x0F);
                PRGNVRAMSize = GetRAMSize(header[10] >> 4);
                // Overwrites the 8192 default set above, so a shift of 0 gives 0 even when CHRSize
                // is 0.
                CHRRAMSize = GetRAMSize(header[11] & 0x0F);
                CHRNVRAMSize = GetRAMSize(header[11] >> 4);
                TVSystem = tvSystemList[header[12] & 0x03];
                // Console type 3 defers to the extended type in byte 13. Values 13-15 lie past the
                // table and read as "Unknown".
                if ((header[7] & 0x03) == 3)
                {
                    Platform = ((header[13] & 0x0F) < extendedConsoleList.Length) ? extendedConsoleList[header[13] & 0x0F] : "Unknown";
                }
                MiscellaneousROMs = header[14] & 0x03;
                // Six bits can reach 63, so values past the end of the device list are mapped to
                // "Unknown" instead of indexing out of range.
                DefaultExpansionDevice = ((header[15] & 0x3F) < expansionDeviceList.Length) ? expansionDeviceList[header[15] & 0x3F] : "Unknown";

                string[] submappers;
                // Needs the mapper to have an entry, the index to be inside its array, and that
                // slot to be non-null. Gaps such as mapper 4, submapper 2 hold null and keep
                // "Unknown".
                if (submapperNames.TryGetValue(Mapper, out submappers) && Submapper < submappers.Length && submappers[Submapper] != null)
                {
                    SubmapperString = submappers[Submapper];
                }
            }

            // Runs only after every mapper bit for this format has been merged in, so the name
            // matches the complete number.
            SetMapperString();
        }
        #endregion

        #region Helpers
        private void SetMapperString()
        {
            string name;
            // The table only covers 0-255, so any NES 2.0 mapper above 255 gets "Unknown".
            MapperString = mapperNames.TryGetValue(Mapper, out name) ? name : "Unknown";
        }

        /// <summary>
        /// PRG or CHR ROM size in bytes. A high nibble of 0xF selects the NES 2.0 exponent form,
        /// 2^E * (MM * 2 + 1), with E in bits 7-2 and MM in bits 1-0 of the low byte.
        /// </summary>
        /// <param name="lsb">Byte 4 (PRG) or byte 5 (CHR)</param>
        /// <param name="msb">Matching nibble of byte 9 (always 0 for iNES)</param>
        /// <param name="unit">16384 for PRG, 8192 for CHR</param>
        private static long GetROMSize(int lsb, int msb, int unit)
        {
            // A nibble of 0xF switches to the exponent-multiplier form, and the unit is ignored.
            // The iNES path passes 0, so it never takes this branch.
            if (msb == 0x0F)
            {
                // exponents above 40 are capped, so the long cannot overflow; such sizes never fit anyway
                int exponent = (lsb >> 2 > 40) ? 40 : lsb >> 2;
                // For example, lsb 0x0D gives exponent 3 and MM 1, so the size is 8 * 3 = 24
                // bytes.
                return (1L << exponent) * ((lsb & 0x03) * 2 + 1);
            }
            // The nibble becomes bits 8-11 of the unit count. For example, PRG lsb 0x02 with
            // nibble 1 gives 0x102 * 16384 = 4227072 bytes.
            return ((msb << 8) | lsb) * (long)unit;
        }

        /// <summary>
        /// NES 2.0 RAM size in bytes, 64 &lt;&lt; shift, with a shift of 0 meaning no RAM.
        /// </summary>
        private static int GetRAMSize(int shift)
        {
            // Shift 7 gives 8192 bytes; the largest shift, 15, gives 64 << 15 = 2097152 bytes,
            // which still fits an int.
            return (shift == 0) ? 0 : 64 << shift;
        }
        #endregion
    }
}
