using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FFX_Boss_Editor__PS2_;
using Xunit;
using static EditorTests.Ui;

namespace EditorTests
{
    public class EditorTests
    {
        [Fact]
        public void Start_OpensWithNoMessageAndSelectorsAtFirstBosses()
        {
            Form1 form = null;
            var captions = Answer(() => form = Start());
            using (form)
            {
                Assert.Empty(captions);
                Assert.Equal(1, Value(form, "bossSelect1NUD"));
                Assert.Equal(3, Value(form, "bossSelect2NUD"));
            }
        }

        [Fact]
        public void Open_GoodImage_LoadsEveryLayoutAndRefreshesSelectors()
        {
            using (var image = new Image())
            using (var form = Start())
            {
                List<string> captions;
                // Another program reading the image lets others only read it too.
                using (new FileStream(image.Path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    captions = Open(form, image.Path);
                }

                Assert.Equal(new[] { "Important!", "Important!" }, captions);
                Assert.Equal(1, Value(form, "testNUD"));
                Assert.Equal(image.Path, Text(form, "textBox1"));
                foreach (int boss in new[] { 1, 2, 3, 4, 5, 8 })
                {
                    Assert.Equal(Image.Hp(boss), Value(form, "hp" + boss + "NUD"));
                    Assert.Equal(Image.Overkill(boss), Value(form, "overkill" + boss + "NUD"));
                    Assert.Equal(Image.HpAt(boss).ToString("X8"), Text(form, "hp" + boss + "TxtBox"));
                }
                Assert.Equal(Image.Defense(2), Value(form, "defense2NUD"));
                foreach (int boss in new[] { 3, 4, 5, 8 })
                {
                    Assert.Equal(Image.Strength(boss), Value(form, "strength" + boss + "NUD"));
                    Assert.Equal(Image.Defense(boss), Value(form, "defense" + boss + "NUD"));
                    Assert.Equal(Image.Magic(boss), Value(form, "magic" + boss + "NUD"));
                }
                Assert.Equal(Image.Gil(7), Value(form, "gil7NUD"));
                Assert.Equal(Image.GilAt(7).ToString("X8"), Text(form, "gil7TxtBox"));
                Assert.Equal(Image.Ap(7), Value(form, "ap7NUD"));
                Assert.Equal(Image.ApOverkill(7), Value(form, "apOverkill7NUD"));
                Assert.Equal(Image.Item(7), Value(form, "itemWon7NUD"));
                Assert.Equal(Image.Amount(7), Value(form, "itemAmount7NUD"));
                Assert.Equal(Image.ItemOverkill(7), Value(form, "itemWonOverkill7NUD"));
                Assert.Equal(Image.AmountOverkill(7), Value(form, "itemAmountOverkill7NUD"));
                Assert.Equal((Image.HpAt(1) + 4).ToString("X8"), Text(form, "mpTxtBox"));
                Assert.Equal((Image.GilAt(3) + 0xE).ToString("X8"), Text(form, "itemWonTxtBox"));
            }
        }

        [Fact]
        public void Open_FileWithoutMarker_ShowsErrorAndClearsEarlierValues()
        {
            using (var good = new Image())
            using (var bad = new Image(marker: false))
            using (var form = Start())
            {
                Open(form, good.Path);
                var captions = Open(form, bad.Path);

                Assert.Equal(new[] { "Error" }, captions);
                Assert.Equal("", Text(form, "textBox1"));
                Assert.Equal(10, Value(form, "hp4NUD"));
                Assert.Equal(0, Value(form, "gil7NUD"));
                Assert.Equal("0", Text(form, "hp4TxtBox"));
                Assert.Equal("0", Text(form, "mpTxtBox"));
            }
        }

        [Fact]
        public void Open_ImageMissingOnePattern_KeepsBossesFoundBeforeItAndWarns()
        {
            using (var image = new Image(omit: "boss13"))
            using (var form = Start())
            {
                var captions = Open(form, image.Path);

                Assert.Equal(new[] { "Important!", "Important!" }, captions);
                Assert.Equal(0, Value(form, "testNUD"));
                Assert.Equal(Image.Hp(7), Value(form, "hp7NUD"));
                Assert.Equal(Image.Gil(7), Value(form, "gil7NUD"));
                Assert.Equal(10, Value(form, "hp13NUD"));
                Assert.Equal(10, Value(form, "hp1NUD"));
                Assert.Equal("0", Text(form, "hp3TxtBox"));
                Assert.Equal("0", Text(form, "gil8TxtBox"));
                Assert.Equal("00000004", Text(form, "mpTxtBox"));
            }
        }

        [Fact]
        public void ShowIsoValues_ReadsTheImageAgainForEachBlock()
        {
            using (var image = new Image())
            using (var form = Start())
            {
                Open(form, image.Path);
                using (var stream = new FileStream(image.Path, FileMode.Open))
                {
                    Image.Put(stream, Image.HpAt(4), System.BitConverter.GetBytes(123456u));
                    Image.Put(stream, Image.GilAt(9), System.BitConverter.GetBytes((ushort)4321));
                }

                using (new FileStream(image.Path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Assert.Empty(Answer(() => Click(form, "showISO1Btn")));
                    Assert.Equal(123456, Value(form, "hp4NUD"));
                    Assert.Equal(Image.Gil(9), Value(form, "gil9NUD"));

                    Assert.Empty(Answer(() => Click(form, "showISO2Btn")));
                    Assert.Equal(4321, Value(form, "gil9NUD"));
                }
            }
        }

        [Fact]
        public void ShowIsoValues_WithNoImage_ShowsErrorAndChangesNothing()
        {
            using (var form = Start())
            {
                foreach (string button in new[] { "showISO1Btn", "showISO2Btn" })
                {
                    Assert.Equal(new[] { "Error" }, Answer(() => Click(form, button)));
                }
                Assert.Equal(0, Value(form, "hp4NUD"));
                Assert.Equal(0, Value(form, "hp9NUD"));
            }
        }

        [Fact]
        public void NormalPresets_SetTheirListedValues()
        {
            using (var form = Start())
            {
                Click(form, "showNormal1Btn");
                Click(form, "showNormal2Btn");

                Assert.Equal(2400, Value(form, "hp1NUD"));
                Assert.Equal(32767, Value(form, "overkill2NUD"));
                Assert.Equal(15, Value(form, "magic7NUD"));
                Assert.Equal(2, Value(form, "itemAmountOverkill6NUD"));
                Assert.Equal(4649, Value(form, "hp8NUD"));
                Assert.Equal(600, Value(form, "apOverkill13NUD"));
                Assert.Equal(0x46, Value(form, "itemWonOverkill11NUD"));
            }
        }

        [Fact]
        public void MinAndMaxPresets_EachSetTheirGroup()
        {
            var presets = new (string Button, string Control, decimal Value)[]
            {
                ("showMinHP1Btn", "hp1NUD", 10), ("showMinOKill1Btn", "overkill7NUD", 10),
                ("showMinStats1Btn", "strength3NUD", 1), ("showMaxGil1Btn", "gil5NUD", 65000),
                ("showMaxAP1Btn", "apOverkill7NUD", 60000), ("showMaxItemAmt1Btn", "itemAmountOverkill6NUD", 99),
                ("showMinHP2Btn", "hp13NUD", 10), ("showMinOKill2Btn", "overkill8NUD", 10),
                ("showMinStats2Btn", "strength13NUD", 1), ("showMaxGil2Btn", "gil11NUD", 65000),
                ("showMaxAP2Btn", "ap8NUD", 60000), ("showMaxItemAmt2Btn", "itemAmount12NUD", 99),
            };
            using (var form = Start())
            {
                foreach (var preset in presets)
                {
                    Click(form, preset.Button);
                    Assert.Equal(preset.Value, Value(form, preset.Control));
                }
            }
        }

        [Fact]
        public void Dump_WritesTheAddressFileOnlyWhenConfirmed()
        {
            string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "FFX Boss Addresses.txt");
            File.Delete(file);
            using (var image = new Image())
            using (var form = Start())
            {
                Assert.Equal(new[] { "Error" }, Answer(() => Click(form, "dumpBtn")));
                Open(form, image.Path);

                var canceled = Answer(() => Click(form, "dumpBtn"), reply: DialogResult.Cancel);
                Assert.Equal(new[] { "Continue?...", "Patching canceled..." }, canceled);
                Assert.False(File.Exists(file));

                var done = Answer(() => Click(form, "dumpBtn"));
                Assert.Equal(new[] { "Continue?...", "Finished creating text file..." }, done);
                string[] lines = File.ReadAllLines(file);
                File.Delete(file);
                Assert.Contains("Game: " + image.Path, lines);
                Assert.Contains("#5  " + Image.HpAt(4).ToString("X8") + "  Value: " + Image.Hp(4) + "   Boss 4 HP (Tros).", lines);
                Assert.Contains("#24 " + Image.GilAt(13).ToString("X8") + "  Value: " + Image.Gil(13) + "   Gil from boss 13.", lines);
                Assert.Contains("ISO addresses for additional boss stats, boss number: 1 (Sinspawn Ammes)", lines);
                Assert.Contains("#1 " + (Image.HpAt(1) + 4).ToString("X8") + "  Amount of MP (Magic Points), 2 bytes.", lines);
                Assert.Contains("ISO addresses for uncommon items won, boss number: 3 (Klikk)", lines);
                Assert.Contains("#4 " + (Image.GilAt(3) + 0x21).ToString("X8") + "  Amount of item won when you get an Overkill, 1 byte.", lines);
            }
        }

        [Fact]
        public void DumpInformation_ShowsItsMessage()
        {
            using (var form = Start())
            {
                Assert.Equal(new[] { "Dump information..." }, Answer(() => Click(form, "dumpInfoBtn")));
            }
        }

        [Fact]
        public void Selectors_ShowTheChosenBossesExtraAddresses()
        {
            using (var image = new Image())
            using (var form = Start())
            {
                Open(form, image.Path);

                Assert.Empty(Answer(() => Get<NumericUpDown>(form, "bossSelect1NUD").Value = 11));
                Assert.Equal((Image.HpAt(11) + 4).ToString("X8"), Text(form, "mpTxtBox"));
                Assert.Equal((Image.HpAt(11) + 0xF).ToString("X8"), Text(form, "mDefTxtBox"));
                Assert.Equal((Image.HpAt(11) + 0x13).ToString("X8"), Text(form, "accuracyTxtBox"));

                Assert.Empty(Answer(() => Get<NumericUpDown>(form, "bossSelect2NUD").Value = 8));
                Assert.Equal((Image.GilAt(8) + 0xE).ToString("X8"), Text(form, "itemWonTxtBox"));
                Assert.Equal((Image.GilAt(8) + 0x15).ToString("X8"), Text(form, "itemAmntTxtBox"));
                Assert.Equal((Image.GilAt(8) + 0x1A).ToString("X8"), Text(form, "itemWonOverkillTxtBox"));
                Assert.Equal((Image.GilAt(8) + 0x21).ToString("X8"), Text(form, "itemAmntOverkillTxtBox"));
            }
        }

        [Fact]
        public void Selectors_WithNoImage_ShowError()
        {
            using (var form = Start())
            {
                Assert.Equal(new[] { "Error" }, Answer(() => Get<NumericUpDown>(form, "bossSelect1NUD").Value = 2));
                Assert.Equal(new[] { "Error" }, Answer(() => Get<NumericUpDown>(form, "bossSelect2NUD").Value = 4));
                Assert.Equal("", Text(form, "mpTxtBox"));
                Assert.Equal("", Text(form, "itemWonTxtBox"));
            }
        }

        [Fact]
        public void CopyCheckBox_WarnsOnlyWhenChecked()
        {
            using (var form = Start())
            {
                var box = Get<CheckBox>(form, "copyChkBox");
                Assert.Equal(new[] { "Important!" }, Answer(() => box.Checked = true));
                Assert.Empty(Answer(() => box.Checked = false));
            }
        }

        [Fact]
        public void ItemList_EachClickOpensANewListOfItems()
        {
            using (var form = Start())
            {
                Click(form, "listBtn");
                Click(form, "listBtn");

                var lists = Application.OpenForms.OfType<Form2>().ToList();
                try
                {
                    Assert.Equal(2, lists.Count);
                    var items = Get<ListBox>(lists[0], "itemListBox").Items.Cast<string>().ToList();
                    Assert.Equal(112, items.Count);
                    Assert.Equal("  0   0x00   Potion", items[0]);
                    Assert.Equal(" 81   0x51   Lv. 1 Key Sphere", items[81]);
                }
                finally
                {
                    lists.ForEach(list => list.Close());
                }
            }
        }
    }
}
