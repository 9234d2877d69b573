/*
 * Windows Forms handlers for the editor window. They read boss stats from a chosen disc image into
 * numeric controls, and preset buttons fill those controls with fixed numbers. The read handler
 * first checks that a file was picked. It loads a 48 MiB window starting at file offset 0x38000000
 * into memory, then chains PatternAt searches over that buffer, each passed the previous match.
 * For every match it seeks the file to fixed offsets around it and reads HP, overkill, stats, gil,
 * AP and item fields. The preset handlers never touch the file, so the controls are the shared
 * state: the last read or preset stays until something else overwrites it.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FFX_Boss_Editor__PS2_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Warns only when the box becomes checked, and unchecking shows nothing. No flag remembers
        /// that the notice was seen, so it appears every time the box is checked again.
        /// </summary>
        private void copyChkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (copyChkBox.Checked)
            {
                MessageBox.Show("Making a copy of such a large file (around 4.4 GB) can take over 1 minute, so remember to be patient when you go to patch your file.", "Important!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Show opens Form2 modelessly, so this window stays usable, and each click creates and
        /// opens a new instance.
        /// </summary>
        private void listBtn_Click(object sender, EventArgs e)
        {
            Form2 f2 = new Form2();
            f2.Show();
        }



        /// <summary>
        /// Puts the first block's fixed preset values (bosses 1 to 7) into the controls; nothing is
        /// read from or written to the file. Bosses 1 and 2 get only HP and overkill, plus defense
        /// for boss 2, which matches the fields the read handler fills for them. Setting a
        /// NumericUpDown Value outside its Minimum and Maximum throws ArgumentOutOfRangeException,
        /// so every number here must lie within the designer ranges.
        /// </summary>
        private void showNormal1Btn_Click(object sender, EventArgs e)
        {
            hp1NUD.Value = 2400;
            // 32767 is the largest signed 16-bit value, while the read handler loads HP as a
            // UInt32, so the control's Maximum must allow at least this.
            hp2NUD.Value = 32767;
            hp3NUD.Value = 1500;
            hp4NUD.Value = 2200;
            hp5NUD.Value = 750;
            hp6NUD.Value = 2000;
            hp7NUD.Value = 2000;

            overkill1NUD.Value = 1000;
            overkill2NUD.Value = 32767;
            overkill3NUD.Value = 400;
            overkill4NUD.Value = 600;
            overkill5NUD.Value = 300;
            overkill6NUD.Value = 1000;
            overkill7NUD.Value = 400;

            strength3NUD.Value = 14;
            strength4NUD.Value = 10;
            strength5NUD.Value = 10;
            strength6NUD.Value = 1;
            strength7NUD.Value = 10;

            defense2NUD.Value = 50;
            defense3NUD.Value = 0;
            defense4NUD.Value = 0;
            defense5NUD.Value = 15;
            defense6NUD.Value = 0;
            defense7NUD.Value = 0;

            magic3NUD.Value = 0;
            magic4NUD.Value = 0;
            magic5NUD.Value = 8;
            magic6NUD.Value = 0;
            magic7NUD.Value = 15;

            // Gil presets exist only for bosses 3 to 7, the same bosses whose reward blocks the
            // read handler fills.
            gil3NUD.Value = 50;
            gil4NUD.Value = 100;
            gil5NUD.Value = 100;
            gil6NUD.Value = 100;
            gil7NUD.Value = 115;

            ap3NUD.Value = 5;
            ap4NUD.Value = 8;
            ap5NUD.Value = 3;
            ap6NUD.Value = 10;
            ap7NUD.Value = 12;

            // Each overkill AP preset is the normal AP times 1.5 with the fraction dropped: 5
            // gives 7, 8 gives 12, 3 gives 4, 10 gives 15, 12 gives 18.
            apOverkill3NUD.Value = 7;
            apOverkill4NUD.Value = 12;
            apOverkill5NUD.Value = 4;
            apOverkill6NUD.Value = 15;
            apOverkill7NUD.Value = 18;

            itemWon3NUD.Value = 73;
            itemWon4NUD.Value = 70;
            itemWon5NUD.Value = 73;
            itemWon6NUD.Value = 71;
            itemWon7NUD.Value = 73;

            itemAmount3NUD.Value = 2;
            itemAmount4NUD.Value = 2;
            itemAmount5NUD.Value = 2;
            itemAmount6NUD.Value = 1;
            itemAmount7NUD.Value = 2;

            // Every overkill item equals the same boss's normal item, and each overkill amount
            // below is twice the normal amount: 2 gives 4, 1 gives 2.
            itemWonOverkill3NUD.Value = 73;
            itemWonOverkill4NUD.Value = 70;
            itemWonOverkill5NUD.Value = 73;
            itemWonOverkill6NUD.Value = 71;
            itemWonOverkill7NUD.Value = 73;

            itemAmountOverkill3NUD.Value = 4;
            itemAmountOverkill4NUD.Value = 4;
            itemAmountOverkill5NUD.Value = 4;
            itemAmountOverkill6NUD.Value = 2;
            itemAmountOverkill7NUD.Value = 4;

        }
        /// <summary>
        /// Loads the current values for bosses 1 to 7 from the image into the controls, and shows
        /// in hex the file offset of each boss's HP and gil field. The buffer is used only to find
        /// patterns. Each value is read again from the stream at a computed position, so Position
        /// is set before every read.
        /// </summary>
        private void showISO1Btn_Click(object sender, EventArgs e)
        {
            // Check for input file.
            if (string.IsNullOrEmpty(textBox1.Text))
            {
                // Only textBox1 is checked here; the path that is actually opened below is
                // ofd.FileName.
                MessageBox.Show("Open your Final Fantasy X iso file first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Seek to Boss block.
            byte[] bytearray = new byte[50331648];
            // The using block disposes the reader and its FileStream on every early return below
            // as well. FileAccess.Read means this handler cannot change the image.
            using (BinaryReader binaryReader = new BinaryReader(new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read)))
            {
                binaryReader.BaseStream.Seek(0x38000000, SeekOrigin.Begin);
                // After this read the stream sits past the window, which is why each field read
                // below sets Position explicitly instead of reading in sequence.
                binaryReader.Read(bytearray, 0, 50331648);
                // Starts the first search at index 0. After that it holds the latest match, which
                // is passed as PatternAt's third argument. The blocks are therefore searched in
                // the fixed order 4, 2, 5, 6, 7, 3, 1, and reordering the blocks changes where
                // each search begins.
                int patternFoundPosn = 0;
                // The loop makes a single pass, since i only takes the value 0. A return inside it
                // ends the whole handler.
                for (int i = 0; i < 1; i++)
                {
                    // Boss 4 Data
                    patternFoundPosn = PatternAt(bytearray, boss4Pattern, patternFoundPosn);
                    // A negative result ends the read here. Controls filled by earlier blocks keep
                    // their new values, and every later control keeps whatever it held before.
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // In this layout the fields follow the match: HP as a little-endian UInt32 at
                    // +0x240, overkill as a UInt32 at +0x248, then one byte each for strength,
                    // defense and magic at +0x24C to +0x24E. For example, a match at index 0x1000
                    // puts HP at file offset 0x38001240.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x240;
                    hp4NUD.Value = binaryReader.ReadUInt32();
                    // X8 prints the absolute offset as eight uppercase hex digits, so 0x38001240
                    // is shown as 38001240.
                    hp4TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x240).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x248;
                    overkill4NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24c;
                    // Position is set again before each byte, so every field read depends only on
                    // its own offset, not on the width of the read before it.
                    strength4NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24d;
                    defense4NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24e;
                    magic4NUD.Value = binaryReader.ReadByte();

                    // A second pattern, searched from the stat match, locates the reward block.
                    // Its fields lie before that new match.
                    patternFoundPosn = PatternAt(bytearray, boss4aPattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Reward layout relative to the match: gil, AP and overkill AP as UInt16 at
                    // -0x28, -0x26 and -0x24, then single bytes for item, amount, overkill item
                    // and overkill amount at -0x1C, -0x14, -0x10 and -0x8. For example, a match at
                    // index 0x2000 puts gil at 0x38001FD8.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x28;
                    gil4NUD.Value = binaryReader.ReadUInt16();
                    gil4TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x28).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x26;
                    ap4NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x24;
                    apOverkill4NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x1c;
                    // Item and amount fields are single bytes, so the values shown are 0 to 255,
                    // while gil and AP come from UInt16 reads with values up to 65535.
                    itemWon4NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x14;
                    itemAmount4NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x10;
                    itemWonOverkill4NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x8;
                    itemAmountOverkill4NUD.Value = binaryReader.ReadByte();

                    // Boss 2 Data
                    patternFoundPosn = PatternAt(bytearray, boss2Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Boss 2 uses the +0x188 layout shared with bosses 5 and 6, but only HP,
                    // overkill and the defense byte at +0x195 are read. It has no strength, magic
                    // or reward reads.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x188;
                    hp2NUD.Value = binaryReader.ReadUInt32();
                    hp2TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x188).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x190;
                    overkill2NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x195;
                    defense2NUD.Value = binaryReader.ReadByte();

                    // Boss 5 Data
                    patternFoundPosn = PatternAt(bytearray, boss5Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // HP is a UInt32 at +0x188 and overkill a UInt32 at +0x190, followed by
                    // strength, defense and magic bytes at +0x194, +0x195 and +0x196.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x188;
                    hp5NUD.Value = binaryReader.ReadUInt32();
                    hp5TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x188).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x190;
                    overkill5NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x194;
                    strength5NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x195;
                    defense5NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x196;
                    magic5NUD.Value = binaryReader.ReadByte();

                    // The reward fields use the same negative offsets as boss 4's reward block.
                    patternFoundPosn = PatternAt(bytearray, boss5aPattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x28;
                    gil5NUD.Value = binaryReader.ReadUInt16();
                    gil5TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x28).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x26;
                    ap5NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x24;
                    apOverkill5NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x1c;
                    itemWon5NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x14;
                    itemAmount5NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x10;
                    itemWonOverkill5NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x8;
                    itemAmountOverkill5NUD.Value = binaryReader.ReadByte();

                    // Boss 6 Data
                    patternFoundPosn = PatternAt(bytearray, boss6Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Boss 6 repeats boss 5's layout exactly; only the pattern and the target
                    // controls differ.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x188;
                    hp6NUD.Value = binaryReader.ReadUInt32();
                    hp6TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x188).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x190;
                    overkill6NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x194;
                    strength6NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x195;
                    defense6NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x196;
                    magic6NUD.Value = binaryReader.ReadByte();

                    patternFoundPosn = PatternAt(bytearray, boss6aPattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x28;
                    gil6NUD.Value = binaryReader.ReadUInt16();
                    gil6TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x28).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x26;
                    ap6NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x24;
                    apOverkill6NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x1c;
                    itemWon6NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x14;
                    itemAmount6NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x10;
                    itemWonOverkill6NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x8;
                    itemAmountOverkill6NUD.Value = binaryReader.ReadByte();

                    // Boss 7 Data
                    patternFoundPosn = PatternAt(bytearray, boss7Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Boss 7 uses the +0x240 layout shared with boss 4.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x240;
                    hp7NUD.Value = binaryReader.ReadUInt32();
                    hp7TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x240).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x248;
                    overkill7NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24c;
                    strength7NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24d;
                    defense7NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x24e;
                    magic7NUD.Value = binaryReader.ReadByte();

                    patternFoundPosn = PatternAt(bytearray, boss7aPattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x28;
                    gil7NUD.Value = binaryReader.ReadUInt16();
                    gil7TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x28).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x26;
                    ap7NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x24;
                    apOverkill7NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x1c;
                    itemWon7NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x14;
                    itemAmount7NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x10;
                    itemWonOverkill7NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x8;
                    itemAmountOverkill7NUD.Value = binaryReader.ReadByte();

                    // Boss 3 Data
                    patternFoundPosn = PatternAt(bytearray, boss3Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Boss 3 keeps the same field order shifted to +0x350: HP, then overkill at
                    // +0x358, then the three stat bytes at +0x35C to +0x35E.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x350;
                    hp3NUD.Value = binaryReader.ReadUInt32();
                    hp3TxtBox.Text = (patternFoundPosn + 0x38000000 + 0x350).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x358;
                    overkill3NUD.Value = binaryReader.ReadUInt32();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x35c;
                    strength3NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x35d;
                    defense3NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 + 0x35e;
                    magic3NUD.Value = binaryReader.ReadByte();

                    patternFoundPosn = PatternAt(bytearray, boss3aPattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x28;
                    gil3NUD.Value = binaryReader.ReadUInt16();
                    gil3TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x28).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x26;
                    ap3NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x24;
                    apOverkill3NUD.Value = binaryReader.ReadUInt16();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x1c;
                    itemWon3NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x14;
                    itemAmount3NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x10;
                    itemWonOverkill3NUD.Value = binaryReader.ReadByte();
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x8;
                    itemAmountOverkill3NUD.Value = binaryReader.ReadByte();

                    // Boss 1 Data
                    patternFoundPosn = PatternAt(bytearray, boss1Pattern, patternFoundPosn);
                    if (patternFoundPosn < 0)
                    {
                        return;
                    }
                    // Boss 1's HP and overkill lie before its match, at -0x60 and -0x58. As the
                    // last search, a miss here leaves only these two controls untouched.
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x60;
                    hp1NUD.Value = binaryReader.ReadUInt32();
                    hp1TxtBox.Text = (patternFoundPosn + 0x38000000 - 0x60).ToString("X8");
                    binaryReader.BaseStream.Position = patternFoundPosn + 0x38000000 - 0x58;
                    overkill1NUD.Value = binaryReader.ReadUInt32();
                }

            }
        }
        /// <summary>
        /// Sets every first-block HP control to 10 and changes the controls only.
        /// </summary>
        private void showMinHP1Btn_Click(object sender, EventArgs e)
        {
            hp1NUD.Value = 10;
            hp2NUD.Value = 10;
            hp3NUD.Value = 10;
            hp4NUD.Value = 10;
            hp5NUD.Value = 10;
            hp6NUD.Value = 10;
            hp7NUD.Value = 10;
        }
        /// <summary>
        /// Sets every first-block overkill control to 10, so each control's Minimum must allow 10.
        /// </summary>
        private void showMinOKill1Btn_Click(object sender, EventArgs e)
        {
            overkill1NUD.Value = 10;
            overkill2NUD.Value = 10;
            overkill3NUD.Value = 10;
            overkill4NUD.Value = 10;
            overkill5NUD.Value = 10;
            overkill6NUD.Value = 10;
            overkill7NUD.Value = 10;
        }
        /// <summary>
        /// Bosses 3 to 7 get strength 1 and defense and magic 0. Boss 2 has only a defense control
        /// and boss 1 none of these stats, matching what the read handler fills.
        /// </summary>
        private void showMinStats1Btn_Click(object sender, EventArgs e)
        {
            strength3NUD.Value = 1;
            strength4NUD.Value = 1;
            strength5NUD.Value = 1;
            strength6NUD.Value = 1;
            strength7NUD.Value = 1;

            defense2NUD.Value = 0;
            defense3NUD.Value = 0;
            defense4NUD.Value = 0;
            defense5NUD.Value = 0;
            defense6NUD.Value = 0;
            defense7NUD.Value = 0;

            magic3NUD.Value = 0;
            magic4NUD.Value = 0;
            magic5NUD.Value = 0;
            magic6NUD.Value = 0;
            magic7NUD.Value = 0;
        }
        /// <summary>
        /// 65000 fits the UInt16 width the read handler uses for gil, which holds at most 65535.
        /// </summary>
        private void showMaxGil1Btn_Click(object sender, EventArgs e)
        {
            gil3NUD.Value = 65000;
            gil4NUD.Value = 65000;
            gil5NUD.Value = 65000;
            gil6NUD.Value = 65000;
            gil7NUD.Value = 65000;
        }
        /// <summary>
        /// 60000 fits the UInt16 fields read for both AP and overkill AP.
        /// </summary>
        private void showMaxAP1Btn_Click(object sender, EventArgs e)
        {
            ap3NUD.Value = 60000;
            ap4NUD.Value = 60000;
            ap5NUD.Value = 60000;
            ap6NUD.Value = 60000;
            ap7NUD.Value = 60000;

            apOverkill3NUD.Value = 60000;
            apOverkill4NUD.Value = 60000;
            apOverkill5NUD.Value = 60000;
            apOverkill6NUD.Value = 60000;
            apOverkill7NUD.Value = 60000;
        }
        /// <summary>
        /// Sets normal and overkill item amounts to 99. The read handler loads both from
        /// single-byte fields.
        /// </summary>
        private void showMaxItemAmt1Btn_Click(object sender, EventArgs e)
        {
            itemAmount3NUD.Value = 99;
            itemAmount4NUD.Value = 99;
            itemAmount5NUD.Value = 99;
            itemAmount6NUD.Value = 99;
            itemAmount7NUD.Value = 99;

            itemAmountOverkill3NUD.Value = 99;
            itemAmountOverkill4NUD.Value = 99;
            itemAmountOverkill5NUD.Value = 99;
            itemAmountOverkill6NUD.Value = 99;
            itemAmountOverkill7NUD.Value = 99;
        }





        // 2nd Block Patches.
        private void showNormal2Btn_Click(object sender, EventArgs e)
        {
            // Presets for the second block, bosses 8 to 13. Unlike the first block, every boss
            // here gets the full set of fields, from HP down to overkill item amounts. Only the
            // controls change, and the same NumericUpDown range rule applies to each assignment.
            hp8NUD.Value = 4649;
            hp9NUD.Value = 3000;
            hp10NUD.Value = 6000;
            hp11NUD.Value = 1800;
            hp12NUD.Value = 10000;
            hp13NUD.Value = 12000;

            overkill8NUD.Value = 800;
            overkill9NUD.Value = 900;
            overkill10NUD.Value = 600;
            overkill11NUD.Value = 500;
            overkill12NUD.Value = 800;
            overkill13NUD.Value = 800;

            strength8NUD.Value = 15;
            strength9NUD.Value = 15;
            strength10NUD.Value = 16;
            strength11NUD.Value = 18;
            strength12NUD.Value = 25;
            strength13NUD.Value = 29;

            defense8NUD.Value = 0;
            defense9NUD.Value = 0;
            defense10NUD.Value = 0;
            defense11NUD.Value = 0;
            defense12NUD.Value = 25;
            defense13NUD.Value = 0;

            magic8NUD.Value = 23;
            magic9NUD.Value = 10;
            magic10NUD.Value = 0;
            magic11NUD.Value = 12;
            magic12NUD.Value = 20;
            magic13NUD.Value = 20;

            gil8NUD.Value = 420;
            gil9NUD.Value = 300;
            gil10NUD.Value = 580;
            gil11NUD.Value = 0;
            gil12NUD.Value = 970;
            gil13NUD.Value = 1000;

            ap8NUD.Value = 40;
            ap9NUD.Value = 48;
            ap10NUD.Value = 36;
            ap11NUD.Value = 28;
            ap12NUD.Value = 90;
            ap13NUD.Value = 400;

            // Overkill AP is exactly 1.5 times normal AP in every case here: 40 gives 60, 48 gives
            // 72, 36 gives 54, 28 gives 42, 90 gives 135, 400 gives 600.
            apOverkill8NUD.Value = 60;
            apOverkill9NUD.Value = 72;
            apOverkill10NUD.Value = 54;
            apOverkill11NUD.Value = 42;
            apOverkill12NUD.Value = 135;
            apOverkill13NUD.Value = 600;

            // Item values mix hex and decimal: 0x56 is 86, 0x46 is 70, 0x8 is 8, and 81 is 0x51.
            // The overkill items below repeat the same values per boss.
            itemWon8NUD.Value = 0x56;
            itemWon9NUD.Value = 0x46;
            itemWon10NUD.Value = 0x8;
            itemWon11NUD.Value = 0x46;
            itemWon12NUD.Value = 81;
            itemWon13NUD.Value = 81;

            itemAmount8NUD.Value = 1;
            itemAmount9NUD.Value = 2;
            itemAmount10NUD.Value = 1;
            itemAmount11NUD.Value = 1;
            itemAmount12NUD.Value = 2;
            itemAmount13NUD.Value = 3;

            itemWonOverkill8NUD.Value = 0x56;
            itemWonOverkill9NUD.Value = 0x46;
            itemWonOverkill10NUD.Value = 0x8;
            itemWonOverkill11NUD.Value = 0x46;
            itemWonOverkill12NUD.Value = 81;
            itemWonOverkill13NUD.Value = 81;

            // Overkill amounts are double the normal amounts: 1 gives 2, 2 gives 4, 3 gives 6.
            itemAmountOverkill8NUD.Value = 2;
            itemAmountOverkill9NUD.Value = 4;
            itemAmountOverkill10NUD.Value = 2;
            itemAmountOverkill11NUD.Value = 2;
            itemAmountOverkill12NUD.Value = 4;
            itemAmountOverkill13NUD.Value = 6;

        }
    }
}
