namespace FFX_Boss_Editor__PS2_
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates every control of the window. Column c of the boss grid starts at x = 79 + 89c,
        /// row r at y = 12 + 28r. Bosses 1 to 7 take rows 2 to 8 and bosses 8 to 13 rows 11 to 16,
        /// each block with its eight buttons in column 15 beside it.
        /// </summary>
        private void InitializeComponent()
        {
            T Place<T>(T control, string name, int column, int row, int width) where T : System.Windows.Forms.Control
            {
                control.Name = name;
                control.Bounds = new System.Drawing.Rectangle(column == 0 ? 12 : 79 + column * 89, 12 + row * 28, width, 24);
                Controls.Add(control);
                return control;
            }
            System.Windows.Forms.NumericUpDown Number(string name, int column, int row, decimal maximum) =>
                Place(new System.Windows.Forms.NumericUpDown { Maximum = maximum }, name, column, row, 86);
            System.Windows.Forms.TextBox Address(string name, int column, int row) =>
                Place(new System.Windows.Forms.TextBox { ReadOnly = true }, name, column, row, 86);
            System.Windows.Forms.Button Command(string name, string text, int column, int row, System.EventHandler click)
            {
                System.Windows.Forms.Button button = Place(new System.Windows.Forms.Button { Text = text }, name, column, row, 120);
                button.Click += click;
                return button;
            }
            void Caption(string text, int column, int row, int width) =>
                Place(new System.Windows.Forms.Label { Text = text }, "", column, row, width);

            components = new System.ComponentModel.Container();
            ofd = new System.Windows.Forms.OpenFileDialog();
            Open = Command(nameof(Open), "Open ISO", 0, 0, Open_Click);
            textBox1 = Place(new System.Windows.Forms.TextBox { ReadOnly = true }, nameof(textBox1), 1, 0, 619);
            copyChkBox = Place(new System.Windows.Forms.CheckBox { Text = "Make a copy of the ISO file" }, nameof(copyChkBox), 9, 0, 175);
            copyChkBox.CheckedChanged += copyChkBox_CheckedChanged;
            listBtn = Command(nameof(listBtn), "Item list", 11, 0, listBtn_Click);
            dumpInfoBtn = Command(nameof(dumpInfoBtn), "Dump information", 13, 0, dumpInfoBtn_Click);
            dumpBtn = Command(nameof(dumpBtn), "Dump iso addresses", 15, 0, dumpBtn_Click);
            Caption("HP", 1, 1, 86);
            Caption("HP address", 2, 1, 86);
            Caption("Overkill", 3, 1, 86);
            Caption("Strength", 4, 1, 86);
            Caption("Defense", 5, 1, 86);
            Caption("Magic", 6, 1, 86);
            Caption("Gil", 7, 1, 86);
            Caption("Gil address", 8, 1, 86);
            Caption("AP", 9, 1, 86);
            Caption("Overkill AP", 10, 1, 86);
            Caption("Item", 11, 1, 86);
            Caption("Amount", 12, 1, 86);
            Caption("Overkill item", 13, 1, 86);
            Caption("Overkill amt", 14, 1, 86);
            Caption("1  Sinspawn Ammes", 0, 2, 150);
            hp1NUD = Number(nameof(hp1NUD), 1, 2, 4294967295);
            hp1TxtBox = Address(nameof(hp1TxtBox), 2, 2);
            overkill1NUD = Number(nameof(overkill1NUD), 3, 2, 4294967295);
            Caption("2  Geosgaeno", 0, 3, 150);
            hp2NUD = Number(nameof(hp2NUD), 1, 3, 4294967295);
            hp2TxtBox = Address(nameof(hp2TxtBox), 2, 3);
            overkill2NUD = Number(nameof(overkill2NUD), 3, 3, 4294967295);
            defense2NUD = Number(nameof(defense2NUD), 5, 3, 255);
            Caption("3  Klikk", 0, 4, 150);
            hp3NUD = Number(nameof(hp3NUD), 1, 4, 4294967295);
            hp3TxtBox = Address(nameof(hp3TxtBox), 2, 4);
            overkill3NUD = Number(nameof(overkill3NUD), 3, 4, 4294967295);
            strength3NUD = Number(nameof(strength3NUD), 4, 4, 255);
            defense3NUD = Number(nameof(defense3NUD), 5, 4, 255);
            magic3NUD = Number(nameof(magic3NUD), 6, 4, 255);
            gil3NUD = Number(nameof(gil3NUD), 7, 4, 65535);
            gil3TxtBox = Address(nameof(gil3TxtBox), 8, 4);
            ap3NUD = Number(nameof(ap3NUD), 9, 4, 65535);
            apOverkill3NUD = Number(nameof(apOverkill3NUD), 10, 4, 65535);
            itemWon3NUD = Number(nameof(itemWon3NUD), 11, 4, 255);
            itemAmount3NUD = Number(nameof(itemAmount3NUD), 12, 4, 255);
            itemWonOverkill3NUD = Number(nameof(itemWonOverkill3NUD), 13, 4, 255);
            itemAmountOverkill3NUD = Number(nameof(itemAmountOverkill3NUD), 14, 4, 255);
            Caption("4  Tros", 0, 5, 150);
            hp4NUD = Number(nameof(hp4NUD), 1, 5, 4294967295);
            hp4TxtBox = Address(nameof(hp4TxtBox), 2, 5);
            overkill4NUD = Number(nameof(overkill4NUD), 3, 5, 4294967295);
            strength4NUD = Number(nameof(strength4NUD), 4, 5, 255);
            defense4NUD = Number(nameof(defense4NUD), 5, 5, 255);
            magic4NUD = Number(nameof(magic4NUD), 6, 5, 255);
            gil4NUD = Number(nameof(gil4NUD), 7, 5, 65535);
            gil4TxtBox = Address(nameof(gil4TxtBox), 8, 5);
            ap4NUD = Number(nameof(ap4NUD), 9, 5, 65535);
            apOverkill4NUD = Number(nameof(apOverkill4NUD), 10, 5, 65535);
            itemWon4NUD = Number(nameof(itemWon4NUD), 11, 5, 255);
            itemAmount4NUD = Number(nameof(itemAmount4NUD), 12, 5, 255);
            itemWonOverkill4NUD = Number(nameof(itemWonOverkill4NUD), 13, 5, 255);
            itemAmountOverkill4NUD = Number(nameof(itemAmountOverkill4NUD), 14, 5, 255);
            Caption("5  ??? (Kimahri)", 0, 6, 150);
            hp5NUD = Number(nameof(hp5NUD), 1, 6, 4294967295);
            hp5TxtBox = Address(nameof(hp5TxtBox), 2, 6);
            overkill5NUD = Number(nameof(overkill5NUD), 3, 6, 4294967295);
            strength5NUD = Number(nameof(strength5NUD), 4, 6, 255);
            defense5NUD = Number(nameof(defense5NUD), 5, 6, 255);
            magic5NUD = Number(nameof(magic5NUD), 6, 6, 255);
            gil5NUD = Number(nameof(gil5NUD), 7, 6, 65535);
            gil5TxtBox = Address(nameof(gil5TxtBox), 8, 6);
            ap5NUD = Number(nameof(ap5NUD), 9, 6, 65535);
            apOverkill5NUD = Number(nameof(apOverkill5NUD), 10, 6, 65535);
            itemWon5NUD = Number(nameof(itemWon5NUD), 11, 6, 255);
            itemAmount5NUD = Number(nameof(itemAmount5NUD), 12, 6, 255);
            itemWonOverkill5NUD = Number(nameof(itemWonOverkill5NUD), 13, 6, 255);
            itemAmountOverkill5NUD = Number(nameof(itemAmountOverkill5NUD), 14, 6, 255);
            Caption("6  Sin", 0, 7, 150);
            hp6NUD = Number(nameof(hp6NUD), 1, 7, 4294967295);
            hp6TxtBox = Address(nameof(hp6TxtBox), 2, 7);
            overkill6NUD = Number(nameof(overkill6NUD), 3, 7, 4294967295);
            strength6NUD = Number(nameof(strength6NUD), 4, 7, 255);
            defense6NUD = Number(nameof(defense6NUD), 5, 7, 255);
            magic6NUD = Number(nameof(magic6NUD), 6, 7, 255);
            gil6NUD = Number(nameof(gil6NUD), 7, 7, 65535);
            gil6TxtBox = Address(nameof(gil6TxtBox), 8, 7);
            ap6NUD = Number(nameof(ap6NUD), 9, 7, 65535);
            apOverkill6NUD = Number(nameof(apOverkill6NUD), 10, 7, 65535);
            itemWon6NUD = Number(nameof(itemWon6NUD), 11, 7, 255);
            itemAmount6NUD = Number(nameof(itemAmount6NUD), 12, 7, 255);
            itemWonOverkill6NUD = Number(nameof(itemWonOverkill6NUD), 13, 7, 255);
            itemAmountOverkill6NUD = Number(nameof(itemAmountOverkill6NUD), 14, 7, 255);
            Caption("7  Sinspawn Echuilles", 0, 8, 150);
            hp7NUD = Number(nameof(hp7NUD), 1, 8, 4294967295);
            hp7TxtBox = Address(nameof(hp7TxtBox), 2, 8);
            overkill7NUD = Number(nameof(overkill7NUD), 3, 8, 4294967295);
            strength7NUD = Number(nameof(strength7NUD), 4, 8, 255);
            defense7NUD = Number(nameof(defense7NUD), 5, 8, 255);
            magic7NUD = Number(nameof(magic7NUD), 6, 8, 255);
            gil7NUD = Number(nameof(gil7NUD), 7, 8, 65535);
            gil7TxtBox = Address(nameof(gil7TxtBox), 8, 8);
            ap7NUD = Number(nameof(ap7NUD), 9, 8, 65535);
            apOverkill7NUD = Number(nameof(apOverkill7NUD), 10, 8, 65535);
            itemWon7NUD = Number(nameof(itemWon7NUD), 11, 8, 255);
            itemAmount7NUD = Number(nameof(itemAmount7NUD), 12, 8, 255);
            itemWonOverkill7NUD = Number(nameof(itemWonOverkill7NUD), 13, 8, 255);
            itemAmountOverkill7NUD = Number(nameof(itemAmountOverkill7NUD), 14, 8, 255);
            Caption("8  Lord Ochu", 0, 11, 150);
            hp8NUD = Number(nameof(hp8NUD), 1, 11, 4294967295);
            hp8TxtBox = Address(nameof(hp8TxtBox), 2, 11);
            overkill8NUD = Number(nameof(overkill8NUD), 3, 11, 4294967295);
            strength8NUD = Number(nameof(strength8NUD), 4, 11, 255);
            defense8NUD = Number(nameof(defense8NUD), 5, 11, 255);
            magic8NUD = Number(nameof(magic8NUD), 6, 11, 255);
            gil8NUD = Number(nameof(gil8NUD), 7, 11, 65535);
            gil8TxtBox = Address(nameof(gil8TxtBox), 8, 11);
            ap8NUD = Number(nameof(ap8NUD), 9, 11, 65535);
            apOverkill8NUD = Number(nameof(apOverkill8NUD), 10, 11, 65535);
            itemWon8NUD = Number(nameof(itemWon8NUD), 11, 11, 255);
            itemAmount8NUD = Number(nameof(itemAmount8NUD), 12, 11, 255);
            itemWonOverkill8NUD = Number(nameof(itemWonOverkill8NUD), 13, 11, 255);
            itemAmountOverkill8NUD = Number(nameof(itemAmountOverkill8NUD), 14, 11, 255);
            Caption("9  Sinspawn Geneaux", 0, 12, 150);
            hp9NUD = Number(nameof(hp9NUD), 1, 12, 4294967295);
            hp9TxtBox = Address(nameof(hp9TxtBox), 2, 12);
            overkill9NUD = Number(nameof(overkill9NUD), 3, 12, 4294967295);
            strength9NUD = Number(nameof(strength9NUD), 4, 12, 255);
            defense9NUD = Number(nameof(defense9NUD), 5, 12, 255);
            magic9NUD = Number(nameof(magic9NUD), 6, 12, 255);
            gil9NUD = Number(nameof(gil9NUD), 7, 12, 65535);
            gil9TxtBox = Address(nameof(gil9TxtBox), 8, 12);
            ap9NUD = Number(nameof(ap9NUD), 9, 12, 65535);
            apOverkill9NUD = Number(nameof(apOverkill9NUD), 10, 12, 65535);
            itemWon9NUD = Number(nameof(itemWon9NUD), 11, 12, 255);
            itemAmount9NUD = Number(nameof(itemAmount9NUD), 12, 12, 255);
            itemWonOverkill9NUD = Number(nameof(itemWonOverkill9NUD), 13, 12, 255);
            itemAmountOverkill9NUD = Number(nameof(itemAmountOverkill9NUD), 14, 12, 255);
            Caption("10  Oblitzerator", 0, 13, 150);
            hp10NUD = Number(nameof(hp10NUD), 1, 13, 4294967295);
            hp10TxtBox = Address(nameof(hp10TxtBox), 2, 13);
            overkill10NUD = Number(nameof(overkill10NUD), 3, 13, 4294967295);
            strength10NUD = Number(nameof(strength10NUD), 4, 13, 255);
            defense10NUD = Number(nameof(defense10NUD), 5, 13, 255);
            magic10NUD = Number(nameof(magic10NUD), 6, 13, 255);
            gil10NUD = Number(nameof(gil10NUD), 7, 13, 65535);
            gil10TxtBox = Address(nameof(gil10TxtBox), 8, 13);
            ap10NUD = Number(nameof(ap10NUD), 9, 13, 65535);
            apOverkill10NUD = Number(nameof(apOverkill10NUD), 10, 13, 65535);
            itemWon10NUD = Number(nameof(itemWon10NUD), 11, 13, 255);
            itemAmount10NUD = Number(nameof(itemAmount10NUD), 12, 13, 255);
            itemWonOverkill10NUD = Number(nameof(itemWonOverkill10NUD), 13, 13, 255);
            itemAmountOverkill10NUD = Number(nameof(itemAmountOverkill10NUD), 14, 13, 255);
            Caption("11  Garuda", 0, 14, 150);
            hp11NUD = Number(nameof(hp11NUD), 1, 14, 4294967295);
            hp11TxtBox = Address(nameof(hp11TxtBox), 2, 14);
            overkill11NUD = Number(nameof(overkill11NUD), 3, 14, 4294967295);
            strength11NUD = Number(nameof(strength11NUD), 4, 14, 255);
            defense11NUD = Number(nameof(defense11NUD), 5, 14, 255);
            magic11NUD = Number(nameof(magic11NUD), 6, 14, 255);
            gil11NUD = Number(nameof(gil11NUD), 7, 14, 65535);
            gil11TxtBox = Address(nameof(gil11TxtBox), 8, 14);
            ap11NUD = Number(nameof(ap11NUD), 9, 14, 65535);
            apOverkill11NUD = Number(nameof(apOverkill11NUD), 10, 14, 65535);
            itemWon11NUD = Number(nameof(itemWon11NUD), 11, 14, 255);
            itemAmount11NUD = Number(nameof(itemAmount11NUD), 12, 14, 255);
            itemWonOverkill11NUD = Number(nameof(itemWonOverkill11NUD), 13, 14, 255);
            itemAmountOverkill11NUD = Number(nameof(itemAmountOverkill11NUD), 14, 14, 255);
            Caption("12  Chocobo Eater", 0, 15, 150);
            hp12NUD = Number(nameof(hp12NUD), 1, 15, 4294967295);
            hp12TxtBox = Address(nameof(hp12TxtBox), 2, 15);
            overkill12NUD = Number(nameof(overkill12NUD), 3, 15, 4294967295);
            strength12NUD = Number(nameof(strength12NUD), 4, 15, 255);
            defense12NUD = Number(nameof(defense12NUD), 5, 15, 255);
            magic12NUD = Number(nameof(magic12NUD), 6, 15, 255);
            gil12NUD = Number(nameof(gil12NUD), 7, 15, 65535);
            gil12TxtBox = Address(nameof(gil12TxtBox), 8, 15);
            ap12NUD = Number(nameof(ap12NUD), 9, 15, 65535);
            apOverkill12NUD = Number(nameof(apOverkill12NUD), 10, 15, 65535);
            itemWon12NUD = Number(nameof(itemWon12NUD), 11, 15, 255);
            itemAmount12NUD = Number(nameof(itemAmount12NUD), 12, 15, 255);
            itemWonOverkill12NUD = Number(nameof(itemWonOverkill12NUD), 13, 15, 255);
            itemAmountOverkill12NUD = Number(nameof(itemAmountOverkill12NUD), 14, 15, 255);
            Caption("13  Sinspawn Gui (part 1)", 0, 16, 150);
            hp13NUD = Number(nameof(hp13NUD), 1, 16, 4294967295);
            hp13TxtBox = Address(nameof(hp13TxtBox), 2, 16);
            overkill13NUD = Number(nameof(overkill13NUD), 3, 16, 4294967295);
            strength13NUD = Number(nameof(strength13NUD), 4, 16, 255);
            defense13NUD = Number(nameof(defense13NUD), 5, 16, 255);
            magic13NUD = Number(nameof(magic13NUD), 6, 16, 255);
            gil13NUD = Number(nameof(gil13NUD), 7, 16, 65535);
            gil13TxtBox = Address(nameof(gil13TxtBox), 8, 16);
            ap13NUD = Number(nameof(ap13NUD), 9, 16, 65535);
            apOverkill13NUD = Number(nameof(apOverkill13NUD), 10, 16, 65535);
            itemWon13NUD = Number(nameof(itemWon13NUD), 11, 16, 255);
            itemAmount13NUD = Number(nameof(itemAmount13NUD), 12, 16, 255);
            itemWonOverkill13NUD = Number(nameof(itemWonOverkill13NUD), 13, 16, 255);
            itemAmountOverkill13NUD = Number(nameof(itemAmountOverkill13NUD), 14, 16, 255);
            showISO1Btn = Command(nameof(showISO1Btn), "Show ISO values", 15, 2, showISO1Btn_Click);
            showNormal1Btn = Command(nameof(showNormal1Btn), "Normal values", 15, 3, showNormal1Btn_Click);
            showMinHP1Btn = Command(nameof(showMinHP1Btn), "Min HP", 15, 4, showMinHP1Btn_Click);
            showMinOKill1Btn = Command(nameof(showMinOKill1Btn), "Min overkill", 15, 5, showMinOKill1Btn_Click);
            showMinStats1Btn = Command(nameof(showMinStats1Btn), "Min stats", 15, 6, showMinStats1Btn_Click);
            showMaxGil1Btn = Command(nameof(showMaxGil1Btn), "Max gil", 15, 7, showMaxGil1Btn_Click);
            showMaxAP1Btn = Command(nameof(showMaxAP1Btn), "Max AP", 15, 8, showMaxAP1Btn_Click);
            showMaxItemAmt1Btn = Command(nameof(showMaxItemAmt1Btn), "Max item amount", 15, 9, showMaxItemAmt1Btn_Click);
            showISO2Btn = Command(nameof(showISO2Btn), "Show ISO values", 15, 11, showISO2Btn_Click);
            showNormal2Btn = Command(nameof(showNormal2Btn), "Normal values", 15, 12, showNormal2Btn_Click);
            showMinHP2Btn = Command(nameof(showMinHP2Btn), "Min HP", 15, 13, showMinHP2Btn_Click);
            showMinOKill2Btn = Command(nameof(showMinOKill2Btn), "Min overkill", 15, 14, showMinOKill2Btn_Click);
            showMinStats2Btn = Command(nameof(showMinStats2Btn), "Min stats", 15, 15, showMinStats2Btn_Click);
            showMaxGil2Btn = Command(nameof(showMaxGil2Btn), "Max gil", 15, 16, showMaxGil2Btn_Click);
            showMaxAP2Btn = Command(nameof(showMaxAP2Btn), "Max AP", 15, 17, showMaxAP2Btn_Click);
            showMaxItemAmt2Btn = Command(nameof(showMaxItemAmt2Btn), "Max item amount", 15, 18, showMaxItemAmt2Btn_Click);

            Caption("Extra stats, boss:", 0, 19, 150);
            Caption("MP (Magic Points)", 1, 19, 175);
            Caption("Magic Defense", 3, 19, 175);
            Caption("Agility", 5, 19, 175);
            Caption("Luck", 7, 19, 175);
            Caption("Evasion (Evade)", 9, 19, 175);
            Caption("Accuracy", 11, 19, 175);
            bossSelect1NUD = Place(new System.Windows.Forms.NumericUpDown { Minimum = 1, Maximum = 13, Value = 1 }, nameof(bossSelect1NUD), 0, 20, 60);
            mpTxtBox = Address(nameof(mpTxtBox), 1, 20);
            mDefTxtBox = Address(nameof(mDefTxtBox), 3, 20);
            aglTxtBox = Address(nameof(aglTxtBox), 5, 20);
            luckTxtBox = Address(nameof(luckTxtBox), 7, 20);
            evdTxtBox = Address(nameof(evdTxtBox), 9, 20);
            accuracyTxtBox = Address(nameof(accuracyTxtBox), 11, 20);
            Caption("Uncommon items, boss:", 0, 21, 150);
            Caption("Uncommon item won", 1, 21, 175);
            Caption("Amount of item won", 3, 21, 175);
            Caption("Overkill item won", 5, 21, 175);
            Caption("Amount of overkill item", 7, 21, 175);
            bossSelect2NUD = Place(new System.Windows.Forms.NumericUpDown { Minimum = 3, Maximum = 13, Value = 3 }, nameof(bossSelect2NUD), 0, 22, 60);
            itemWonTxtBox = Address(nameof(itemWonTxtBox), 1, 22);
            itemAmntTxtBox = Address(nameof(itemAmntTxtBox), 3, 22);
            itemWonOverkillTxtBox = Address(nameof(itemWonOverkillTxtBox), 5, 22);
            itemAmntOverkillTxtBox = Address(nameof(itemAmntOverkillTxtBox), 7, 22);
            // Hooked only now, so that setting the selectors' first values above shows no message.
            bossSelect1NUD.ValueChanged += bossSelect1NUD_ValueChanged;
            bossSelect2NUD.ValueChanged += bossSelect2NUD_ValueChanged;
            // The completion flag of Open_Click, never shown.
            testNUD = Place(new System.Windows.Forms.NumericUpDown { Maximum = 1, Visible = false }, nameof(testNUD), 0, 23, 60);

            ClientSize = new System.Drawing.Size(1546, 664);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Form1";
            Text = "FFX Boss Editor (PS2)";
        }

        private System.Windows.Forms.NumericUpDown hp1NUD, overkill1NUD, hp2NUD, overkill2NUD, defense2NUD, hp3NUD, overkill3NUD, strength3NUD,
            defense3NUD, magic3NUD, gil3NUD, ap3NUD, apOverkill3NUD, itemWon3NUD, itemAmount3NUD,
            itemWonOverkill3NUD, itemAmountOverkill3NUD, hp4NUD, overkill4NUD, strength4NUD, defense4NUD,
            magic4NUD, gil4NUD, ap4NUD, apOverkill4NUD, itemWon4NUD, itemAmount4NUD, itemWonOverkill4NUD,
            itemAmountOverkill4NUD, hp5NUD, overkill5NUD, strength5NUD, defense5NUD, magic5NUD, gil5NUD, ap5NUD,
            apOverkill5NUD, itemWon5NUD, itemAmount5NUD, itemWonOverkill5NUD, itemAmountOverkill5NUD, hp6NUD,
            overkill6NUD, strength6NUD, defense6NUD, magic6NUD, gil6NUD, ap6NUD, apOverkill6NUD, itemWon6NUD,
            itemAmount6NUD, itemWonOverkill6NUD, itemAmountOverkill6NUD, hp7NUD, overkill7NUD, strength7NUD,
            defense7NUD, magic7NUD, gil7NUD, ap7NUD, apOverkill7NUD, itemWon7NUD, itemAmount7NUD,
            itemWonOverkill7NUD, itemAmountOverkill7NUD, hp8NUD, overkill8NUD, strength8NUD, defense8NUD,
            magic8NUD, gil8NUD, ap8NUD, apOverkill8NUD, itemWon8NUD, itemAmount8NUD, itemWonOverkill8NUD,
            itemAmountOverkill8NUD, hp9NUD, overkill9NUD, strength9NUD, defense9NUD, magic9NUD, gil9NUD, ap9NUD,
            apOverkill9NUD, itemWon9NUD, itemAmount9NUD, itemWonOverkill9NUD, itemAmountOverkill9NUD, hp10NUD,
            overkill10NUD, strength10NUD, defense10NUD, magic10NUD, gil10NUD, ap10NUD, apOverkill10NUD,
            itemWon10NUD, itemAmount10NUD, itemWonOverkill10NUD, itemAmountOverkill10NUD, hp11NUD,
            overkill11NUD, strength11NUD, defense11NUD, magic11NUD, gil11NUD, ap11NUD, apOverkill11NUD,
            itemWon11NUD, itemAmount11NUD, itemWonOverkill11NUD, itemAmountOverkill11NUD, hp12NUD,
            overkill12NUD, strength12NUD, defense12NUD, magic12NUD, gil12NUD, ap12NUD, apOverkill12NUD,
            itemWon12NUD, itemAmount12NUD, itemWonOverkill12NUD, itemAmountOverkill12NUD, hp13NUD,
            overkill13NUD, strength13NUD, defense13NUD, magic13NUD, gil13NUD, ap13NUD, apOverkill13NUD,
            itemWon13NUD, itemAmount13NUD, itemWonOverkill13NUD, itemAmountOverkill13NUD, bossSelect1NUD,
            bossSelect2NUD, testNUD;
        private System.Windows.Forms.TextBox textBox1, hp1TxtBox, hp2TxtBox, hp3TxtBox, gil3TxtBox, hp4TxtBox, gil4TxtBox, hp5TxtBox, gil5TxtBox,
            hp6TxtBox, gil6TxtBox, hp7TxtBox, gil7TxtBox, hp8TxtBox, gil8TxtBox, hp9TxtBox, gil9TxtBox,
            hp10TxtBox, gil10TxtBox, hp11TxtBox, gil11TxtBox, hp12TxtBox, gil12TxtBox, hp13TxtBox, gil13TxtBox,
            mpTxtBox, mDefTxtBox, aglTxtBox, luckTxtBox, evdTxtBox, accuracyTxtBox, itemWonTxtBox,
            itemAmntTxtBox, itemWonOverkillTxtBox, itemAmntOverkillTxtBox;
        private System.Windows.Forms.Button Open, showISO1Btn, showNormal1Btn, showMinHP1Btn, showMinOKill1Btn, showMinStats1Btn,
            showMaxGil1Btn, showMaxAP1Btn, showMaxItemAmt1Btn, showISO2Btn, showNormal2Btn, showMinHP2Btn,
            showMinOKill2Btn, showMinStats2Btn, showMaxGil2Btn, showMaxAP2Btn, showMaxItemAmt2Btn, dumpBtn,
            dumpInfoBtn, listBtn;
        private System.Windows.Forms.CheckBox copyChkBox;
        private System.Windows.Forms.OpenFileDialog ofd;
    }
}
