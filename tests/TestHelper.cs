using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Advanced_NES_ROM_Utility.Tests
{
    /// <summary>
    /// Builds ROM files in a temporary folder and drives FormMain's private members the way the
    /// program itself does.
    /// </summary>
    public class TestHelper : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TestHelper()
        {
            Directory.CreateDirectory(Folder);
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// A 16-byte iNES header, with the given bytes from byte 4 on.
        /// </summary>
        public static byte[] Header(params byte[] fromByte4)
        {
            byte[] header = new byte[16];
            new byte[] { 0x4E, 0x45, 0x53, 0x1A }.CopyTo(header, 0);
            fromByte4.CopyTo(header, 4);
            return header;
        }

        /// <summary>
        /// Header, then PRG and CHR filled with a pattern that differs per 16 kB bank.
        /// </summary>
        public static byte[] ROM(byte[] header, int prgSize, int chrSize)
        {
            byte[] rom = new byte[16 + prgSize + chrSize];
            header.CopyTo(rom, 0);
            for (int i = 16; i < rom.Length; i++)
            {
                rom[i] = (byte)(i * 7 + (i >> 14));
            }
            return rom;
        }

        public string Write(string name, byte[] data)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        public static object Get(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        public static void Call(object target, string name, params object[] arguments)
        {
            target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        /// <summary>
        /// What "Select ROM File" does once the file dialog has returned the path.
        /// </summary>
        public static FormMain Load(string path)
        {
            FormMain form = new FormMain();
            NESROM rom = new NESROM(path, null);
            Set(form, "_ROM", rom);
            Call(form, "SetLabelsAndButtons");
            Set(form, "CRC32SavedFile", rom.CRC32);
            return form;
        }

        /// <summary>
        /// Runs the action while a timer closes every dialog that it opens (a closed MessageBox
        /// answers Cancel), or answers an open file dialog with the given file, and returns how
        /// many dialogs it met.
        /// </summary>
        public static int CloseDialogs(Action action, string openFile = null)
        {
            int closed = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        ComboBox fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                        if (openFile != null && fileName != null)
                        {
                            fileName.Text = openFile;
                            dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        }
                        else
                        {
                            dialog.Close();
                        }
                        closed++;
                    }
                };
                timer.Start();
                action();
            }
            return closed;
        }

        /// <summary>
        /// Calls a private button handler of a form, closing the dialogs it opens or answering its
        /// open file dialog.
        /// </summary>
        public static int Click(Form form, string handler, string openFile = null)
        {
            return CloseDialogs(() => Call(form, handler, form, EventArgs.Empty), openFile);
        }
    }
}
