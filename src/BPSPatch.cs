using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Advanced_NES_ROM_Utility
{
    class BPSPatch
    {
        // the action commands, stored in the low 2 bits of each action number
        private const int SourceRead = 0;
        private const int TargetRead = 1;
        private const int SourceCopy = 2;
        private const int TargetCopy = 3;

        public static byte[] Apply(byte[] mergedSourceROM, string crc32Hash, string bpsFilePath)
        {
            try
            {
                byte[] bpsPatch = File.ReadAllBytes(bpsFilePath);
                int offsetPatch = 0;

                // the footer holds the source, target and patch CRC32s
                const int footerLength = 4 + 4 + 4;

                // guess at the minimum size of a bps file
                if (mergedSourceROM == null || bpsPatch.Length < 4 + 1 + 1 + 1 + footerLength)
                {
                    return null;
                }

                // get the BPS "BPS1" marker
                byte[] bpsHeader = Encoding.ASCII.GetBytes("BPS1");
                byte[] bpsHeaderFromBytes = new byte[bpsHeader.Length];
                Array.Copy(bpsPatch, offsetPatch, bpsHeaderFromBytes, 0, bpsHeader.Length);

                // check if the bps file has the BPS marker
                if (!bpsHeaderFromBytes.SequenceEqual(bpsHeader))
                {
                    return null;
                }

                // increment the offset after "BPS1"
                offsetPatch += bpsHeader.Length;

                // the actions end where the footer starts
                int actionsEnd = bpsPatch.Length - footerLength;

                // get the source, target and patch CRC32s, each stored little endian
                string sourceCRC32Str = GetCRC32String(bpsPatch, actionsEnd);
                string targetCRC32Str = GetCRC32String(bpsPatch, actionsEnd + 4);
                string bpsPatchCRC32 = GetCRC32String(bpsPatch, actionsEnd + 8);

                // hash the bps file, excluding the patch crc32, with CRC32
                CRC32 crc1 = new CRC32();
                string hashResult = null;
                foreach (byte b in crc1.ComputeHash(bpsPatch, 0, bpsPatch.Length - 4))
                {
                    hashResult += b.ToString("X2").ToUpper();
                }

                // compare the calculated bps patch check sum to the one saved in the file
                if (bpsPatchCRC32 != hashResult)
                {
                    return null;
                }

                // the patch must be made for this ROM
                if (sourceCRC32Str != crc32Hash)
                {
                    return null;
                }

                // get the patch source and target ROM sizes and the metadata size
                ulong patchSourceSize = GetVWI(bpsPatch, ref offsetPatch, actionsEnd);
                ulong patchTargetSize = GetVWI(bpsPatch, ref offsetPatch, actionsEnd);
                ulong metadataSize = GetVWI(bpsPatch, ref offsetPatch, actionsEnd);

                // the source size must match the ROM and the target must fit in a byte array
                if (patchSourceSize != (ulong)mergedSourceROM.Length || patchTargetSize > int.MaxValue)
                {
                    return null;
                }

                // skip the metadata
                if (metadataSize > (ulong)(actionsEnd - offsetPatch))
                {
                    return null;
                }

                offsetPatch += (int)metadataSize;

                byte[] sourceROM = mergedSourceROM;
                byte[] patchedROM = new byte[(int)patchTargetSize];
                long outputOffset = 0, sourceRelativeOffset = 0, targetRelativeOffset = 0;

                // loop until we get to the footer
                while (offsetPatch < actionsEnd)
                {
                    ulong data = GetVWI(bpsPatch, ref offsetPatch, actionsEnd);
                    int command = (int)(data & 3);
                    int length = (int)(data >> 2) + 1;

                    switch (command)
                    {
                        case SourceRead:
                            {
                                // copy the source ROM bytes at the same offset as the output
                                Array.Copy(sourceROM, outputOffset, patchedROM, outputOffset, length);
                                outputOffset += length;
                                break;
                            }
                        case TargetRead:
                            {
                                // copy bytes stored in the patch itself
                                if (length > actionsEnd - offsetPatch)
                                {
                                    return null;
                                }

                                Array.Copy(bpsPatch, offsetPatch, patchedROM, outputOffset, length);
                                offsetPatch += length;
                                outputOffset += length;
                                break;
                            }
                        case SourceCopy:
                            {
                                // copy source ROM bytes from a position relative to the last source copy
                                sourceRelativeOffset += GetRelativeOffset(bpsPatch, ref offsetPatch, actionsEnd);
                                Array.Copy(sourceROM, sourceRelativeOffset, patchedROM, outputOffset, length);
                                sourceRelativeOffset += length;
                                outputOffset += length;
                                break;
                            }
                        case TargetCopy:
                            {
                                // copy already written target bytes from a position relative to the last target copy
                                targetRelativeOffset += GetRelativeOffset(bpsPatch, ref offsetPatch, actionsEnd);
                                // copy byte by byte, as the copy may overlap the bytes it writes
                                for (int i = 0; i < length; i++)
                                {
                                    patchedROM[outputOffset++] = patchedROM[targetRelativeOffset++];
                                }
                                break;
                            }
                    }
                }

                // the actions must fill the whole target ROM
                if (outputOffset != patchedROM.Length)
                {
                    return null;
                }

                //hash the target ROM
                CRC32 crc2 = new CRC32();
                string hashResult2 = null;
                foreach (byte b in crc2.ComputeHash(patchedROM))
                {
                    hashResult2 += b.ToString("X2").ToUpper();
                }

                // verify the CRC32 result based off the target CRC32
                if (targetCRC32Str != hashResult2)
                {
                    return null;
                }

                return patchedROM;
            }
            catch
            {
                return null;
            }
        }

        private static string GetCRC32String(byte[] byteArrayBPSPatch, int offset)
        {
            byte[] crc32 = new byte[4];
            Array.Copy(byteArrayBPSPatch, offset, crc32, 0, crc32.Length);

            // the CRC32s are stored little endian, the hex string is most significant byte first
            Array.Reverse(crc32);

            return BitConverter.ToString(crc32).Replace("-", "");
        }

        private static long GetRelativeOffset(byte[] byteArrayBPSPatch, ref int offsetBPSPatch, int endBPSPatch)
        {
            ulong data = GetVWI(byteArrayBPSPatch, ref offsetBPSPatch, endBPSPatch);

            // the sign is in bit 0, the magnitude in the bits above it
            long offset = (long)(data >> 1);

            return (data & 1) != 0 ? -offset : offset;
        }

        private static ulong GetVWI(byte[] byteArrayBPSPatch, ref int offsetBPSPatch, int endBPSPatch)
        {
            ulong vwi = 0;
            ulong shift = 1;

            while (true)
            {
                // a number must end before the footer
                if (offsetBPSPatch >= endBPSPatch)
                {
                    throw new InvalidDataException();
                }

                byte x = byteArrayBPSPatch[offsetBPSPatch];
                offsetBPSPatch++;

                vwi += (ulong)(x & 0x7f) * shift;

                if ((x & 0x80) != 0)
                {
                    break;
                }

                shift <<= 7;
                vwi += shift;
            }

            return vwi;
        }
    }
}
