using System.Collections.Generic;
using System.Linq;

namespace Advanced_NES_ROM_Utility
{
    /// <summary>
    /// Reads the Nintendo internal header, the 26 bytes at CPU $FFE0-$FFF9 (32 bytes before the
    /// end of PRG). Every field is filled for any 26 bytes; callers read them only when Valid.
    /// </summary>
    class InternalHeader
    {
        /// <summary>
        /// True when bytes 18-25 sum to zero (mod 256) and the header is not all zero.
        /// </summary>
        public bool Valid { get; }
        /// <summary>
        /// Title from bytes 0-15, with $00, $FF and space padding trimmed.
        /// </summary>
        public string Title { get; }
        /// <summary>
        /// PRG size in kB, -1 if unknown.
        /// </summary>
        public int PRGSize { get; }
        /// <summary>
        /// CHR size in kB, -1 if unknown (128 may also mean 64).
        /// </summary>
        public int CHRSize { get; }
        /// <summary>
        /// "CHR ROM" or "CHR RAM".
        /// </summary>
        public string CHRType { get; }
        /// <summary>
        /// "Horizontal" or "Vertical".
        /// </summary>
        public string Mirroring { get; }
        /// <summary>
        /// "NROM", "CNROM", "UNROM", "GNROM", "MMC" or "Unknown".
        /// </summary>
        public string Mapper { get; }
        /// <summary>
        /// Name of the maker from byte 24, or "Unknown (0xNN)".
        /// </summary>
        public string Licensee { get; }
        /// <summary>
        /// Stored PRG checksum, least significant byte first (as NESROM.CalculatedPRGChecksum).
        /// </summary>
        public byte[] ChecksumPRG { get; }
        /// <summary>
        /// Stored CHR checksum, least significant byte first (as NESROM.CalculatedCHRChecksum).
        /// </summary>
        public byte[] ChecksumCHR { get; }

        private static readonly string[] mapperList = { "NROM", "CNROM", "UNROM", "GNROM", "MMC" };

        /// <summary>
        /// Nintendo's one-byte maker (licensee) codes.
        /// </summary>
        private static readonly Dictionary<byte, string> licenseeList = new Dictionary<byte, string>
        {
            { 0x01, "Nintendo" }, { 0x08, "Capcom" }, { 0x09, "Hot-B" }, { 0x0A, "Jaleco" }, { 0x0B, "Coconuts" },
            { 0x0C, "Elite Systems" }, { 0x13, "Electronic Arts" }, { 0x18, "Hudson Soft" }, { 0x19, "ITC Entertainment" },
            { 0x1A, "Yanoman" }, { 0x1F, "Virgin" }, { 0x24, "PCM Complete" }, { 0x28, "Kotobuki Systems" },
            { 0x29, "Seta" }, { 0x30, "Infogrames" }, { 0x31, "Nintendo" }, { 0x32, "Bandai" }, { 0x34, "Konami" },
            { 0x35, "Hector" }, { 0x38, "Capcom" }, { 0x39, "Banpresto" }, { 0x41, "Ubisoft" }, { 0x42, "Atlus" },
            { 0x44, "Malibu" }, { 0x46, "Angel" }, { 0x49, "Irem" }, { 0x4A, "Virgin" }, { 0x4F, "U.S. Gold" },
            { 0x50, "Absolute" }, { 0x51, "Acclaim" }, { 0x52, "Activision" }, { 0x53, "American Sammy" },
            { 0x54, "GameTek" }, { 0x55, "Park Place" }, { 0x56, "LJN" }, { 0x57, "Matchbox" }, { 0x59, "Milton Bradley" },
            { 0x5A, "Mindscape" }, { 0x5B, "Romstar" }, { 0x5C, "Naxat Soft" }, { 0x5D, "Tradewest" }, { 0x60, "Titus" },
            { 0x61, "Virgin" }, { 0x67, "Ocean" }, { 0x69, "Electronic Arts" }, { 0x6E, "Elite Systems" },
            { 0x6F, "Electro Brain" }, { 0x70, "Infogrames" }, { 0x71, "Interplay" }, { 0x72, "Broderbund" },
            { 0x73, "Sculptured Software" }, { 0x78, "THQ" }, { 0x79, "Accolade" }, { 0x7C, "MicroProse" },
            { 0x7F, "Kemco" }, { 0x80, "Misawa Entertainment" }, { 0x86, "Tokuma Shoten" }, { 0x8B, "Bullet-Proof Software" },
            { 0x8C, "Vic Tokai" }, { 0x8F, "I'Max" }, { 0x91, "Chunsoft" }, { 0x92, "Video System" }, { 0x95, "Varie" },
            { 0x97, "Kaneko" }, { 0x99, "Arc" }, { 0x9A, "Nihon Bussan" }, { 0x9B, "Tecmo" }, { 0x9C, "Imagineer" },
            { 0x9D, "Banpresto" }, { 0xA1, "Hori Electric" }, { 0xA2, "Bandai" }, { 0xA4, "Konami" }, { 0xA6, "Kawada" },
            { 0xA7, "Takara" }, { 0xA9, "Technos Japan" }, { 0xAA, "Broderbund" }, { 0xAC, "Toei Animation" },
            { 0xAD, "Toho" }, { 0xAF, "Namco" }, { 0xB0, "Acclaim" }, { 0xB1, "ASCII" }, { 0xB2, "Bandai" },
            { 0xB4, "Enix" }, { 0xB6, "HAL Laboratory" }, { 0xB7, "SNK" }, { 0xB9, "Pony Canyon" }, { 0xBA, "Culture Brain" },
            { 0xBB, "Sunsoft" }, { 0xBD, "Sony Imagesoft" }, { 0xBF, "Sammy" }, { 0xC0, "Taito" }, { 0xC2, "Kemco" },
            { 0xC3, "Square" }, { 0xC4, "Tokuma Shoten" }, { 0xC5, "Data East" }, { 0xC6, "Tonkin House" }, { 0xC8, "Koei" },
            { 0xCA, "Ultra" }, { 0xCB, "Vap" }, { 0xCC, "Use Corporation" }, { 0xCD, "Meldac" }, { 0xCE, "Pony Canyon" },
            { 0xCF, "Angel" }, { 0xD0, "Taito" }, { 0xD1, "Sofel" }, { 0xD2, "Quest" }, { 0xD3, "Sigma Enterprises" },
            { 0xD4, "Ask Kodansha" }, { 0xD6, "Naxat Soft" }, { 0xD9, "Banpresto" }, { 0xDA, "Tomy" }, { 0xDB, "LJN" },
            { 0xDD, "NCS" }, { 0xDE, "Human" }, { 0xDF, "Altron" }, { 0xE0, "Jaleco" }, { 0xE1, "Towa Chiki" },
            { 0xE2, "Yutaka" }, { 0xE3, "Varie" }, { 0xE5, "Epoch" }, { 0xE7, "Athena" }, { 0xE8, "Asmik" },
            { 0xE9, "Natsume" }, { 0xEA, "King Records" }, { 0xEB, "Atlus" }, { 0xEC, "Epic/Sony Records" }, { 0xEE, "IGS" }
        };

        // constructor
        public InternalHeader(byte[] nintendoHeader)
        {
            // non-printable bytes become spaces, so $00 and $FF padding is trimmed with them
            Title = new string(nintendoHeader.Take(16).Select(b => b >= 0x20 && b < 0x7F ? (char)b : ' ').ToArray()).Trim();

            // stored big-endian, held least significant byte first
            ChecksumPRG = new byte[] { nintendoHeader[17], nintendoHeader[16] };
            ChecksumCHR = new byte[] { nintendoHeader[19], nintendoHeader[18] };

            PRGSize = GetSize(nintendoHeader[20] >> 4, 64);
            CHRSize = GetSize(nintendoHeader[20] & 0x07, 8);
            CHRType = (nintendoHeader[20] & 0x08) != 0 ? "CHR RAM" : "CHR ROM";

            Mirroring = (nintendoHeader[21] & 0x80) != 0 ? "Horizontal" : "Vertical";
            int mapper = nintendoHeader[21] & 0x7F;
            Mapper = mapper < mapperList.Length ? mapperList[mapper] : "Unknown";

            Licensee = licenseeList.TryGetValue(nintendoHeader[24], out string name) ? name : $"Unknown (0x{nintendoHeader[24]:X2})";

            byte sum = 0;
            for (int i = 18; i < 26; i++)
            {
                sum += nintendoHeader[i];
            }
            Valid = sum == 0 && nintendoHeader.Take(26).Any(b => b != 0);
        }

        /// <summary>
        /// Size in kB for a size code, -1 if unknown.
        /// </summary>
        /// <param name="code">Size code from byte 20</param>
        /// <param name="zeroSize">Size in kB that code 0 stands for</param>
        private static int GetSize(int code, int zeroSize)
        {
            switch (code)
            {
                case 0: return zeroSize;
                case 1: return 16;
                case 2: return 32;
                case 3: return 128;
                case 4: return 256;
                case 5: return 512;
                default: return -1;
            }
        }
    }
}
