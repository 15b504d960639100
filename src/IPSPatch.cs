using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Advanced_NES_ROM_Utility
{
    class IPSPatch
    {
        public static byte[] Apply(byte[] mergedSourceROM, string ipsFilePath)
        {
            try
            {
                byte[] ipsPatch = File.ReadAllBytes(ipsFilePath);
                int offsetPatch = 0;

                byte[] ipsHeader = Encoding.ASCII.GetBytes("PATCH");
                byte[] ipsFooter = Encoding.ASCII.GetBytes("EOF");

                // the smallest ips file is "PATCH" followed by "EOF"
                if (mergedSourceROM == null || ipsPatch.Length < ipsHeader.Length + ipsFooter.Length)
                {
                    return null;
                }

                // get the IPS "PATCH" marker
                byte[] ipsHeaderFromBytes = new byte[ipsHeader.Length];
                Array.Copy(ipsPatch, offsetPatch, ipsHeaderFromBytes, 0, ipsHeader.Length);

                // check if the ips file has the PATCH marker
                if (!ipsHeaderFromBytes.SequenceEqual(ipsHeader))
                {
                    return null;
                }

                // increment the offset after "PATCH"
                offsetPatch += ipsHeader.Length;

                // patch a copy so that a failed patch leaves the input ROM untouched
                byte[] patchedROM = new byte[mergedSourceROM.Length];
                Array.Copy(mergedSourceROM, patchedROM, mergedSourceROM.Length);

                bool foundEOF = false;

                // read records until the "EOF" marker
                while (offsetPatch + 3 <= ipsPatch.Length)
                {
                    // the "EOF" marker sits where the next record's offset would be
                    if (ipsPatch[offsetPatch] == ipsFooter[0] && ipsPatch[offsetPatch + 1] == ipsFooter[1] && ipsPatch[offsetPatch + 2] == ipsFooter[2])
                    {
                        offsetPatch += ipsFooter.Length;
                        foundEOF = true;
                        break;
                    }

                    // every record has a 3 byte offset and a 2 byte size
                    if (offsetPatch + 5 > ipsPatch.Length)
                    {
                        return null;
                    }

                    // both are big endian
                    int offsetROM = (ipsPatch[offsetPatch] << 16) | (ipsPatch[offsetPatch + 1] << 8) | ipsPatch[offsetPatch + 2];
                    int size = (ipsPatch[offsetPatch + 3] << 8) | ipsPatch[offsetPatch + 4];
                    offsetPatch += 5;

                    if (size != 0)
                    {
                        // a normal record: size bytes of data to copy into the ROM
                        if (offsetPatch + size > ipsPatch.Length)
                        {
                            return null;
                        }

                        // a record past the end of the ROM grows it
                        if (offsetROM + size > patchedROM.Length)
                        {
                            Array.Resize(ref patchedROM, offsetROM + size);
                        }

                        Array.Copy(ipsPatch, offsetPatch, patchedROM, offsetROM, size);
                        offsetPatch += size;
                    }
                    else
                    {
                        // an RLE record: a 2 byte big endian count and the value to repeat
                        if (offsetPatch + 3 > ipsPatch.Length)
                        {
                            return null;
                        }

                        int count = (ipsPatch[offsetPatch] << 8) | ipsPatch[offsetPatch + 1];
                        byte value = ipsPatch[offsetPatch + 2];
                        offsetPatch += 3;

                        // a record past the end of the ROM grows it
                        if (offsetROM + count > patchedROM.Length)
                        {
                            Array.Resize(ref patchedROM, offsetROM + count);
                        }

                        for (int i = 0; i < count; i++)
                        {
                            patchedROM[offsetROM + i] = value;
                        }
                    }
                }

                // a patch without the "EOF" marker is cut short
                if (!foundEOF)
                {
                    return null;
                }

                // after "EOF" there is either nothing or a 3 byte big endian size to truncate to
                int remaining = ipsPatch.Length - offsetPatch;

                if (remaining == 3)
                {
                    int truncateSize = (ipsPatch[offsetPatch] << 16) | (ipsPatch[offsetPatch + 1] << 8) | ipsPatch[offsetPatch + 2];

                    if (truncateSize < patchedROM.Length)
                    {
                        Array.Resize(ref patchedROM, truncateSize);
                    }
                }
                else if (remaining != 0)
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
    }
}
