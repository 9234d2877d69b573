/*
 * Reads, adjusts and exports battle data for bosses 8 through 13 from a disc image. The load
 * handler copies a 48 MiB window of the image, starting at 0x38000000, into memory. It locates
 * each boss record by byte pattern through PatternAt, then reads the HP, overkill, stat, gil, AP
 * and item fields straight from the file at fixed distances from each match, showing the values in
 * numeric controls and the absolute addresses as hex text. The preset buttons overwrite those
 * controls with fixed values, and the dump handler writes addresses and current values to a text
 * file beside the executable. The boss selector derives extra stat addresses from a chosen boss's
 * HP address text, so the address text boxes are the state these handlers share and only hold
 * useful data after a load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FFX_Boss_Editor__PS2_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads bosses 9, 12, 10, 13, 8 and 11 in that order. Each boss has two patterns: the
        /// first locates the stats block and the "a" pattern locates the reward block. Every search
        /// is handed the previous match position n, so the matches are expected to follow one
        /// another in this order through the image. A failed search returns at once: earlier bosses
        /// are already updated, while that boss and every later one keep whatever values their
        /// controls showed before.
        /// </summary>
        private void showISO2Btn_Click(object sender, EventArgs e)
        {
            // An empty path box stops the load before the large buffer is allocated or any file is
            // opened.
            if (String.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show("Open your Final Fantasy X iso file first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 50331648 bytes is 0x3000000, so the buffer covers file offsets 0x38000000 up to
            // 0x3AFFFFFF, and a match index n in it corresponds to file offset 0x38000000 + n.
            Byte[] HexCheck = new Byte[50331648];

            // The image is opened for reading only, so a read-only file or one that another
            // program holds open for reading still loads. The guard above tests textBox1.Text,
            // but the path opened here is ofd.FileName.
            using (BinaryReader reader = new BinaryReader(new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read)))
            {
                // 0x38000000 is 939524096 in decimal, the base that every "n + 9395240xx" position
                // below adds back to turn a buffer index into a file offset.
                reader.BaseStream.Seek(0x38000000, SeekOrigin.Begin);
                // The buffer is used only for pattern searching; the field values themselves are
                // read again from the open stream at computed file positions.
                reader.Read(HexCheck, 0, 50331648);

                // n carries the last match index from one PatternAt call into the next, starting
                // at 0 so the first search begins at the start of the buffer.
                Int32 n = 0;
                // The body runs exactly once, so each return inside it leaves the whole handler.
                for (Int32 l = 0; l < 1; l++)    // loop a number of times
                {
                    // Boss 9 HP (Sinspawn Geneaux).
                    n = PatternAt(HexCheck, boss9Pattern, n);
                    // Any negative index ends the load here, before the stream position is set
                    // from it.
                    if (n < 0) { return; }
                    // 939524672 is 0x38000000 + 0x240, so the HP field sits 0x240 bytes after the
                    // pattern match; for n = 0x100 the file offset is 0x38000340. BinaryReader
                    // reads the four bytes as a little-endian unsigned value.
                    reader.BaseStream.Position = n + 939524672;
                    // Setting NumericUpDown.Value throws ArgumentOutOfRangeException when the
                    // number lies outside the control's Minimum..Maximum, so the control ranges
                    // decide which stored values can load.
                    hp9NUD.Value = reader.ReadUInt32();
                    // The same offset is shown as eight uppercase hex digits, "38000340" for n =
                    // 0x100; the dump and boss-selector handlers read this text back as boss 9's
                    // HP address.
                    hp9TxtBox.Text = (n + 939524672).ToString("X8");
                    // Overkill is a 4-byte value 8 bytes after the HP field.
                    reader.BaseStream.Position = n + 939524680;
                    overkill9NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524684;
                    // Strength, defense and magic are single bytes at HP + 0xC, 0xD and 0xE, each
                    // position set explicitly rather than relying on the reader advancing.
                    strength9NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524685;
                    defense9NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524686;
                    magic9NUD.Value = reader.ReadByte();

                    // The reward search starts from the stats match, so the reward pattern is
                    // looked for from that point on, not from the start of the buffer.
                    n = PatternAt(HexCheck, boss9aPattern, n);
                    if (n < 0) { return; }
                    // 939524056 is 0x38000000 - 0x28, so gil sits 40 bytes before the reward
                    // pattern match; for n = 0x100 that is file offset 0x380000D8. Gil is read as
                    // 2 bytes.
                    reader.BaseStream.Position = n + 939524056;
                    gil9NUD.Value = reader.ReadUInt16();
                    gil9TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    // AP and overkill AP are 2-byte values at gil + 2 and gil + 4.
                    ap9NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill9NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    // The four item fields are single bytes at gil + 0xC, 0x14, 0x18 and 0x20; the
                    // bytes between them are skipped.
                    itemWon9NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount9NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill9NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill9NUD.Value = reader.ReadByte();

                    // Boss 12 HP (Chocobo Eater).
                    n = PatternAt(HexCheck, boss12Pattern, n);
                    if (n < 0) { return; }
                    // Bosses 12, 10 and 13 use the same 0x240 distance from pattern to HP as boss
                    // 9.
                    reader.BaseStream.Position = n + 939524672;
                    hp12NUD.Value = reader.ReadUInt32();
                    hp12TxtBox.Text = (n + 939524672).ToString("X8");
                    reader.BaseStream.Position = n + 939524680;
                    overkill12NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524684;
                    strength12NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524685;
                    defense12NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524686;
                    magic12NUD.Value = reader.ReadByte();

                    n = PatternAt(HexCheck, boss12aPattern, n);
                    if (n < 0) { return; }
                    // All six bosses place gil 0x28 bytes before their reward pattern, with the
                    // same AP and item spacing after it.
                    reader.BaseStream.Position = n + 939524056;
                    gil12NUD.Value = reader.ReadUInt16();
                    gil12TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    ap12NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill12NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    itemWon12NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount12NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill12NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill12NUD.Value = reader.ReadByte();

                    // Boss 10 HP (Oblitzerator).
                    n = PatternAt(HexCheck, boss10Pattern, n);
                    if (n < 0) { return; }
                    reader.BaseStream.Position = n + 939524672;
                    hp10NUD.Value = reader.ReadUInt32();
                    hp10TxtBox.Text = (n + 939524672).ToString("X8");
                    reader.BaseStream.Position = n + 939524680;
                    overkill10NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524684;
                    strength10NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524685;
                    defense10NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524686;
                    magic10NUD.Value = reader.ReadByte();

                    n = PatternAt(HexCheck, boss10aPattern, n);
                    if (n < 0) { return; }
                    reader.BaseStream.Position = n + 939524056;
                    gil10NUD.Value = reader.ReadUInt16();
                    gil10TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    ap10NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill10NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    itemWon10NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount10NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill10NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill10NUD.Value = reader.ReadByte();

                    // Boss 13 HP (Sinspawn Gui (part 1)).
                    n = PatternAt(HexCheck, boss13Pattern, n);
                    if (n < 0) { return; }
                    reader.BaseStream.Position = n + 939524672;
                    hp13NUD.Value = reader.ReadUInt32();
                    hp13TxtBox.Text = (n + 939524672).ToString("X8");
                    reader.BaseStream.Position = n + 939524680;
                    overkill13NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524684;
                    strength13NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524685;
                    defense13NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524686;
                    magic13NUD.Value = reader.ReadByte();

                    n = PatternAt(HexCheck, boss13aPattern, n );
                    if (n < 0 ) { return; }
                    reader.BaseStream.Position = n + 939524056;
                    gil13NUD.Value = reader.ReadUInt16();
                    gil13TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    ap13NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill13NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    itemWon13NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount13NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill13NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill13NUD.Value = reader.ReadByte();

                    // Boss 8 HP (Lord Ochu).
                    n = PatternAt(HexCheck, boss8Pattern, n);
                    if (n < 0) { return; }
                    // Lord Ochu's HP lies 0x2A8 (680) bytes past its pattern instead of 0x240;
                    // overkill and the three stats keep the same +8 and +0xC..0xE spacing from HP.
                    reader.BaseStream.Position = n + 939524776;
                    hp8NUD.Value = reader.ReadUInt32();
                    hp8TxtBox.Text = (n + 939524776).ToString("X8");
                    reader.BaseStream.Position = n + 939524784;
                    overkill8NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524788;
                    strength8NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524789;
                    defense8NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524790;
                    magic8NUD.Value = reader.ReadByte();

                    n = PatternAt(HexCheck, boss8aPattern, n);
                    if (n < 0) { return; }
                    reader.BaseStream.Position = n + 939524056;
                    gil8NUD.Value = reader.ReadUInt16();
                    gil8TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    ap8NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill8NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    itemWon8NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount8NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill8NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill8NUD.Value = reader.ReadByte();

                    // Boss 11 HP (Garuda).
                    n = PatternAt(HexCheck, boss11Pattern, n);
                    if (n < 0) { return; }
                    // Garuda's HP lies 0x350 (848) bytes past its pattern; the fields after it
                    // follow the usual spacing.
                    reader.BaseStream.Position = n + 939524944;
                    hp11NUD.Value = reader.ReadUInt32();
                    hp11TxtBox.Text = (n + 939524944).ToString("X8");
                    reader.BaseStream.Position = n + 939524952;
                    overkill11NUD.Value = reader.ReadUInt32();
                    reader.BaseStream.Position = n + 939524956;
                    strength11NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524957;
                    defense11NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524958;
                    magic11NUD.Value = reader.ReadByte();

                    n = PatternAt(HexCheck, boss11aPattern, n);
                    if (n < 0) { return; }
                    reader.BaseStream.Position = n + 939524056;
                    gil11NUD.Value = reader.ReadUInt16();
                    gil11TxtBox.Text = (n + 939524056).ToString("X8");
                    reader.BaseStream.Position = n + 939524058;
                    ap11NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524060;
                    apOverkill11NUD.Value = reader.ReadUInt16();
                    reader.BaseStream.Position = n + 939524068;
                    itemWon11NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524076;
                    itemAmount11NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524080;
                    itemWonOverkill11NUD.Value = reader.ReadByte();
                    reader.BaseStream.Position = n + 939524088;
                    itemAmountOverkill11NUD.Value = reader.ReadByte();
                }
            }
        }

        /// <summary>
        /// Sets the HP control of each of bosses 8 to 13 to 10; only the on-screen values change,
        /// not the image.
        /// </summary>
        private void showMinHP2Btn_Click(object sender, EventArgs e)
        {
            hp8NUD.Value = 10;
            hp9NUD.Value = 10;
            hp10NUD.Value = 10;
            hp11NUD.Value = 10;
            hp12NUD.Value = 10;
            hp13NUD.Value = 10;
        }

        /// <summary>
        /// Sets the overkill control of each of the six bosses to 10, again only on screen.
        /// </summary>
        private void showMinOKill2Btn_Click(object sender, EventArgs e)
        {
            overkill8NUD.Value = 10;
            overkill9NUD.Value = 10;
            overkill10NUD.Value = 10;
            overkill11NUD.Value = 10;
            overkill12NUD.Value = 10;
            overkill13NUD.Value = 10;
        }

        /// <summary>
        /// Strength goes to 1 while defense and magic go to 0 for all six bosses; these are the
        /// single-byte fields read at HP + 0xC..0xE.
        /// </summary>
        private void showMinStats2Btn_Click(object sender, EventArgs e)
        {
            strength8NUD.Value = 1;
            strength9NUD.Value = 1;
            strength10NUD.Value = 1;
            strength11NUD.Value = 1;
            strength12NUD.Value = 1;
            strength13NUD.Value = 1;
            defense8NUD.Value = 0;
            defense9NUD.Value = 0;
            defense10NUD.Value = 0;
            defense11NUD.Value = 0;
            defense12NUD.Value = 0;
            defense13NUD.Value = 0;
            magic8NUD.Value = 0;
            magic9NUD.Value = 0;
            magic10NUD.Value = 0;
            magic11NUD.Value = 0;
            magic12NUD.Value = 0;
            magic13NUD.Value = 0;
        }

        /// <summary>
        /// 65000 fits in the 2-byte gil field, whose largest value is 65535.
        /// </summary>
        private void showMaxGil2Btn_Click(object sender, EventArgs e)
        {
            gil8NUD.Value = 65000;
            gil9NUD.Value = 65000;
            gil10NUD.Value = 65000;
            gil11NUD.Value = 65000;
            gil12NUD.Value = 65000;
            gil13NUD.Value = 65000;
        }

        /// <summary>
        /// Both AP fields are 2 bytes, so 60000 stays below the 65535 limit.
        /// </summary>
        private void showMaxAP2Btn_Click(object sender, EventArgs e)
        {
            ap8NUD.Value = 60000;
            ap9NUD.Value = 60000;
            ap10NUD.Value = 60000;
            ap11NUD.Value = 60000;
            ap12NUD.Value = 60000;
            ap13NUD.Value = 60000;
            apOverkill8NUD.Value = 60000;
            apOverkill9NUD.Value = 60000;
            apOverkill10NUD.Value = 60000;
            apOverkill11NUD.Value = 60000;
            apOverkill12NUD.Value = 60000;
            apOverkill13NUD.Value = 60000;
        }

        /// <summary>
        /// 99 fits in the single-byte item amount fields, for normal and overkill drops alike.
        /// </summary>
        private void showMaxItemAmt2Btn_Click(object sender, EventArgs e)
        {
            itemAmount8NUD.Value = 99;
            itemAmount9NUD.Value = 99;
            itemAmount10NUD.Value = 99;
            itemAmount11NUD.Value = 99;
            itemAmount12NUD.Value = 99;
            itemAmount13NUD.Value = 99;
            itemAmountOverkill8NUD.Value = 99;
            itemAmountOverkill9NUD.Value = 99;
            itemAmountOverkill10NUD.Value = 99;
            itemAmountOverkill11NUD.Value = 99;
            itemAmountOverkill12NUD.Value = 99;
            itemAmountOverkill13NUD.Value = 99;
        }

        /// <summary>
        /// Writes a text report of the shown ISO addresses and current control values. The file is
        /// only created after the user confirms, and it always goes to the executable's folder
        /// under a fixed name.
        /// </summary>
        private void dumpBtn_Click(object sender, EventArgs e)
        {
            // Without a loaded image the address boxes have nothing to report, so the dump stops
            // here.
            if (String.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show("Open your Final Fantasy X ISO file first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result;

            result = MessageBox.Show("This will create a new text file which includes the name of the game, the location on your computer, all of the ISO addresses shown and values, as well as a short description for each address." +
                                "\n\nClick on the 'Dump information' button for instructions on how to find other boss data in your iso file." +
                                "\n\nThis text file will be named: 'FFX Boss Addresses.txt'.  You'll find it in the same folder as the executable for this editor." +
                                "\n\nThis text file will get overwritten each time you dump a new text file, so make sure you rename it if you want to keep it." +
                                "\n\nClick 'OK' if you want to proceed with creating a new text file." +
                                "\n\nClick 'Cancel' if you want to cancel this."
                                , "Continue?...", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Cancel returns before the writer is created, so an existing report file is left
            // untouched.
            if (result == DialogResult.Cancel) { MessageBox.Show("You have canceled the dump process.", "Patching canceled...", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // A StreamWriter given a path creates the file or overwrites an existing one. The
            // folder comes from Application.ExecutablePath, not the current working directory.
            TextWriter textWriter = new StreamWriter(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FFX Boss Addresses.txt"));

            // bossName is a form field; this chain maps selector values 1 to 13 to the label
            // appended to the extra-stats heading, and any other value leaves bossName as it
            // already was.
            if (bossSelect1NUD.Value == 1) { bossName = " (Sinspawn Ammes)"; }
            if (bossSelect1NUD.Value == 2) { bossName = " (Geosgaeno)"; }
            if (bossSelect1NUD.Value == 3) { bossName = " (Klikk)"; }
            if (bossSelect1NUD.Value == 4) { bossName = " (Tros)"; }
            if (bossSelect1NUD.Value == 5) { bossName = " (??? (Kimahri))"; }
            if (bossSelect1NUD.Value == 6) { bossName = " (Sin)"; }
            if (bossSelect1NUD.Value == 7) { bossName = " (Sinspawn Echuilles)"; }
            if (bossSelect1NUD.Value == 8) { bossName = " (Lord Ochu)"; }
            if (bossSelect1NUD.Value == 9) { bossName = " (Sinspawn Geneaux)"; }
            if (bossSelect1NUD.Value == 10) { bossName = " (Oblitzerator)"; }
            if (bossSelect1NUD.Value == 11) { bossName = " (Garuda)"; }
            if (bossSelect1NUD.Value == 12) { bossName = " (Chocobo Eater)"; }
            if (bossSelect1NUD.Value == 13) { bossName = " (Sinspawn Gui (part 1))"; }

            // Same mapping for the uncommon-items heading, filling bossName2 from the second
            // selector, starting at value 3.
            if (bossSelect2NUD.Value == 3) { bossName2 = " (Klikk)"; }
            if (bossSelect2NUD.Value == 4) { bossName2 = " (Tros)"; }
            if (bossSelect2NUD.Value == 5) { bossName2 = " (??? (Kimahri))"; }
            if (bossSelect2NUD.Value == 6) { bossName2 = " (Sin)"; }
            if (bossSelect2NUD.Value == 7) { bossName2 = " (Sinspawn Echuilles)"; }
            if (bossSelect2NUD.Value == 8) { bossName2 = " (Lord Ochu)"; }
            if (bossSelect2NUD.Value == 9) { bossName2 = " (Sinspawn Geneaux)"; }
            if (bossSelect2NUD.Value == 10) { bossName2 = " (Oblitzerator)"; }
            if (bossSelect2NUD.Value == 11) { bossName2 = " (Garuda)"; }
            if (bossSelect2NUD.Value == 12) { bossName2 = " (Chocobo Eater)"; }
            if (bossSelect2NUD.Value == 13) { bossName2 = " (Sinspawn Gui (part 1))"; }

            // Fixed header text; the only variable part of the header is the image path taken from
            // textBox1.
            textWriter.WriteLine("Final Fantasy X Boss Editor (PS2) ver 0.8 by Alex M.  alex.m@mail.example");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("List of ISO addresses found by the FFX Boss Editor.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("Game: " + textBox1.Text);
            textWriter.WriteLine(" ");
            textWriter.WriteLine("ISO addresses are in hex, values are in decimal.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("If any ROM addresses are empty (0), that means the editor couldn't find a match.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("Click 'Dump information' button in the editor for more information.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("Additional iso addresses for other boss data is at the end of this file (below).");
            textWriter.WriteLine(" ");
            // Each numbered line pairs an address text box with its control's current value. The
            // value is whatever is on screen, possibly edited or set by a preset button, not bytes
            // re-read from the image. Bosses 1 and 2 get only HP lines; bosses 3 to 13 get HP and
            // gil.
            textWriter.WriteLine("#1  " + hp1TxtBox.Text + "  Value: " + hp1NUD.Value + "   Boss 1 HP (Sinspawn Ammes).");
            textWriter.WriteLine("#2  " + hp2TxtBox.Text + "  Value: " + hp2NUD.Value + "   Boss 2 HP (Geosgaeno).");
            textWriter.WriteLine("#3  " + hp3TxtBox.Text + "  Value: " + hp3NUD.Value + "   Boss 3 HP (Klikk).");
            textWriter.WriteLine("#4  " + gil3TxtBox.Text + "  Value: " + gil3NUD.Value + "   Gil from boss 3.");
            textWriter.WriteLine("#5  " + hp4TxtBox.Text + "  Value: " + hp4NUD.Value + "   Boss 4 HP (Tros).");
            textWriter.WriteLine("#6  " + gil4TxtBox.Text + "  Value: " + gil4NUD.Value + "   Gil from boss 4.");
            textWriter.WriteLine("#7  " + hp5TxtBox.Text + "  Value: " + hp5NUD.Value + "   Boss 5 HP (??? (Kimahri)).");
            textWriter.WriteLine("#8  " + gil5TxtBox.Text + "  Value: " + gil5NUD.Value + "   Gil from boss 5.");
            textWriter.WriteLine("#9  " + hp6TxtBox.Text + "  Value: " + hp6NUD.Value + "   Boss 6 HP (Sin).");
            textWriter.WriteLine("#10 " + gil6TxtBox.Text + "  Value: " + gil6NUD.Value + "   Gil from boss 6.");
            textWriter.WriteLine("#11 " + hp7TxtBox.Text + "  Value: " + hp7NUD.Value + "   Boss 7 HP (Sinspawn Echuilles).");
            textWriter.WriteLine("#12 " + gil7TxtBox.Text + "  Value: " + gil7NUD.Value + "   Gil from boss 7.");
            textWriter.WriteLine("#13 " + hp8TxtBox.Text + "  Value: " + hp8NUD.Value + "   Boss 8 HP (Lord Ochu).");
            textWriter.WriteLine("#14 " + gil8TxtBox.Text + "  Value: " + gil8NUD.Value + "   Gil from boss 8.");
            textWriter.WriteLine("#15 " + hp9TxtBox.Text + "  Value: " + hp9NUD.Value + "   Boss 9 HP (Sinspawn Geneaux).");
            textWriter.WriteLine("#16 " + gil9TxtBox.Text + "  Value: " + gil9NUD.Value + "   Gil from boss 9.");
            textWriter.WriteLine("#17 " + hp10TxtBox.Text + "  Value: " + hp10NUD.Value + "   Boss 10 HP (Oblitzerator).");
            textWriter.WriteLine("#18 " + gil10TxtBox.Text + "  Value: " + gil10NUD.Value + "   Gil from boss 10.");
            textWriter.WriteLine("#19 " + hp11TxtBox.Text + "  Value: " + hp11NUD.Value + "   Boss 11 HP (Garuda).");
            textWriter.WriteLine("#20 " + gil11TxtBox.Text + "  Value: " + gil11NUD.Value + "   Gil from boss 11.");
            textWriter.WriteLine("#21 " + hp12TxtBox.Text + "  Value: " + hp12NUD.Value + "   Boss 12 HP (Chocobo Eater).");
            textWriter.WriteLine("#22 " + gil12TxtBox.Text + "  Value: " + gil12NUD.Value + "   Gil from boss 12.");
            textWriter.WriteLine("#23 " + hp13TxtBox.Text + "  Value: " + hp13NUD.Value + "   Boss 13 HP (Sinspawn Gui (part 1)).");
            textWriter.WriteLine("#24 " + gil13TxtBox.Text + "  Value: " + gil13NUD.Value + "   Gil from boss 13.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("Additional iso addresses for other boss data...");
            textWriter.WriteLine(" ");
            // This section prints whatever addresses the first boss selector last derived; the
            // selected number and bossName show which boss they belong to.
            textWriter.WriteLine("ISO addresses for additional boss stats, boss number: " + bossSelect1NUD.Value + bossName);
            textWriter.WriteLine(" ");
            // MP is described as 2 bytes and the rest as 1 byte, matching the layout derived in
            // bossSelect1NUD_ValueChanged, where magic defense starts 0xB after MP.
            textWriter.WriteLine("#1 " + mpTxtBox.Text + "  Amount of MP (Magic Points), 2 bytes.");
            textWriter.WriteLine("#2 " + mDefTxtBox.Text + "  Amount of Magic Defense, 1 byte.");
            textWriter.WriteLine("#3 " + aglTxtBox.Text + "  Amount of Agility, 1 byte.");
            textWriter.WriteLine("#4 " + luckTxtBox.Text + "  Amount of Luck, 1 byte.");
            textWriter.WriteLine("#5 " + evdTxtBox.Text + "  Amount of Evasion (Evade), 1 byte.");
            textWriter.WriteLine("#6 " + accuracyTxtBox.Text + "  Amount of Accuracy, 1 byte.");
            textWriter.WriteLine(" ");
            // The item section prints the address boxes tied to the second selector, labelled with
            // bossName2.
            textWriter.WriteLine("ISO addresses for uncommon items won, boss number: " + bossSelect2NUD.Value + bossName2);
            textWriter.WriteLine(" ");
            textWriter.WriteLine("#1 " + itemWonTxtBox.Text + "  Uncommon item won after battle (ID number, see list), 1 byte.");
            textWriter.WriteLine("#2 " + itemAmntTxtBox.Text + "  Amount of item won, 1 byte.");
            textWriter.WriteLine("#3 " + itemWonOverkillTxtBox.Text + "  Uncommon item won when you get an Overkill (ID number), 1 byte.");
            textWriter.WriteLine("#4 " + itemAmntOverkillTxtBox.Text + "  Amount of item won when you get an Overkill, 1 byte.");
            textWriter.WriteLine(" ");
            textWriter.WriteLine("End of list");
            textWriter.WriteLine(" ");

            // Close flushes the buffered text to disk, so the file is complete before the success
            // message claims it is.
            textWriter.Close();

            MessageBox.Show("Have finished creating a new text file called: 'FFX Boss Addresses.txt', and you'll find it in the same folder as the executable for this editor." +
                                "\n\nDon't forget that this text file will get overwritten each time you dump a new text file, so make sure you rename it if you want to keep it."
                                , "Finished creating text file...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows help text only. The offsets it lists (overkill HP + 0x8, stats HP + 0xC..0xE, AP
        /// gil + 0x2/0x4, items gil + 0xC/0x14/0x18/0x20) are the distances showISO2Btn_Click reads
        /// at, so both must change together if a layout changes.
        /// </summary>
        private void dumpInfoBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Clicking the 'Dump iso addresses' button will create a text file with all of the iso addresses shown.  The name of the text file will be 'FFX Boss Addresses.txt' and will be located in the same folder as the executable for this editor.  The text file gets overwritten every time, so re-name it if you want to keep it.\n\nThe text file contains:\nName of your FFX game, iso addresses for all HP and Gil for each of the 13 bosses, the values shown for all the HP and Gil at the time you clicked the Dump button, and descriptions for all of these.\n\nIt also shows iso addresses for extra boss data that isn't included in the editor, including:\n\nMP (Magic Points), Magic Defense, Agility, Luck, Evade, Accuracy, uncommon items won and their values.\n\nHere is how to figure out the iso addresses for other stats in the editor (HP and Gil are already shown on the screen and text file):\n\nOverkill amount is HP address + 0x8 bytes.\n\nStr/Def/Mag is HP address + 0x0C/0x0D/0x0E bytes respectively.\n\nAP and AP Overkill is Gil address + 0x2 and 0x4 bytes respectively.\n\nItem won and it's value are Gil + 0xC and 0x14 bytes respectively.\n\nItem won w/Overkill and it's value are Gil + 0x18 and 0x20 bytes respectively.\n\nYou can use a hex editor to look up the iso addresses in the text file and make your own changes if you'd like.", "Dump information...");
        }

        /// <summary>
        /// Runs each time the first boss selector changes and derives six extra stat addresses from
        /// the chosen boss's HP address text.
        /// </summary>
        private void bossSelect1NUD_ValueChanged(object sender, EventArgs e)
        {
            // With no image loaded the HP boxes hold no addresses to derive from, so the handler
            // warns and stops.
            if (String.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show("Open your Final Fantasy X iso file first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // look at the selected boss HP iso address in the text box to convert into a number.
            string convertHP = "0";
            // The "0" default means selector values outside 1 to 13 base the addresses at zero,
            // giving for example an MP address of "00000004".
            if (bossSelect1NUD.Value == 1) { convertHP = hp1TxtBox.Text; }
            if (bossSelect1NUD.Value == 2) { convertHP = hp2TxtBox.Text; }
            if (bossSelect1NUD.Value == 3) { convertHP = hp3TxtBox.Text; }
            if (bossSelect1NUD.Value == 4) { convertHP = hp4TxtBox.Text; }
            if (bossSelect1NUD.Value == 5) { convertHP = hp5TxtBox.Text; }
            if (bossSelect1NUD.Value == 6) { convertHP = hp6TxtBox.Text; }
            if (bossSelect1NUD.Value == 7) { convertHP = hp7TxtBox.Text; }
            if (bossSelect1NUD.Value == 8) { convertHP = hp8TxtBox.Text; }
            if (bossSelect1NUD.Value == 9) { convertHP = hp9TxtBox.Text; }
            if (bossSelect1NUD.Value == 10) { convertHP = hp10TxtBox.Text; }
            if (bossSelect1NUD.Value == 11) { convertHP = hp11TxtBox.Text; }
            if (bossSelect1NUD.Value == 12) { convertHP = hp12TxtBox.Text; }
            if (bossSelect1NUD.Value == 13) { convertHP = hp13TxtBox.Text; }

            // The HP box text is parsed as hex; "38000340" gives 0x38000340, so MP lands at
            // 0x38000344. Text that isn't a hex number makes Convert throw.
            uint mpInt = Convert.ToUInt32(convertHP, 16) + 0x4;   //  mp offset iso
            // Magic defense is MP + 0xB, that is HP + 0xF, the byte right after magic at HP + 0xE.
            uint mdefInt = mpInt + 0x0B;   // mag def offset iso
            // Agility, luck, evade and accuracy are consecutive bytes at HP + 0x10, 0x11, 0x12 and
            // 0x13, each built from the one before it.
            uint aglInt = mdefInt + 0x1;   // agility offset iso
            uint luckInt = aglInt + 0x1;   // luck offset iso
            uint evdInt = luckInt + 0x1;   // evade offset iso
            uint accuInt = evdInt + 0x1;   // accuracy offset iso
            
            // Shown in the same eight-digit hex form as the HP boxes, for example 38000344,
            // 3800034F, 38000350, 38000351, 38000352 and 38000353 for HP at 38000340.
            mpTxtBox.Text = mpInt.ToString("X8");   // convert the iso address numbers from decimal to hex
            mDefTxtBox.Text = mdefInt.ToString("X8");
            aglTxtBox.Text = aglInt.ToString("X8");
            luckTxtBox.Text = luckInt.ToString("X8");
            evdTxtBox.Text = evdInt.ToString("X8");
            accuracyTxtBox.Text = accuInt.ToString("X8");
        }
   }
}
