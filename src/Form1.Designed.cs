/*
 * Loads boss stats from a chosen disc image into the form's controls when the Open button is
 * clicked. The handler first resets every stat control and offset text box. It then rejects the
 * file unless an 8-byte marker matches, and copies a fixed 48 MiB region of the image into memory.
 * A chain of PatternAt searches over that buffer finds anchor positions, each search passing on
 * the previous hit. The stats are read back from the file itself at fixed signed distances from
 * each anchor, hex text boxes record where the hp and gil fields sit, and testNUD marks whether
 * the whole chain succeeded.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FFX_Boss_Editor__PS2_
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Everything below runs only when the dialog returns OK, so cancelling the dialog leaves
        /// every control as it was.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // testNUD acts as a completion flag. It is cleared here and set to 1 only after
                // the last search in the chain succeeds, and the check after the loop reads it to
                // choose between the success message and the partial-load warning.
                testNUD.Value = 0;

                // The resets run before the marker check, so choosing a wrong file still leaves
                // the form showing these defaults. Hp and overkill start at 10 for all thirteen
                // slots, unlike the other stats, which start at 1 or 0.
                hp1NUD.Value = 10;
                hp2NUD.Value = 10;
                hp3NUD.Value = 10;
                hp4NUD.Value = 10;
                hp5NUD.Value = 10;
                hp6NUD.Value = 10;
                hp7NUD.Value = 10;
                hp8NUD.Value = 10;
                hp9NUD.Value = 10;
                hp10NUD.Value = 10;
                hp11NUD.Value = 10;
                hp12NUD.Value = 10;
                hp13NUD.Value = 10;


                // Overkill covers slots 1 to 13, like hp, because every boss block below reads
                // both an hp value and an overkill value.
                overkill1NUD.Value = 10;
                overkill2NUD.Value = 10;
                overkill3NUD.Value = 10;
                overkill4NUD.Value = 10;
                overkill5NUD.Value = 10;
                overkill6NUD.Value = 10;
                overkill7NUD.Value = 10;
                overkill8NUD.Value = 10;
                overkill9NUD.Value = 10;
                overkill10NUD.Value = 10;
                overkill11NUD.Value = 10;
                overkill12NUD.Value = 10;
                overkill13NUD.Value = 10;


                // Strength is reset from slot 3 and defense from slot 2. This matches the loads
                // below: slot 1 gets only hp and overkill, slot 2 gets hp, overkill and defense,
                // and nothing here touches strength2NUD or any slot-1 stat control.
                strength3NUD.Value = 1;
                strength4NUD.Value = 1;
                strength5NUD.Value = 1;
                strength6NUD.Value = 1;
                strength7NUD.Value = 1;
                strength8NUD.Value = 1;
                strength9NUD.Value = 1;
                strength10NUD.Value = 1;
                strength11NUD.Value = 1;
                strength12NUD.Value = 1;
                strength13NUD.Value = 1;


                // Defense2NUD is included because the slot-2 block below reads a defense byte even
                // though it reads no strength or magic.
                defense2NUD.Value = 0;
                defense3NUD.Value = 0;
                defense4NUD.Value = 0;
                defense5NUD.Value = 0;
                defense6NUD.Value = 0;
                defense7NUD.Value = 0;
                defense8NUD.Value = 0;
                defense9NUD.Value = 0;
                defense10NUD.Value = 0;
                defense11NUD.Value = 0;
                defense12NUD.Value = 0;
                defense13NUD.Value = 0;


                // Magic, like strength, is reset only for slots 3 to 13, the slots whose blocks
                // below read three consecutive stat bytes.
                magic3NUD.Value = 0;
                magic4NUD.Value = 0;
                magic5NUD.Value = 0;
                magic6NUD.Value = 0;
                magic7NUD.Value = 0;
                magic8NUD.Value = 0;
                magic9NUD.Value = 0;
                magic10NUD.Value = 0;
                magic11NUD.Value = 0;
                magic12NUD.Value = 0;
                magic13NUD.Value = 0;


                // Gil, AP and item controls start at slot 3 because only slots 3 to 13 have a
                // secondary pattern below. Slots 1 and 2 keep these fields out of the load
                // entirely.
                gil3NUD.Value = 0;
                gil4NUD.Value = 0;
                gil5NUD.Value = 0;
                gil6NUD.Value = 0;
                gil7NUD.Value = 0;
                gil8NUD.Value = 0;
                gil9NUD.Value = 0;
                gil10NUD.Value = 0;
                gil11NUD.Value = 0;
                gil12NUD.Value = 0;
                gil13NUD.Value = 0;


                ap3NUD.Value = 0;
                ap4NUD.Value = 0;
                ap5NUD.Value = 0;
                ap6NUD.Value = 0;
                ap7NUD.Value = 0;
                ap8NUD.Value = 0;
                ap9NUD.Value = 0;
                ap10NUD.Value = 0;
                ap11NUD.Value = 0;
                ap12NUD.Value = 0;
                ap13NUD.Value = 0;


                // Overkill AP is reset with the other reward fields so a partial load shows zero
                // rather than a value left over from an earlier file.
                apOverkill3NUD.Value = 0;
                apOverkill4NUD.Value = 0;
                apOverkill5NUD.Value = 0;
                apOverkill6NUD.Value = 0;
                apOverkill7NUD.Value = 0;
                apOverkill8NUD.Value = 0;
                apOverkill9NUD.Value = 0;
                apOverkill10NUD.Value = 0;
                apOverkill11NUD.Value = 0;
                apOverkill12NUD.Value = 0;
                apOverkill13NUD.Value = 0;


                // Item-won and item-amount controls are single-byte fields in the file. The reset
                // to 0 is what remains if the chain breaks before the slot's secondary search.
                itemWon3NUD.Value = 0;
                itemWon4NUD.Value = 0;
                itemWon5NUD.Value = 0;
                itemWon6NUD.Value = 0;
                itemWon7NUD.Value = 0;
                itemWon8NUD.Value = 0;
                itemWon9NUD.Value = 0;
                itemWon10NUD.Value = 0;
                itemWon11NUD.Value = 0;
                itemWon12NUD.Value = 0;
                itemWon13NUD.Value = 0;

                itemAmount3NUD.Value = 0;
                itemAmount4NUD.Value = 0;
                itemAmount5NUD.Value = 0;
                itemAmount6NUD.Value = 0;
                itemAmount7NUD.Value = 0;
                itemAmount8NUD.Value = 0;
                itemAmount9NUD.Value = 0;
                itemAmount10NUD.Value = 0;
                itemAmount11NUD.Value = 0;
                itemAmount12NUD.Value = 0;
                itemAmount13NUD.Value = 0;
               

                // The overkill item pair mirrors the normal item pair and is read from the same
                // secondary block, 8 bytes further along.
                itemWonOverkill3NUD.Value = 0;
                itemWonOverkill4NUD.Value = 0;
                itemWonOverkill5NUD.Value = 0;
                itemWonOverkill6NUD.Value = 0;
                itemWonOverkill7NUD.Value = 0;
                itemWonOverkill8NUD.Value = 0;
                itemWonOverkill9NUD.Value = 0;
                itemWonOverkill10NUD.Value = 0;
                itemWonOverkill11NUD.Value = 0;
                itemWonOverkill12NUD.Value = 0;
                itemWonOverkill13NUD.Value = 0;


                itemAmountOverkill3NUD.Value = 0;
                itemAmountOverkill4NUD.Value = 0;
                itemAmountOverkill5NUD.Value = 0;
                itemAmountOverkill6NUD.Value = 0;
                itemAmountOverkill7NUD.Value = 0;
                itemAmountOverkill8NUD.Value = 0;
                itemAmountOverkill9NUD.Value = 0;
                itemAmountOverkill10NUD.Value = 0;
                itemAmountOverkill11NUD.Value = 0;
                itemAmountOverkill12NUD.Value = 0;
                itemAmountOverkill13NUD.Value = 0;


                // These boxes are reset to "0". After a successful match, each one holds the
                // absolute file offset of that slot's hp or gil field as eight hex digits. Slots 1
                // and 2 have an hp box only.
                hp1TxtBox.Text = "0";
                hp2TxtBox.Text = "0";

                hp3TxtBox.Text = "0";
                gil3TxtBox.Text = "0";

                hp4TxtBox.Text = "0";
                gil4TxtBox.Text = "0";

                hp5TxtBox.Text = "0";
                gil5TxtBox.Text = "0";

                hp6TxtBox.Text = "0";
                gil6TxtBox.Text = "0";

                hp7TxtBox.Text = "0";
                gil7TxtBox.Text = "0";

                hp8TxtBox.Text = "0";
                gil8TxtBox.Text = "0";

                hp9TxtBox.Text = "0";
                gil9TxtBox.Text = "0";

                hp10TxtBox.Text = "0";
                gil10TxtBox.Text = "0";

                hp11TxtBox.Text = "0";
                gil11TxtBox.Text = "0";

                hp12TxtBox.Text = "0";
                gil12TxtBox.Text = "0";

                hp13TxtBox.Text = "0";
                gil13TxtBox.Text = "0";

                // These boxes are reset here, but nothing in this method fills them afterwards.
                mpTxtBox.Text = "0";
                mDefTxtBox.Text = "0";
                aglTxtBox.Text = "0";
                luckTxtBox.Text = "0";
                evdTxtBox.Text = "0";
                accuracyTxtBox.Text = "0";
                itemWonTxtBox.Text = "0";
                itemAmntTxtBox.Text = "0";
                itemWonOverkillTxtBox.Text = "0";
                itemAmntOverkillTxtBox.Text = "0";

                // This first reader only checks the marker. It is disposed before the second
                // stream on the same file is opened for the bulk read.
                using (BinaryReader reader = new BinaryReader(File.OpenRead(ofd.FileName)))
                {
                    // The version marker is 8 bytes at absolute offset 32818. ReverseBytes64 swaps
                    // the little-endian ReadUInt64 result, so the constant below is compared in
                    // the file's byte order. A file too short to hold the marker is a wrong file.
                    reader.BaseStream.Position = 32818;

                    // The && order makes ReadUInt64 run only when at least 32826 bytes (32818 + 8)
                    // exist. A shorter file therefore takes the else branch instead of throwing at
                    // end of stream.
                    if ((reader.BaseStream.Length >= 32826 && ReverseBytes64(reader.ReadUInt64()) == 4707204301567565856) == true)
                    {
                        // textBox1 receives the path only for an accepted file. On rejection it is
                        // cleared instead.
                        textBox1.Text = ofd.FileName;

                        // Shown before any stats are read, so the user sees this message first and
                        // then one of the two completion messages further down.
                        MessageBox.Show("Looks like you have one of the correct versions of Final Fantasy X.\n\nWill now load all of the values from your iso file into the editor.", "Important!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Rejection ends the handler before testNUD is checked, so the
                        // partial-load warning below never appears for a wrong file.
                        MessageBox.Show("Looks like you're trying to open the wrong file.\n\nClick on the Help/Info button for information on which Final Fantasy X iso files to use.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox1.Clear();
                        // The return skips the whole load and leaves the reset defaults in place.
                        return;
                    }
                }

                // 50331648 bytes is 48 MiB (48 × 1,048,576). The buffer holds only the search
                // region; the field values themselves are read from the file by position later.
                byte[] allData = new byte[50331648];

                // The image is opened for reading only, so a read-only file or one that another
                // program holds open for reading still loads.
                using (BinaryReader reader = new BinaryReader(new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read)))
                {
                        // 939524096 is 896 MiB (896 × 1,048,576), so buffer index i corresponds to
                        // file offset 939524096 + i. Every large constant below is this base plus
                        // a signed distance from a match.
                        reader.BaseStream.Seek(939524096, SeekOrigin.Begin);

                        // Read returns the count it actually copied, which is not used here. Any
                        // part of the buffer past the end of the file stays zero.
                        reader.Read(allData, 0, 50331648);

                      
                        // foundAt carries each match into the next PatternAt call. The searches
                        // run in this fixed order: 4, 4a, 9, 9a, 12, 12a, 2, 10, 10a, 5, 5a, 6,
                        // 6a, 7, 7a, 13, 13a, 8, 8a, 11, 11a, 3, 3a, 1. Reordering the blocks
                        // changes the starting point handed to each search.
                        int foundAt = 0;


                    // The loop body runs once. It exists so that break can leave the chain at the
                    // first pattern not found, which skips every later slot and the completion
                    // step.
                    for (int x = 0; x < 1; x++) // do once
                        {
                            
                            //'380f45f0'
                            foundAt = PatternAt(allData, boss4Pattern, foundAt);
                            // A negative result means no match. Break leaves this slot and every
                            // later slot at their reset values.
                            if (foundAt < 0) { break; }
                            // 939524672 is 939524096 + 576, so hp is the 32-bit little-endian
                            // value 576 bytes past the match. For example, a match at index 4096
                            // puts hp at file offset 939528768.
                            reader.BaseStream.Position = foundAt + 939524672;
                            // Setting Value outside the control's Minimum and Maximum throws, so
                            // the control's range has to admit whatever 32-bit value the file
                            // holds.
                            hp4NUD.Value = (reader.ReadUInt32());
                            // Format X8 pads to eight hex digits. The example match at index 4096
                            // shows as 38001240.
                            hp4TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            // Overkill is the 32-bit value 8 bytes after hp, at match + 584.
                            overkill4NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            // Strength, defense and magic are three consecutive single bytes at
                            // match + 588, 589 and 590, directly after overkill.
                            strength4NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense4NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic4NUD.Value = (reader.ReadByte());



                            //'382a09e3'
                            foundAt = PatternAt(allData, boss4aPattern, foundAt);
                            // This secondary search is handed boss 4's match position. Its fields
                            // lie before the match it finds, not after it.
                            if (foundAt < 0) { break; }
                            // 939524056 is the base minus 40, so gil is the 16-bit value 40 bytes
                            // before the match. AP (-38) and overkill AP (-36) follow as
                            // consecutive 16-bit values.
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil4NUD.Value = (reader.ReadUInt16());
                            gil4TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap4NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill4NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            // The item fields are single bytes at -28, -20, -16 and -8 from the
                            // match. They are not adjacent, so the bytes between them are skipped.
                            itemWon4NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount4NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill4NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill4NUD.Value = (reader.ReadByte());



                            //'3e4c5a00'
                            foundAt = PatternAt(allData, boss9Pattern, foundAt);
                            // Boss 9 uses the same layout as boss 4: hp at +576, overkill at +584,
                            // and the stat bytes at +588 to +590.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524672;
                            hp9NUD.Value = (reader.ReadUInt32());
                            hp9TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            overkill9NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            strength9NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense9NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic9NUD.Value = (reader.ReadByte());



                            //'3e4c89e3'
                            foundAt = PatternAt(allData, boss9aPattern, foundAt);
                            // Boss 9's reward block matches boss 4's: gil, AP and overkill AP at
                            // -40, -38 and -36, and the item bytes at -28, -20, -16 and -8.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil9NUD.Value = (reader.ReadUInt16());
                            gil9TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap9NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill9NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon9NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount9NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill9NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill9NUD.Value = (reader.ReadByte());



                            //'489c5f7d'
                            foundAt = PatternAt(allData, boss12Pattern, foundAt);
                            // Boss 12 again uses the +576 layout, with this search handed boss
                            // 9a's match.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524672;
                            hp12NUD.Value = (reader.ReadUInt32());
                            hp12TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            overkill12NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            strength12NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense12NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic12NUD.Value = (reader.ReadByte());



                            //'48ab5f7d'
                            foundAt = PatternAt(allData, boss12aPattern, foundAt);
                            // This is the secondary block for slot 12, with the same negative
                            // distances as the other reward blocks.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil12NUD.Value = (reader.ReadUInt16());
                            gil12TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap12NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill12NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon12NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount12NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill12NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill12NUD.Value = (reader.ReadByte());



                            //'063c5545'
                            foundAt = PatternAt(allData, boss2Pattern, foundAt);
                            // Boss 2 uses a different layout: 939524488 is the base + 392, with
                            // overkill at +400 and defense at +405. The bytes at +404 and +406 are
                            // not read for this slot, and no reward search follows.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524488;
                            hp2NUD.Value = (reader.ReadUInt32());
                            hp2TxtBox.Text = (foundAt + 939524488).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524496;
                            overkill2NUD.Value = (reader.ReadUInt32());


                            reader.BaseStream.Position = foundAt + 939524501;
                            // This is the only stat byte loaded for slot 2, which is why
                            // defense2NUD alone was reset among the slot-2 stat controls.
                            defense2NUD.Value = (reader.ReadByte());
                            



                            //'48ab563c'
                            foundAt = PatternAt(allData, boss10Pattern, foundAt);
                            // Boss 10 returns to the +576 layout, and its search is handed boss
                            // 2's match.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524672;
                            hp10NUD.Value = (reader.ReadUInt32());
                            hp10TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            overkill10NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            strength10NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense10NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic10NUD.Value = (reader.ReadByte());



                            //'48ab5dde'
                            foundAt = PatternAt(allData, boss10aPattern, foundAt);
                            // This is the reward block for slot 10, with gil at match - 40.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil10NUD.Value = (reader.ReadUInt16());
                            gil10TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap10NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill10NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon10NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount10NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill10NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill10NUD.Value = (reader.ReadByte());



                            //'0c385140'
                            foundAt = PatternAt(allData, boss5Pattern, foundAt);
                            // Boss 5 uses the same +392 layout as boss 2 but reads all three stat
                            // bytes: strength at +404, defense at +405 and magic at +406.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524488;
                            hp5NUD.Value = (reader.ReadUInt32());
                            hp5TxtBox.Text = (foundAt + 939524488).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524496;
                            overkill5NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524500;
                            strength5NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524501;
                            defense5NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524502;
                            magic5NUD.Value = (reader.ReadByte());



                            //'483a5fa9'
                            foundAt = PatternAt(allData, boss5aPattern, foundAt);
                            // This is the reward block for slot 5, with the usual -40 to -8
                            // distances.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil5NUD.Value = (reader.ReadUInt16());
                            gil5TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap5NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill5NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon5NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount5NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill5NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill5NUD.Value = (reader.ReadByte());



                            //'c84d1208'
                            foundAt = PatternAt(allData, boss6Pattern, foundAt);
                            // Boss 6 shares boss 5's +392 layout: hp at +392, overkill at +400,
                            // and stats at +404 to +406.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524488;
                            hp6NUD.Value = (reader.ReadUInt32());
                            hp6TxtBox.Text = (foundAt + 939524488).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524496;
                            overkill6NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524500;
                            strength6NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524501;
                            defense6NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524502;
                            magic6NUD.Value = (reader.ReadByte());



                            //'c85c1208'
                            foundAt = PatternAt(allData, boss6aPattern, foundAt);
                            // This is the reward block for slot 6.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil6NUD.Value = (reader.ReadUInt16());
                            gil6TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap6NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill6NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon6NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount6NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill6NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill6NUD.Value = (reader.ReadByte());



                            //'bc284d63'
                            foundAt = PatternAt(allData, boss7Pattern, foundAt);
                            // Boss 7 uses the +576 layout.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524672;
                            hp7NUD.Value = (reader.ReadUInt32());
                            hp7TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            overkill7NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            strength7NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense7NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic7NUD.Value = (reader.ReadByte());



                            //'bc283c8c'
                            foundAt = PatternAt(allData, boss7aPattern, foundAt);
                            // This is the reward block for slot 7.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil7NUD.Value = (reader.ReadUInt16());
                            gil7TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap7NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill7NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon7NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount7NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill7NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill7NUD.Value = (reader.ReadByte());



                            //'4c072208'
                            foundAt = PatternAt(allData, boss13Pattern, foundAt);
                            // Boss 13 uses the +576 layout, with its search handed boss 7a's
                            // match.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524672;
                            hp13NUD.Value = (reader.ReadUInt32());
                            hp13TxtBox.Text = (foundAt + 939524672).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524680;
                            overkill13NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524684;
                            strength13NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524685;
                            defense13NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524686;
                            magic13NUD.Value = (reader.ReadByte());



                            //'4c073208'
                            foundAt = PatternAt(allData, boss13aPattern, foundAt);
                            // This is the reward block for slot 13.
                            if (foundAt < 0) { break; }
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil13NUD.Value = (reader.ReadUInt16());
                            gil13TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap13NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill13NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon13NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount13NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill13NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill13NUD.Value = (reader.ReadByte());



                            //'48cb41ad'
                            foundAt = PatternAt(allData, boss8Pattern, foundAt);
                            if (foundAt < 0) { break; }
                            // Boss 8 has its own layout: 939524776 is the base + 680, overkill is
                            // at +688, and the stat bytes are at +692 to +694.
                            reader.BaseStream.Position = foundAt + 939524776;
                            hp8NUD.Value = (reader.ReadUInt32());
                            hp8TxtBox.Text = (foundAt + 939524776).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524784;
                            overkill8NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524788;
                            strength8NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524789;
                            defense8NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524790;       
                            magic8NUD.Value = (reader.ReadByte());



                            //'483541ad'
                            foundAt = PatternAt(allData, boss8aPattern, foundAt);
                            if (foundAt < 0) { break; }
                            // This is the reward block for slot 8, which has the same shape as
                            // every other secondary block.
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil8NUD.Value = (reader.ReadUInt16());
                            gil8TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap8NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill8NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon8NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount8NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill8NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill8NUD.Value = (reader.ReadByte());


                            //'04163e4d'
                            foundAt = PatternAt(allData, boss11Pattern, foundAt);
                            if (foundAt < 0) { break; }
                            // Boss 11 uses a +848 layout: 939524944 is the base + 848, overkill is
                            // at +856, and the stats are at +860 to +862.
                            reader.BaseStream.Position = foundAt + 939524944;
                            hp11NUD.Value = (reader.ReadUInt32());
                            hp11TxtBox.Text = (foundAt + 939524944).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524952;
                            overkill11NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524956;
                            strength11NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524957;
                            defense11NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524958;
                            magic11NUD.Value = (reader.ReadByte());



                            //'48ab483c'
                            foundAt = PatternAt(allData, boss11aPattern, foundAt);
                            if (foundAt < 0) { break; }
                            // This is the reward block for slot 11.
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil11NUD.Value = (reader.ReadUInt16());
                            gil11TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap11NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill11NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon11NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount11NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill11NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill11NUD.Value = (reader.ReadByte());



                            //'043e6347'
                            foundAt = PatternAt(allData, boss3Pattern, foundAt);
                            if (foundAt < 0) { break; }
                            // Boss 3 shares boss 11's +848 layout.
                            reader.BaseStream.Position = foundAt + 939524944;
                            hp3NUD.Value = (reader.ReadUInt32());
                            hp3TxtBox.Text = (foundAt + 939524944).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524952;
                            overkill3NUD.Value = (reader.ReadUInt32());

                            reader.BaseStream.Position = foundAt + 939524956;
                            strength3NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524957;
                            defense3NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524958;
                            magic3NUD.Value = (reader.ReadByte());



                            //'48ab63f4'
                            foundAt = PatternAt(allData, boss3aPattern, foundAt);
                            if (foundAt < 0) { break; }
                            // This is the reward block for slot 3, the last secondary search in
                            // the chain.
                            reader.BaseStream.Position = foundAt + 939524056;
                            gil3NUD.Value = (reader.ReadUInt16());
                            gil3TxtBox.Text = (foundAt + 939524056).ToString("X8");

                            reader.BaseStream.Position = foundAt + 939524058;
                            ap3NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524060;
                            apOverkill3NUD.Value = (reader.ReadUInt16());

                            reader.BaseStream.Position = foundAt + 939524068;
                            itemWon3NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524076;
                            itemAmount3NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524080;
                            itemWonOverkill3NUD.Value = (reader.ReadByte());

                            reader.BaseStream.Position = foundAt + 939524088;
                            itemAmountOverkill3NUD.Value = (reader.ReadByte());



                            //'7c030002'
                            foundAt = PatternAt(allData, boss1Pattern, foundAt);
                            if (foundAt < 0) { break; }
                            // Boss 1 comes last, and its fields lie before the match: 939524000 is
                            // the base minus 96 for hp, with overkill at -88. No stats or rewards
                            // are read for this slot.
                            reader.BaseStream.Position = foundAt + 939524000;
                            hp1NUD.Value = (reader.ReadUInt32());
                            hp1TxtBox.Text = (foundAt + 939524000).ToString("X8");


                            reader.BaseStream.Position = foundAt + 939524008;
                            overkill1NUD.Value = (reader.ReadUInt32());
                            
                            // Setting 2 and then 1 forces a change, so any ValueChanged handler
                            // runs even when the control already held 1. The same applies to
                            // bossSelect2NUD with 4 and then 3.
                            bossSelect1NUD.Value = 2;
                            bossSelect1NUD.Value = 1;
                            bossSelect2NUD.Value = 4;
                            bossSelect2NUD.Value = 3;
                            // Set only after every search and read has succeeded, so any break
                            // leaves the flag at 0.
                            testNUD.Value = 1;

                            // This message sits inside the loop, so it appears only when the whole
                            // chain completes.
                            MessageBox.Show("Have finished loading all of values into the editor.", "Important!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Reached both after a break and after success, and only a 0 flag means a
                        // search failed. Slots loaded before the failing pattern keep their
                        // values.
                        if (testNUD.Value ==0)
                        {
                            // The same selector nudge runs here so the partially loaded values are
                            // pushed through the selector controls as well.
                            bossSelect1NUD.Value = 2;
                            bossSelect1NUD.Value = 1;
                            bossSelect2NUD.Value = 4;
                            bossSelect2NUD.Value = 3;

                            // The slot whose pattern was not found, and every slot after it in the
                            // search order, still shows the reset defaults when this warning
                            // appears.
                            MessageBox.Show("Have finished loading the values but it looks like something went wrong and your ISO may not be 100% compatible with the editor.\n\nThe editor couldn't find at least one of the values it was looking for.  You can try using the editor with this ISO, but be aware that it may not patch all of the values correctly.\n\nYou may want to try a different ISO/version to solve this problem.  Click on the Help button for a list of iso files that will work with the editor.", "Important!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
