using System;
using System.IO;

namespace Advanced_NES_ROM_Utility
{
    /// <summary>
    /// Splits a ROM file into its 16-byte header, optional trainer, PRG, CHR and PlayChoice-10
    /// sections, plus CRC32 hashes and checksums. Any part that does not fit stays null.
    /// </summary>
    class NESROM
    {
        public string FilePath;
        public byte[] SourceROM;

        public const int HeaderSize = 16;
        public byte[] Header = new byte[HeaderSize];
        public byte[] Trainer;
        public byte[] PRG;
        public byte[] CHR;

        public const int NintendoHeaderSize = 26;
        public byte[] NintendoHeader = new byte[NintendoHeaderSize];
        /// <summary>
        /// This is not const because GetPC10Inst sets it to 0 when the instruction ROM is absent.
        /// GetPC10PROM is then called with 0, so the PROM offsets skip it.
        /// </summary>
        public int PC10InstSize = 8192;
        public byte[] PC10Inst;
        public const int PC10PROMDataSize = 16;
        public byte[] PC10PROMData;
        public const int PC10PPROMCounterOutSize = 16;
        public byte[] PC10PROMCounterOut;
        public byte[] CalculatedPRGChecksum;
        public byte[] CalculatedCHRChecksum;

        // CRC32 Hashes
        public string CRC32;
        public string CRC32PRG;
        public string CRC32CHR;

        // header reading class
        public NESHeader NESHeader;

        // internal (Nintendo) header reading class
        public InternalHeader InternalHeader;

        // constructor
        public NESROM(string romPath, NESROM rom = null)
        {
            // make sure the source or NESROM is valid
            if (!string.IsNullOrEmpty(romPath) && File.Exists(romPath))
            {
                var fileInfo = new System.IO.FileInfo(romPath);
                // The smallest accepted file is 16 + 16384 = 16400 bytes, a header plus one 16 KiB
                // PRG bank. On any early return NESHeader and the data arrays stay null.
                if (fileInfo.Length >= HeaderSize + 16384 &&
                    fileInfo.Length <= 94347280L) // maximum size = 94,347,280 bytes
                {
                    FilePath = romPath;
                    SourceROM = File.ReadAllBytes(FilePath);
                }
                else
                    return;
            }
            else if (rom != null)
            {
                if (rom.SourceROM.Length >= HeaderSize + 16384 &&
                    rom.SourceROM.Length <= 94347280) // maximum size = 94,347,280 bytes
                {
                    FilePath = rom.FilePath;
                    // Arrays are reference types, so this NESROM shares rom's byte array and
                    // writes to either are seen by both.
                    SourceROM = rom.SourceROM;
                }
                else
                    return;
            }
            else
                return;

            // get header and figure out attributes
            Header = GetHeader(SourceROM, HeaderSize);
            // NESHeader gets the size of everything after the header, e.g. 40976 - 16 = 40960 for
            // a 40976-byte file.
            NESHeader = new NESHeader(Header, SourceROM.Length - HeaderSize);

            // complete the NESROM.cs
            if (NESHeader.Valid)
            {
                // get trainer data
                GetTrainer(SourceROM, NESHeader.TrainerSize, HeaderSize);
                // get PRG data
                GetPRG(SourceROM, NESHeader.PRGSize, NESHeader.TrainerSize, HeaderSize);
                // get CHR data
                GetCHR(SourceROM, NESHeader.CHRSize, NESHeader.PRGSize, NESHeader.TrainerSize, HeaderSize);
                // get Playchoice-10 data
                if (NESHeader.Platform.Equals(NESHeader.consoleList[2]))
                {
                    // Instruction ROM after CHR
                    GetPC10Inst(SourceROM, PC10InstSize, NESHeader.CHRSize, NESHeader.PRGSize, NESHeader.TrainerSize, HeaderSize);
                    // PlayChoice-10 PROM at the end of the ROM file
                    GetPC10PROM(SourceROM, PC10PPROMCounterOutSize, PC10PROMDataSize, PC10InstSize, NESHeader.CHRSize, NESHeader.PRGSize, NESHeader.TrainerSize, HeaderSize);
                }

                // Get and work with Nintendo Header 
                // the 26 bytes starting 32 bytes before the end of PRG data
                NintendoHeader = GetNintendoHeader(PRG, NESHeader.PRGSize, NintendoHeaderSize);

                // Set the Internal (Nintendo) Header
                InternalHeader = new InternalHeader(NintendoHeader);

                // Calculate CRC32 hashes
                // hash the entire ROM file, excluding the header
                CRC32 = CalculateCRC32Hash(SourceROM, HeaderSize);
                // A null PRG or CHR hashes to "N/A" rather than throwing.
                CRC32PRG = CalculateCRC32Hash(PRG);
                CRC32CHR = CalculateCRC32Hash(CHR);

                // if the internal NES header is valid, calculate the checksum
                if (InternalHeader.Valid)
                {
                    // Calculate Checksums
                    CalculatedPRGChecksum = CalculateChecksum(PRG, InternalHeader.Mapper, true);
                    // This uses the default "CHR" mapper, so the whole CHR array is summed and no
                    // bytes are zeroed.
                    CalculatedCHRChecksum = CalculateChecksum(CHR);
                }
            }
            else
                return;
        }

        /// <summary>
        /// Get NES ROM header, 16 bytes.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private byte[] GetHeader(byte[] sourceROM, int headerSize)
        {
            byte[] returnBytes = new byte[headerSize];
            Buffer.BlockCopy(sourceROM, 0, returnBytes, 0, headerSize);
            return returnBytes;
        }

        /// <summary>
        /// Get inner header data, 26 bytes.
        /// </summary>
        /// <param name="prg">PRG Data of ROM</param>
        /// <param name="prgSize">Size of the PRG ROM data in bytes</param>
        /// <param name="nintendoHeaderSize">Size of the Nintendo Header, which is always 26 bytes</param>
        private byte[] GetNintendoHeader(byte[] prg, int prgSize, int nintendoHeaderSize)
        {
            byte[] returnBytes = new byte[nintendoHeaderSize];
            // The copy starts 32 bytes before the end of PRG, so the 26 bytes end 6 before it.
            // With prgSize 32768 they are bytes 32736 to 32761.
            Buffer.BlockCopy(prg, prgSize - 32, returnBytes, 0, nintendoHeaderSize);
            return returnBytes;
        }

        /// <summary>
        /// Get the trainer data and return.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="trainerSize">Size of the Trainer data</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private void GetTrainer(byte[] sourceROM, int trainerSize, int headerSize)
        {
            // When the trainer does not fit, Trainer stays null but later offsets still add
            // trainerSize.
            if (trainerSize > 0 &&
                sourceROM.Length >= headerSize + trainerSize)
            {
                Trainer = new byte[trainerSize];
                Buffer.BlockCopy(sourceROM, headerSize, Trainer, 0, trainerSize);
            }
        }

        /// <summary>
        /// Get the PRG ROM data and return.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="prgSize">Size of the PRG ROM data</param>
        /// <param name="trainerSize">Size of the Trainer data</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private void GetPRG(byte[] sourceROM, int prgSize, int trainerSize, int headerSize)
        {
            // PRG must be at least 2^14 = 16384 bytes and fit after the header and trainer, else
            // PRG stays null.
            if (prgSize >= System.Math.Pow(2, 14) &&
                prgSize <= sourceROM.Length - headerSize - trainerSize)
            {
                PRG = new byte[prgSize];
                // PRG follows the trainer, so with a 512-byte trainer it starts at 16 + 512 = 528.
                Buffer.BlockCopy(sourceROM, headerSize + trainerSize, PRG, 0, prgSize);
            }
        }

        /// <summary>
        /// Get the CHR ROM data and return.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="chrSize">Size of the CHR ROM data</param>
        /// <param name="prgSize">Size of the PRG ROM data</param>
        /// <param name="trainerSize">Size of the Trainer data</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private void GetCHR(byte[] sourceROM, int chrSize, int prgSize, int trainerSize, int headerSize)
        {
            // CHR below 8192 bytes, including zero, leaves CHR null. Its checksum then comes out
            // as two zero bytes and its hash as "N/A".
            if (chrSize >= System.Math.Pow(2, 13) &&
                chrSize <= sourceROM.Length - headerSize - trainerSize - prgSize)
            {
                CHR = new byte[chrSize];
                Buffer.BlockCopy(sourceROM, headerSize + trainerSize + prgSize, CHR, 0, chrSize);
            }
        }

        /// <summary>
        /// Get the Instruction ROM data and return.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="pc10InstSize">Playchoice-10 Inst-ROM Memory size. 8 KiB</param>
        /// <param name="chrSize">Size of the CHR ROM data</param>
        /// <param name="prgSize">Size of the PRG ROM data</param>
        /// <param name="trainerSize">Size of the Trainer data</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private void GetPC10Inst(byte[] sourceROM, int pc10InstSize, int chrSize, int prgSize, int trainerSize, int headerSize)
        {
            // Needs 8192 bytes right after CHR. Otherwise PC10InstSize drops to 0, and the PROM
            // read that follows uses that as its offset.
            if (sourceROM.Length >= headerSize + trainerSize + prgSize + chrSize + pc10InstSize)
            {
                //Playchoice-10 - Instruction ROM after CHR
                PC10Inst = new byte[pc10InstSize];
                Buffer.BlockCopy(sourceROM, headerSize + trainerSize + prgSize + chrSize, PC10Inst, 0, pc10InstSize);
            }
            else
                PC10InstSize = 0;
        }

        /// <summary>
        /// Get Playchoice-10 PROM at the end of the ROM file.
        /// </summary>
        /// <param name="sourceROM">NES ROM file</param>
        /// <param name="chrSize">Size of the CHR ROM data</param>
        /// <param name="prgSize">Size of the PRG ROM data</param>
        /// <param name="trainerSize">Size of the Trainer data</param>
        /// <param name="pc10PPROMCounterOutSize">Playchoice-10 PROM Pin Counter Output size. Always 16 bytes</param>
        /// <param name="pc10PROMDataSize">Playchoice-10 PROM Data size. Always 16 bytes</param>
        /// <param name="pc10InstSize">Playchoice-10 Inst-ROM Memory size. Always 8 KiB</param>
        /// <param name="headerSize">Size of the NES ROM header (16 bytes)</param>
        private void GetPC10PROM(byte[] sourceROM, int pc10PPROMCounterOutSize, int pc10PROMDataSize, int pc10InstSize, int chrSize, int prgSize, int trainerSize, int headerSize)
        {
            // After the instruction ROM come 16 PROM data bytes, then 16 counter-out bytes.
            // Neither is read unless all 32 fit.
            if (sourceROM.Length >= headerSize + trainerSize + prgSize + chrSize + pc10InstSize + pc10PROMDataSize + pc10PPROMCounterOutSize)
            {
                //Playchoice-10 - PROM at the end of the ROM file
                PC10PROMData = new byte[pc10PROMDataSize];
                PC10PROMCounterOut = new byte[pc10PPROMCounterOutSize];

                Buffer.BlockCopy(sourceROM, headerSize + trainerSize + prgSize + chrSize + pc10InstSize, PC10PROMData, 0, pc10PROMDataSize);
                Buffer.BlockCopy(sourceROM, headerSize + trainerSize + prgSize + chrSize + pc10InstSize + pc10PROMDataSize, PC10PROMCounterOut, 0, pc10PPROMCounterOutSize);
            }
        }

        // the MMC mapper only sums the last 0x4000 bytes of the PRG-ROM, GNROM is not summed
        private byte[] CalculateChecksum(byte[] rom, string internalMapper = "CHR", bool nullChecksum = false)
        {
            // Two zero bytes are returned for a null array, the "Unknown" mapper and GNROM.
            byte[] returnBytes = new byte[2];

            if (rom != null &&
                !internalMapper.Equals("Unknown"))
            {
                ulong sum = 0;
                var checksumSize = 0;

                if (internalMapper.Equals("NROM") ||
                    internalMapper.Equals("CNROM") ||
                    internalMapper.Equals("UNROM") ||
                    internalMapper.Equals("CHR"))
                {
                    checksumSize = rom.Length;
                }
                else if (internalMapper.Equals("MMC"))
                {
                    // MMC boards sum only the last 16384 (0x4000) bytes of PRG.
                    checksumSize = 16384;
                }
                else if (internalMapper.Equals("GNROM"))
                {
                    return returnBytes;
                }

                byte[] checkedRom = new byte[checksumSize];
                // Takes the tail of the array, which for a full-length sum is the whole array.
                Buffer.BlockCopy(rom, rom.Length - checksumSize, checkedRom, 0, checksumSize);

                if (nullChecksum)
                {
                    // leave the stored checksum bytes out of the sum
                    byte[] emptyChecksum = new byte[2];
                    // Zeroes bytes Length-16 and Length-15. The Nintendo header starts 32 bytes
                    // before the end of PRG, so these are its offsets 16 and 17. The MMC tail copy
                    // ends at the same place, so the position holds for it too.
                    Buffer.BlockCopy(emptyChecksum, 0, checkedRom, checkedRom.Length - 16, emptyChecksum.Length);
                }

                foreach (byte b in checkedRom)
                {
                    sum += b;
                }

                // Keeps the low 16 bits, so a sum of 0x12345 becomes 0x2345.
                sum &= 0xFFFF;

                returnBytes = BitConverter.GetBytes((ushort)sum);
                // GetBytes follows machine byte order. Reversing on big-endian hosts keeps the
                // result low byte first, so 0x2345 gives 45 23.
                if (!BitConverter.IsLittleEndian)
                {
                    Array.Reverse(returnBytes);
                }
            }

            return returnBytes;
        }

        // hash the entire ROM file, excluding the header
        private string CalculateCRC32Hash(byte[] rom, int headerSize = 0)
        {
            string returnString;
                      
            if (rom == null)
            {
                return "N/A";
            }
            else
            {
                CRC32 crc = new CRC32();
                returnString = null;
                // With headerSize 16 the first 16 bytes are skipped. PRG and CHR are hashed whole
                // with the default 0.
                byte[] checkedRom = new byte[rom.Length - headerSize];
                Buffer.BlockCopy(rom, headerSize, checkedRom, 0, rom.Length - headerSize);

                foreach (byte b in crc.ComputeHash(checkedRom))
                {
                    // Each hash byte becomes two uppercase hex digits, so a 4-byte hash gives 8
                    // characters.
                    returnString += b.ToString("X2").ToUpper();
                }
            }
            return returnString;
        }
    }
}
