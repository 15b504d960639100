// Stand-in for the xdelta3.net library, which is not served here. It holds only the member that
// XDELTAPatch calls and does the real decoding by handing on to the xdelta3 program (Debian's
// package of that name).
using System;
using System.Diagnostics;
using System.IO;

namespace xdelta3.net
{
    public static class Xdelta3Lib
    {
        /// <summary>
        /// Applies a VCDIFF delta to the source bytes and returns the target bytes. Throws when
        /// xdelta3 cannot be run or refuses the delta.
        /// </summary>
        public static byte[] Decode(byte[] source, byte[] delta)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                string sourcePath = Path.Combine(folder, "source");
                string deltaPath = Path.Combine(folder, "delta");
                string targetPath = Path.Combine(folder, "target");
                File.WriteAllBytes(sourcePath, source);
                File.WriteAllBytes(deltaPath, delta);

                ProcessStartInfo startInfo = new ProcessStartInfo("xdelta3", $"-d -f -s \"{sourcePath}\" \"{deltaPath}\" \"{targetPath}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                using (Process xdelta3 = Process.Start(startInfo))
                {
                    string error = xdelta3.StandardError.ReadToEnd();
                    xdelta3.WaitForExit();
                    if (xdelta3.ExitCode != 0)
                    {
                        throw new InvalidDataException("xdelta3 could not decode the delta: " + error);
                    }
                }

                return File.ReadAllBytes(targetPath);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
