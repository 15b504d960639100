/*
 * Applies an xdelta patch file to ROM bytes via xdelta3.net and returns the decoded bytes.
 */
using System.IO;
using System.Linq;
using xdelta3.net;

namespace Advanced_NES_ROM_Utility
{
    class XDELTAPatch
    {
        public static byte[] Apply(byte[] mergedSourceROM, string xdeltaFilePath)
        {
            try
            {
                byte[] xdeltaPatch = File.ReadAllBytes(xdeltaFilePath);
                var decodeResult = Xdelta3Lib.Decode(mergedSourceROM, xdeltaPatch);
                return decodeResult.ToArray();
            }
            catch
            {
                // Any failure, from reading the file or decoding, yields null instead of an
                // exception, so callers must check for null.
                return null;
            }
        }
    }
}
