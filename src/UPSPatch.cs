using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Advanced_NES_ROM_Utility
{
    /// <summary>
    /// Applies a UPS patch to a ROM image. Every failed check returns null instead of throwing.
    /// </summary>
    class UPSPatch
    {
        public static byte[] Apply(byte[] mergedSourceROM, string crc32Hash, string upsFilePath)
        {
            byte[] upsPatch = File.ReadAllBytes(upsFilePath);
            UInt64 offsetPatch = 0, offsetSourceROM = 0;

            // guess at the minimum size of a ups file
            if (upsPatch.Length < 4 + 1 + 1 + 1 + 4 + 4 + 4)
            {
                // 19 bytes covers the 4-byte marker, two one-byte sizes, one hunk byte and the
                // three 4-byte CRC32s at the end.
                return null;
            }

            // get the UPS "UPS1" marker
            byte[] upsHeader = Encoding.ASCII.GetBytes("UPS1");
            byte[] upsHeaderFromBytes = new byte[upsHeader.Length];
            Array.Copy(upsPatch, (int)offsetPatch, upsHeaderFromBytes, 0, upsHeader.Length);

            // check if the ups file has the UPS marker
            if (!upsHeaderFromBytes.SequenceEqual(upsHeader))
            {
                return null;
            }

            // increment the offset after "UPS1"
            offsetPatch += (ulong)upsHeader.Length;

            // set and get ups patch crc32
            byte[] upsPatchCrc32 = new byte[4];
            // The last 4 bytes hold the CRC32 of every byte before them.
            Array.Copy(upsPatch, upsPatch.Length - (upsPatchCrc32.Length), upsPatchCrc32, 0, upsPatchCrc32.Length);

            // reverse it if it is little endian
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(upsPatchCrc32);
            }

            // make upsPatchCRC32 a hex string
            string upsPatchCRC32 = BitConverter.ToString(upsPatchCrc32).Replace("-", "");

            // hash the ups file, excluding the patch crc32, with CRC32
            CRC32 crc1 = new CRC32();
            string hashResult = null;
            foreach (byte b in crc1.ComputeHash(upsPatch, 0, upsPatch.Length - (upsPatchCrc32.Length)))
            {
                hashResult += b.ToString("X2").ToUpper();
            }

            // compare the calculated ups patch check sum to the one saved in the file
            if (upsPatchCRC32 != hashResult)
            {
                return null;
            }

            // get and verify the patch source and target ROM sizes
            UInt64 patchSourceSize = GetVWI(upsPatch, ref offsetPatch);
            // Both sizes come right after the marker, source then target, each as a variable-width
            // integer.
            UInt64 patchTargetSize = GetVWI(upsPatch, ref offsetPatch);

            // the ROM sizes must fit in a byte array
            if (patchSourceSize > int.MaxValue || patchTargetSize > int.MaxValue)
            {
                // Array.Resize takes an int, so larger sizes cannot be used.
                return null;
            }

            // error if neither the source or target ROM sizes saved match the file size
            if (mergedSourceROM.Length != (long)patchSourceSize && mergedSourceROM.Length != (long)patchTargetSize)
            {
                // Accepting either size lets the same patch turn the target back into the source,
                // since XOR undoes itself.
                return null;
            }

            //get and verify the input and output file checksums
            byte[] sourceCRC32 = new byte[4];
            byte[] targetCRC32 = new byte[4];
            // The file ends with source CRC32, target CRC32 and patch CRC32, 4 bytes each. For a
            // 100-byte patch they start at 88, 92 and 96.
            Array.Copy(upsPatch, upsPatch.Length - (sourceCRC32.Length + targetCRC32.Length + upsPatchCrc32.Length), sourceCRC32, 0, sourceCRC32.Length);

            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(sourceCRC32);
            }

            Array.Copy(upsPatch, upsPatch.Length - (targetCRC32.Length + upsPatchCrc32.Length), targetCRC32, 0, targetCRC32.Length);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(targetCRC32);
            }

            string sourceCRC32Str = BitConverter.ToString(sourceCRC32).Replace("-", "");
            string targetCRC32Str = BitConverter.ToString(targetCRC32).Replace("-", "");

            // crc32Hash must be uppercase hex without separators, the form BitConverter.ToString
            // gives once the dashes are removed.
            if (sourceCRC32Str != crc32Hash && targetCRC32Str != crc32Hash)
            {
                return null;
            }

            // apply xor patch
            byte[] patchedROM = mergedSourceROM;

            // Array.Resize leaves the array alone when the size already matches, so the XOR then
            // writes into the caller's array.
            if (sourceCRC32Str == crc32Hash)
            {
                // if the source ROM is not the target size, redefine its size
                Array.Resize(ref patchedROM, (int)patchTargetSize);
            }
            else if (targetCRC32Str == crc32Hash)
            {
                // if the target ROM is not the source size, redefine its size
                Array.Resize(ref patchedROM, (int)patchSourceSize);
            }

            // loop until we get to the source/target CRC32s
            while (offsetPatch < (ulong)(upsPatch.Length - (sourceCRC32.Length + targetCRC32.Length + upsPatchCrc32.Length)))
            {
                // Each hunk starts with a count of unchanged bytes to skip, counted from the end
                // of the previous hunk.
                offsetSourceROM += GetVWI(upsPatch, ref offsetPatch);

                // if the byte isn't 0x00 and the ROM offset is less than the length of the patched source ROM
                while (upsPatch[offsetPatch] != 0x00 && offsetSourceROM < (ulong)patchedROM.Length)
                {
                    // xor the ups patch with the input ROM and save to the source ROM byte array
                    patchedROM[offsetSourceROM] = (byte)(upsPatch[offsetPatch] ^ patchedROM[offsetSourceROM]);

                    // incriment the source ROM and ups patch file offsets
                    offsetPatch++;
                    offsetSourceROM++;
                }

                // skip to to the next byte and increment the source ROM offset
                offsetPatch++;
                // The 0x00 that ends a hunk also stands for one unchanged ROM byte, so both
                // offsets advance.
                offsetSourceROM++;
            }

            //verify the file sizes
            if (patchedROM.Length != (long)patchTargetSize && patchedROM.Length != (long)patchSourceSize)
            {
                return null;
            }

            //hash the source or target ROM
            CRC32 crc2 = new CRC32();
            string hashResult2 = null;
            foreach (byte b in crc2.ComputeHash(patchedROM))
            {
                hashResult2 += b.ToString("X2").ToUpper();
            }

            // verify the CRC32 result based off the target CRC32 - did the xor outcome match the patch checksum?
            if (targetCRC32Str != hashResult2 && targetCRC32Str != crc32Hash)
            {
                return null;
            }

            return patchedROM;
        }

        /// <summary>
        /// Reads a UPS variable-width integer: 7 bits per byte, low group first, with the high bit
        /// set on the last byte. Each extra byte also adds its shift, so no value has two
        /// encodings. 0x85 is 5, 0x7F 0x80 is 127 + 128 = 255, and 0x00 0x81 is 128 + 128 = 256.
        /// </summary>
        private static ulong GetVWI(byte[] byteArrayUPSPatch, ref ulong offsetUPSPatch)
        {
            ulong vwi = 0;
            int shift = 1;
            byte x = byteArrayUPSPatch[offsetUPSPatch];

            vwi += (ulong)((x & 0x7f) * shift);
            while ((x & 0x80) == 0)
            {
                shift <<= 7;
                vwi += (ulong)shift;
                offsetUPSPatch++;
                x = byteArrayUPSPatch[offsetUPSPatch];
                vwi += (ulong)((x & 0x7f) * shift);
            }

            // Leaves the offset on the byte after the last one read.
            offsetUPSPatch++;

            return vwi;
        }
    }
}
