using System;
using System.Windows.Forms;

namespace FFX_Boss_Editor__PS2_
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        // The names that dumpBtn_Click writes after each selector's boss number.
        private string bossName, bossName2;

        // The four bytes that mark each boss's data in the search window, as written in the
        // comment above each PatternAt call in Open_Click. The "a" pattern of a boss ends its
        // reward data.
        private readonly byte[] boss1Pattern = { 0x7C, 0x03, 0x00, 0x02 };
        private readonly byte[] boss2Pattern = { 0x06, 0x3C, 0x55, 0x45 };
        private readonly byte[] boss3Pattern = { 0x04, 0x3E, 0x63, 0x47 };
        private readonly byte[] boss3aPattern = { 0x48, 0xAB, 0x63, 0xF4 };
        private readonly byte[] boss4Pattern = { 0x38, 0x0F, 0x45, 0xF0 };
        private readonly byte[] boss4aPattern = { 0x38, 0x2A, 0x09, 0xE3 };
        private readonly byte[] boss5Pattern = { 0x0C, 0x38, 0x51, 0x40 };
        private readonly byte[] boss5aPattern = { 0x48, 0x3A, 0x5F, 0xA9 };
        private readonly byte[] boss6Pattern = { 0xC8, 0x4D, 0x12, 0x08 };
        private readonly byte[] boss6aPattern = { 0xC8, 0x5C, 0x12, 0x08 };
        private readonly byte[] boss7Pattern = { 0xBC, 0x28, 0x4D, 0x63 };
        private readonly byte[] boss7aPattern = { 0xBC, 0x28, 0x3C, 0x8C };
        private readonly byte[] boss8Pattern = { 0x48, 0xCB, 0x41, 0xAD };
        private readonly byte[] boss8aPattern = { 0x48, 0x35, 0x41, 0xAD };
        private readonly byte[] boss9Pattern = { 0x3E, 0x4C, 0x5A, 0x00 };
        private readonly byte[] boss9aPattern = { 0x3E, 0x4C, 0x89, 0xE3 };
        private readonly byte[] boss10Pattern = { 0x48, 0xAB, 0x56, 0x3C };
        private readonly byte[] boss10aPattern = { 0x48, 0xAB, 0x5D, 0xDE };
        private readonly byte[] boss11Pattern = { 0x04, 0x16, 0x3E, 0x4D };
        private readonly byte[] boss11aPattern = { 0x48, 0xAB, 0x48, 0x3C };
        private readonly byte[] boss12Pattern = { 0x48, 0x9C, 0x5F, 0x7D };
        private readonly byte[] boss12aPattern = { 0x48, 0xAB, 0x5F, 0x7D };
        private readonly byte[] boss13Pattern = { 0x4C, 0x07, 0x22, 0x08 };
        private readonly byte[] boss13aPattern = { 0x4C, 0x07, 0x32, 0x08 };

        /// <summary>
        /// Returns the index of the first place at or after start where pattern stands in data,
        /// or -1 where it stands nowhere after it.
        /// </summary>
        private int PatternAt(byte[] data, byte[] pattern, int start)
        {
            for (int i = start; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j]) { j++; }
                if (j == pattern.Length) { return i; }
            }
            return -1;
        }

        /// <summary>
        /// Returns the value with its eight bytes in reverse order.
        /// </summary>
        private ulong ReverseBytes64(ulong value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            Array.Reverse(bytes);
            return BitConverter.ToUInt64(bytes, 0);
        }
    }
}
