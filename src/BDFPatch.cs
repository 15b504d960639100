using System;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;

namespace Advanced_NES_ROM_Utility
{
    class BDFPatch
    {
        public static byte[] Apply(byte[] mergedSourceROM, string bdfFilePath)
        {
            try
            {
                byte[] bdfPatch = File.ReadAllBytes(bdfFilePath);

                // the header is the marker and three 8 byte numbers
                const int headerLength = 8 + 8 + 8 + 8;

                if (mergedSourceROM == null || bdfPatch.Length < headerLength)
                {
                    return null;
                }

                // get the bsdiff "BSDIFF40" marker
                byte[] bdfHeader = Encoding.ASCII.GetBytes("BSDIFF40");
                byte[] bdfHeaderFromBytes = new byte[bdfHeader.Length];
                Array.Copy(bdfPatch, 0, bdfHeaderFromBytes, 0, bdfHeader.Length);

                // check if the bdf file has the BSDIFF40 marker
                if (!bdfHeaderFromBytes.SequenceEqual(bdfHeader))
                {
                    return null;
                }

                // get the control block length, diff block length and new ROM size
                long controlLength = GetOffset(bdfPatch, 8);
                long diffLength = GetOffset(bdfPatch, 16);
                long newSize = GetOffset(bdfPatch, 24);

                // the blocks must be inside the file and the new ROM must fit in a byte array
                if (controlLength < 0 || diffLength < 0 || newSize < 0 || newSize > int.MaxValue ||
                    controlLength > bdfPatch.Length - headerLength ||
                    diffLength > bdfPatch.Length - headerLength - controlLength)
                {
                    return null;
                }

                int controlStart = headerLength;
                int diffStart = controlStart + (int)controlLength;
                int extraStart = diffStart + (int)diffLength;

                byte[] oldROM = mergedSourceROM;
                byte[] patchedROM = new byte[(int)newSize];

                // each block is compressed separately with bzip2, the extra block is the rest of the file
                using (BZip2InputStream controlStream = new BZip2InputStream(new MemoryStream(bdfPatch, controlStart, (int)controlLength)))
                using (BZip2InputStream diffStream = new BZip2InputStream(new MemoryStream(bdfPatch, diffStart, (int)diffLength)))
                using (BZip2InputStream extraStream = new BZip2InputStream(new MemoryStream(bdfPatch, extraStart, bdfPatch.Length - extraStart)))
                {
                    byte[] control = new byte[8 + 8 + 8];
                    long oldPosition = 0, newPosition = 0;

                    while (newPosition < newSize)
                    {
                        // read the control triple
                        if (!ReadFully(controlStream, control, 0, control.Length))
                        {
                            return null;
                        }

                        long addLength = GetOffset(control, 0);
                        long copyLength = GetOffset(control, 8);
                        long seekLength = GetOffset(control, 16);

                        // the diff bytes must fit in the new ROM
                        if (addLength < 0 || addLength > newSize - newPosition)
                        {
                            return null;
                        }

                        // read the diff bytes into the new ROM
                        if (!ReadFully(diffStream, patchedROM, (int)newPosition, (int)addLength))
                        {
                            return null;
                        }

                        // add the old ROM bytes to the diff bytes, bytes outside the old ROM count as 0
                        for (long i = 0; i < addLength; i++)
                        {
                            if (oldPosition + i >= 0 && oldPosition + i < oldROM.Length)
                            {
                                patchedROM[newPosition + i] += oldROM[oldPosition + i];
                            }
                        }

                        newPosition += addLength;
                        oldPosition += addLength;

                        // the extra bytes must fit in the new ROM
                        if (copyLength < 0 || copyLength > newSize - newPosition)
                        {
                            return null;
                        }

                        // read the extra bytes into the new ROM
                        if (!ReadFully(extraStream, patchedROM, (int)newPosition, (int)copyLength))
                        {
                            return null;
                        }

                        newPosition += copyLength;

                        // move the old ROM position
                        oldPosition += seekLength;
                    }

                    // every block must be used up, and reading to its end makes bzip2 check its CRCs
                    if (!IsAtEnd(controlStream) || !IsAtEnd(diffStream) || !IsAtEnd(extraStream))
                    {
                        return null;
                    }
                }

                return patchedROM;
            }
            catch
            {
                return null;
            }
        }

        private static long GetOffset(byte[] buffer, int offset)
        {
            // an 8 byte little endian magnitude, with the sign in the top bit of the last byte
            long value = buffer[offset + 7] & 0x7f;

            for (int i = 6; i >= 0; i--)
            {
                value = (value << 8) | buffer[offset + i];
            }

            if ((buffer[offset + 7] & 0x80) != 0)
            {
                value = -value;
            }

            return value;
        }

        private static bool IsAtEnd(Stream stream)
        {
            // a damaged block makes the bzip2 stream throw when its CRCs are checked at the end
            byte[] buffer = new byte[1];

            return stream.Read(buffer, 0, buffer.Length) <= 0;
        }

        private static bool ReadFully(Stream stream, byte[] buffer, int offset, int count)
        {
            // a stream may return fewer bytes than asked for, so read until done or out of data
            while (count > 0)
            {
                int read = stream.Read(buffer, offset, count);

                if (read <= 0)
                {
                    return false;
                }

                offset += read;
                count -= read;
            }

            return true;
        }
    }
}
