using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FFX_Boss_Editor__PS2_;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EditorTests
{
    /// <summary>A throwaway game image holding every boss's fields at the offsets the editor reads.</summary>
    sealed class Image : IDisposable
    {
        public const long Window = 0x38000000;

        // The 24 patterns in the order Open_Click searches them, with the HP offset of each first
        // pattern; a null offset marks a boss's second pattern, which ends its reward fields.
        static readonly (string Name, string Hex, int Boss, int? HpOffset)[] Layout =
        {
            ("boss4", "380f45f0", 4, 0x240), ("boss4a", "382a09e3", 4, null),
            ("boss9", "3e4c5a00", 9, 0x240), ("boss9a", "3e4c89e3", 9, null),
            ("boss12", "489c5f7d", 12, 0x240), ("boss12a", "48ab5f7d", 12, null),
            ("boss2", "063c5545", 2, 0x188),
            ("boss10", "48ab563c", 10, 0x240), ("boss10a", "48ab5dde", 10, null),
            ("boss5", "0c385140", 5, 0x188), ("boss5a", "483a5fa9", 5, null),
            ("boss6", "c84d1208", 6, 0x188), ("boss6a", "c85c1208", 6, null),
            ("boss7", "bc284d63", 7, 0x240), ("boss7a", "bc283c8c", 7, null),
            ("boss13", "4c072208", 13, 0x240), ("boss13a", "4c073208", 13, null),
            ("boss8", "48cb41ad", 8, 0x2A8), ("boss8a", "483541ad", 8, null),
            ("boss11", "04163e4d", 11, 0x350), ("boss11a", "48ab483c", 11, null),
            ("boss3", "043e6347", 3, 0x350), ("boss3a", "48ab63f4", 3, null),
            ("boss1", "7c030002", 1, -0x60),
        };

        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".iso");

        /// <summary>Writes the image, leaving out the pattern named by omit, and the version marker unless marker.</summary>
        public Image(string omit = null, bool marker = true)
        {
            using (var stream = new FileStream(Path, FileMode.CreateNew))
            {
                stream.SetLength(0x3B000000);
                if (marker)
                {
                    byte[] version = BitConverter.GetBytes(4707204301567565856UL);
                    Array.Reverse(version);
                    Put(stream, 32818, version);
                }
                foreach (var entry in Layout)
                {
                    long at = PatternAt(entry.Name);
                    if (entry.Name != omit)
                    {
                        Put(stream, at, Enumerable.Range(0, 4).Select(i => Convert.ToByte(entry.Hex.Substring(2 * i, 2), 16)).ToArray());
                    }
                    int b = entry.Boss;
                    if (entry.HpOffset is int hp)
                    {
                        Put(stream, at + hp, BitConverter.GetBytes(Hp(b)));
                        Put(stream, at + hp + 8, BitConverter.GetBytes(Overkill(b)));
                        Put(stream, at + hp + 0xC, new[] { Strength(b), Defense(b), Magic(b) });
                    }
                    else
                    {
                        Put(stream, at - 0x28, BitConverter.GetBytes(Gil(b)));
                        Put(stream, at - 0x26, BitConverter.GetBytes(Ap(b)));
                        Put(stream, at - 0x24, BitConverter.GetBytes(ApOverkill(b)));
                        Put(stream, at - 0x1C, new[] { Item(b) });
                        Put(stream, at - 0x14, new[] { Amount(b) });
                        Put(stream, at - 0x10, new[] { ItemOverkill(b) });
                        Put(stream, at - 0x8, new[] { AmountOverkill(b) });
                    }
                }
            }
        }

        // Every field of every boss holds its own value.
        public static uint Hp(int boss) => 100000u + (uint)boss;
        public static uint Overkill(int boss) => 200000u + (uint)boss;
        public static byte Strength(int boss) => (byte)(10 + boss);
        public static byte Defense(int boss) => (byte)(40 + boss);
        public static byte Magic(int boss) => (byte)(70 + boss);
        public static ushort Gil(int boss) => (ushort)(1000 + boss);
        public static ushort Ap(int boss) => (ushort)(2000 + boss);
        public static ushort ApOverkill(int boss) => (ushort)(3000 + boss);
        public static byte Item(int boss) => (byte)(100 + boss);
        public static byte Amount(int boss) => (byte)(130 + boss);
        public static byte ItemOverkill(int boss) => (byte)(160 + boss);
        public static byte AmountOverkill(int boss) => (byte)(190 + boss);

        /// <summary>The file offset of a named pattern: the patterns stand 0x1000 apart in the window.</summary>
        public static long PatternAt(string name) =>
            Window + 0x1000 * (1 + Array.FindIndex(Layout, entry => entry.Name == name));

        /// <summary>The file offset of a boss's HP field, and of its gil field.</summary>
        public static long HpAt(int boss)
        {
            var entry = Layout.First(e => e.Name == "boss" + boss);
            return PatternAt(entry.Name) + entry.HpOffset.Value;
        }

        public static long GilAt(int boss) => PatternAt("boss" + boss + "a") - 0x28;

        public static void Put(Stream stream, long offset, byte[] bytes)
        {
            stream.Position = offset;
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => File.Delete(Path);
    }

    /// <summary>Drives the editor's window as a user would.</summary>
    static class Ui
    {
        /// <summary>Shows a new editor window, as Program does.</summary>
        public static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static decimal Value(Form form, string name) => Get<NumericUpDown>(form, name).Value;

        public static string Text(Form form, string name) => Get<Control>(form, name).Text;

        /// <summary>
        /// Runs the action, answering each modal window it opens: the file dialog with the given
        /// path, each message box with reply. Returns the message boxes' captions in order.
        /// </summary>
        public static List<string> Answer(Action action, string file = null, DialogResult reply = DialogResult.OK)
        {
            var captions = new List<string>();
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && answered.Add(f)).ToList())
                {
                    var controls = All(dialog).ToList();
                    var comboBoxes = controls.Where(c => c.GetType() == typeof(ComboBox)).ToList();
                    if (comboBoxes.Count > 0)
                    {
                        timer.Stop();
                        comboBoxes.Last().Text = file;
                        controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        timer.Start();
                    }
                    else
                    {
                        captions.Add(dialog.Text);
                        dialog.DialogResult = reply;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return captions;
        }

        /// <summary>Opens the image with the Open button, answering every message with OK.</summary>
        public static List<string> Open(Form form, string path) => Answer(() => Click(form, "Open"), path);

        public static void Click(Form form, string button) => Get<Button>(form, button).PerformClick();

        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }
}
