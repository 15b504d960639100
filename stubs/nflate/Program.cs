// Stand-in for the outside nflate ROM-expanding tool, which cannot be had here. It takes the
// arguments FormExpand passes (input path, output path, PRG kB, CHR kB) and expands an iNES file
// for real: $FF bytes are inserted before the last 16 kB PRG bank, so the fixed last bank stays
// last, and $00 bytes are appended to CHR ROM.
using System;
using System.IO;

namespace nflate
{
    static class Program
    {
        /// <summary>
        /// Writes the expanded ROM and returns 0, or prints why it refuses and returns 1 without
        /// writing anything.
        /// </summary>
        static int Main(string[] args)
        {
            int prgKB = 0;
            int chrKB = 0;

            if (args.Length != 4 || !int.TryParse(args[2], out prgKB) || !int.TryParse(args[3], out chrKB))
            {
                Console.Error.WriteLine("Usage: nflate <input.nes> <output.nes> <PRG size in kB> <CHR size in kB>");
                return 1;
            }

            byte[] source = File.ReadAllBytes(args[0]);

            if (source.Length < 16 || source[0] != 'N' || source[1] != 'E' || source[2] != 'S' || source[3] != 0x1A)
            {
                Console.Error.WriteLine("No iNES header found in " + args[0]);
                return 1;
            }

            int trainerSize = ((source[6] & 0x04) != 0) ? 512 : 0;
            int oldPRGSize = source[4] * 16 * 1024;
            int oldCHRSize = source[5] * 8 * 1024;
            int newPRGSize = prgKB * 1024;
            // A ROM without CHR ROM uses CHR RAM and keeps no CHR, whatever size was asked for.
            int newCHRSize = (source[5] == 0) ? 0 : chrKB * 1024;

            if (source.Length < 16 + trainerSize + oldPRGSize + oldCHRSize)
            {
                Console.Error.WriteLine("The file is shorter than its header says.");
                return 1;
            }
            if (newPRGSize < oldPRGSize || newCHRSize < oldCHRSize)
            {
                Console.Error.WriteLine("The new sizes must not be smaller than the ROM's own.");
                return 1;
            }
            if (newPRGSize / (16 * 1024) > 255 || newCHRSize / (8 * 1024) > 255)
            {
                Console.Error.WriteLine("The new sizes are too big for an iNES header.");
                return 1;
            }

            byte[] target = new byte[source.Length - oldPRGSize - oldCHRSize + newPRGSize + newCHRSize];
            int prgStart = 16 + trainerSize;
            int lastBank = oldPRGSize - 16 * 1024;

            // header and trainer
            Buffer.BlockCopy(source, 0, target, 0, prgStart);
            target[4] = (byte)(newPRGSize / (16 * 1024));
            target[5] = (byte)(newCHRSize / (8 * 1024));

            // PRG: all banks but the last, the $FF filler, then the last bank
            Buffer.BlockCopy(source, prgStart, target, prgStart, lastBank);
            for (int i = prgStart + lastBank; i < prgStart + newPRGSize - 16 * 1024; i++)
            {
                target[i] = 0xFF;
            }
            Buffer.BlockCopy(source, prgStart + lastBank, target, prgStart + newPRGSize - 16 * 1024, 16 * 1024);

            // CHR: the old data, followed by $00 bytes that the new array already holds
            Buffer.BlockCopy(source, prgStart + oldPRGSize, target, prgStart + newPRGSize, oldCHRSize);

            // anything after CHR, e.g. PlayChoice-10 data
            int restStart = prgStart + oldPRGSize + oldCHRSize;
            Buffer.BlockCopy(source, restStart, target, prgStart + newPRGSize + newCHRSize, source.Length - restStart);

            File.WriteAllBytes(args[1], target);
            Console.WriteLine($"Expanded {args[0]} to {args[1]} ({newPRGSize / 1024} kB PRG, {newCHRSize / 1024} kB CHR).");
            return 0;
        }
    }
}
