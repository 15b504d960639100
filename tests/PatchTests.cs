/*
 * Builds IPS, UPS, BPS and bsdiff patches by hand, and an xdelta patch with the xdelta3 program,
 * from a generated ROM to a slightly edited copy. It then checks that each patcher rebuilds the
 * copy and returns null for a patch made for another file or a damaged one. Every patch is made
 * from and applied to the whole file, header included.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.BZip2;
using Xunit;

namespace Advanced_NES_ROM_Utility.Tests
{
    /// <summary>
    /// Each patcher on a patch that the test builds from a whole headered .nes file, called as
    /// "Apply Patch" calls it.
    /// </summary>
    public class PatchTests : IDisposable
    {
        readonly TestHelper helper = new TestHelper();
        readonly byte[] source = TestHelper.ROM(TestHelper.Header(2, 1), 32768, 8192);
        readonly byte[] target;

        public PatchTests()
        {
            // The target differs in header byte 7 and in a 100-byte run inside PRG where each byte
            // is XORed with 0x5A, so a patch has to cover both the header and the data.
            target = (byte[])source.Clone();
            target[7] = 0x01;
            for (int i = 20000; i < 20100; i++)
            {
                target[i] ^= 0x5A;
            }
        }

        public void Dispose()
        {
            helper.Dispose();
        }

        /// <summary>
        /// The CRC32 that FormMain hands to UPS and BPS: of the whole file being patched.
        /// </summary>
        static string CRC(byte[] data)
        {
            return BitConverter.ToString(new CRC32().ComputeHash(data)).Replace("-", string.Empty);
        }

        static IEnumerable<byte> LittleEndianCRC(byte[] data)
        {
            // Reverses ComputeHash's bytes, giving the low-byte-first order that the UPS and BPS
            // footers store.
            return new CRC32().ComputeHash(data).Reverse();
        }

        /// <summary>
        /// The variable-length number of UPS and BPS.
        /// </summary>
        static void Number(List<byte> patch, long value)
        {
            // The number is stored seven bits per byte, lowest bits first, and the last byte is
            // flagged by its high bit; subtracting 1 after each earlier byte gives every value
            // only one encoding. For 200, 0x48 goes out, 200 >> 7 = 1 drops to 0, and then 0x80
            // ends the number.
            while (true)
            {
                byte x = (byte)(value & 0x7F);
                value >>= 7;
                if (value == 0)
                {
                    patch.Add((byte)(0x80 | x));
                    return;
                }
                patch.Add(x);
                value--;
            }
        }

        static byte[] Footer(List<byte> patch, byte[] from, byte[] to)
        {
            patch.AddRange(LittleEndianCRC(from));
            patch.AddRange(LittleEndianCRC(to));
            // The patch's own CRC32 covers everything before it, so the two file CRCs have to be
            // added first.
            patch.AddRange(LittleEndianCRC(patch.ToArray()));
            return patch.ToArray();
        }

        static byte[] UPS(byte[] from, byte[] to)
        {
            List<byte> patch = new List<byte>(Encoding.ASCII.GetBytes("UPS1"));
            Number(patch, from.Length);
            Number(patch, to.Length);
            for (int i = 0, last = 0; i < to.Length; i++)
            {
                if (from[i] != to[i])
                {
                    Number(patch, i - last);
                    for (; from[i] != to[i]; i++)
                    {
                        // The XOR of the two bytes is never 0 inside a run, so a 0 can end the
                        // run; here every byte of the 100-byte run XORs to 0x5A.
                        patch.Add((byte)(from[i] ^ to[i]));
                    }
                    patch.Add(0);
                    // The terminator stands for the equal byte right after the run, so the next
                    // distance is counted from one past it, and the outer i++ skips that byte as
                    // well.
                    last = i + 1;
                }
            }
            return Footer(patch, from, to);
        }

        /// <summary>
        /// SourceRead for the runs that stay, TargetRead for the runs that change.
        /// </summary>
        static byte[] BPS(byte[] from, byte[] to)
        {
            List<byte> patch = new List<byte>(Encoding.ASCII.GetBytes("BPS1"));
            Number(patch, from.Length);
            Number(patch, to.Length);
            // Metadata length 0, so no metadata follows.
            Number(patch, 0);
            for (int i = 0; i < to.Length;)
            {
                bool same = from[i] == to[i];
                int start = i;
                while (i < to.Length && (from[i] == to[i]) == same)
                {
                    i++;
                }
                // The length minus 1 is shifted left past a 2-bit action: 0 is SourceRead, which
                // copies the same position of the source, and 1 is TargetRead, which takes the
                // bytes that follow. The 100-byte changed run gives (99 << 2) | 1 = 397.
                Number(patch, ((i - start - 1) << 2) | (same ? 0 : 1));
                if (!same)
                {
                    patch.AddRange(to.Skip(start).Take(i - start));
                }
            }
            return Footer(patch, from, to);
        }

        static byte[] BZip2(byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            // Disposing the BZip2 stream finishes the compressed data, and IsStreamOwner false
            // keeps it from closing the MemoryStream that is read below.
            using (BZip2OutputStream bzip2 = new BZip2OutputStream(stream) { IsStreamOwner = false })
            {
                bzip2.Write(data, 0, data.Length);
            }
            return stream.ToArray();
        }

        /// <summary>
        /// A bsdiff patch of one control triple: add the whole diff block, nothing extra.
        /// </summary>
        static byte[] BDF(byte[] from, byte[] to)
        {
            // One control triple: add to.Length bytes, copy 0 extra bytes, seek 0, each value 8
            // bytes long.
            byte[] control = BZip2(BitConverter.GetBytes((long)to.Length).Concat(new byte[16]).ToArray());
            // A byte-wise difference that wraps modulo 256 and is added back to the source; it
            // relies on both files having the same length.
            byte[] diff = BZip2(to.Select((b, i) => (byte)(b - from[i])).ToArray());
            // The header is the magic, then the compressed control length, the compressed diff
            // length and the new file's size, each 8 bytes from BitConverter; a compressed empty
            // extra block ends the file.
            return Encoding.ASCII.GetBytes("BSDIFF40")
                .Concat(BitConverter.GetBytes((long)control.Length))
                .Concat(BitConverter.GetBytes((long)diff.Length))
                .Concat(BitConverter.GetBytes((long)to.Length))
                .Concat(control).Concat(diff).Concat(BZip2(new byte[0])).ToArray();
        }

        string XDelta(byte[] from, byte[] to)
        {
            string patchPath = Path.Combine(helper.Folder, "patch.xdelta");
            // -e encodes from the -s source to the target, and -f lets it overwrite a patch file
            // written earlier.
            using (Process xdelta3 = Process.Start(new ProcessStartInfo("xdelta3", $"-e -f -s \"{helper.Write("from.nes", from)}\" \"{helper.Write("to.nes", to)}\" \"{patchPath}\"") { UseShellExecute = false }))
            {
                xdelta3.WaitForExit();
            }
            return patchPath;
        }

        [Fact]
        public void IPSRecordsRLEAndGrowth()
        {
            // Three records, each a 3-byte offset and a 2-byte size. The first writes 3 bytes at
            // 0x20. The second has size 0, which marks RLE, and writes four 0x55 bytes at 0x100.
            // The third writes 2 bytes at 0xA010 = 40976, the file's own length, so the file grows
            // by 2.
            byte[] patch = Encoding.ASCII.GetBytes("PATCH")
                .Concat(new byte[] { 0x00, 0x00, 0x20, 0x00, 0x03, 0xAA, 0xBB, 0xCC })
                .Concat(new byte[] { 0x00, 0x01, 0x00, 0x00, 0x00, 0x00, 0x04, 0x55 })
                .Concat(new byte[] { 0x00, 0xA0, 0x10, 0x00, 0x02, 0x01, 0x02 })
                .Concat(Encoding.ASCII.GetBytes("EOF")).ToArray();
            byte[] expected = source.Concat(new byte[] { 0x01, 0x02 }).ToArray();
            new byte[] { 0xAA, 0xBB, 0xCC }.CopyTo(expected, 0x20);
            new byte[] { 0x55, 0x55, 0x55, 0x55 }.CopyTo(expected, 0x100);

            Assert.Equal(expected, IPSPatch.Apply((byte[])source.Clone(), helper.Write("patch.ips", patch)));
        }

        [Fact]
        public void UPSTakesTheCRC32OfTheWholeFile()
        {
            Assert.Equal(target, UPSPatch.Apply((byte[])source.Clone(), CRC(source), helper.Write("patch.ups", UPS(source, target))));
        }

        [Fact]
        public void BPSAppliesSourceAndTargetReads()
        {
            Assert.Equal(target, BPSPatch.Apply((byte[])source.Clone(), CRC(source), helper.Write("patch.bps", BPS(source, target))));
        }

        [Fact]
        public void BDFAppliesABsdiffPatch()
        {
            Assert.Equal(target, BDFPatch.Apply((byte[])source.Clone(), helper.Write("patch.bdf", BDF(source, target))));
        }

        [Fact]
        public void XDeltaAppliesAVCDIFFPatch()
        {
            Assert.Equal(target, XDELTAPatch.Apply((byte[])source.Clone(), XDelta(source, target)));
        }

        [Fact]
        public void ApplyPatchTakesAnUpperCaseExtension()
        {
            FormMain form = TestHelper.Load(helper.Write("game.nes", source));

            // The upper-case extension must still select UPS, and the patched bytes replace the
            // form's ROM.
            Assert.Equal(2, TestHelper.Click(form, "buttonApplyPatch_Click", helper.Write("PATCH.UPS", UPS(source, target))));

            Assert.Equal(target, ((NESROM)TestHelper.Get(form, "_ROM")).SourceROM);
        }

        [Fact]
        public void PatchesForAnotherROMOrDamagedAreRefused()
        {
            byte[] other = (byte[])source.Clone();
            other[5000] ^= 0xFF;

            // the CRC32 that the window shows leaves the header out, so it is not the source's
            Assert.Null(UPSPatch.Apply((byte[])source.Clone(), new NESROM(helper.Write("game.nes", source), null).CRC32, helper.Write("patch.ups", UPS(source, target))));
            Assert.Null(BPSPatch.Apply((byte[])other.Clone(), CRC(other), helper.Write("patch.bps", BPS(source, target))));
            Assert.Null(XDELTAPatch.Apply((byte[])other.Clone(), XDelta(source, target)));

            byte[] bps = BPS(source, target);
            // A BPS patch with one bit flipped in the middle, a bsdiff file cut 20 bytes short and
            // an IPS record that promises 3 bytes but holds 1 and has no EOF must all give null.
            bps[bps.Length / 2] ^= 0x01;
            Assert.Null(BPSPatch.Apply((byte[])source.Clone(), CRC(source), helper.Write("damaged.bps", bps)));
            byte[] bdf = BDF(source, target);
            Assert.Null(BDFPatch.Apply((byte[])source.Clone(), helper.Write("damaged.bdf", bdf.Take(bdf.Length - 20).ToArray())));
            Assert.Null(IPSPatch.Apply((byte[])source.Clone(), helper.Write("damaged.ips", Encoding.ASCII.GetBytes("PATCH").Concat(new byte[] { 0x00, 0x00, 0x20, 0x00, 0x03, 0xAA }).ToArray())));
        }
    }
}
