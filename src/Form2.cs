using System.Windows.Forms;

namespace FFX_Boss_Editor__PS2_
{
    /// <summary>
    /// The item list that listBtn opens: every item ID that the item fields can hold, in decimal
    /// and hex, with the game's name for it.
    /// </summary>
    public partial class Form2 : Form
    {
        // The game's items in ID order, so an item's ID is its index here.
        private static readonly string[] itemNames =
        {
            "Potion", "Hi-Potion", "X-Potion", "Mega-Potion", "Ether", "Turbo Ether", "Phoenix Down",
            "Mega Phoenix", "Elixir", "Megalixir", "Antidote", "Soft", "Eye Drops", "Echo Screen",
            "Holy Water", "Remedy", "Power Distiller", "Mana Distiller", "Speed Distiller",
            "Ability Distiller", "Al Bhed Potion", "Healing Water", "Tetra Elemental", "Antarctic Wind",
            "Arctic Wind", "Ice Gem", "Bomb Fragment", "Bomb Core", "Fire Gem", "Electro Marble",
            "Lightning Marble", "Lightning Gem", "Fish Scale", "Dragon Scale", "Water Gem", "Grenade",
            "Frag Grenade", "Sleeping Powder", "Dream Powder", "Silence Grenade", "Smoke Bomb",
            "Shadow Gem", "Shining Gem", "Blessed Gem", "Supreme Gem", "Poison Fang", "Silver Hourglass",
            "Gold Hourglass", "Candle of Life", "Petrify Grenade", "Farplane Shadow", "Farplane Wind",
            "Designer Wallet", "Dark Matter", "Chocobo Feather", "Chocobo Wing", "Lunar Curtain",
            "Light Curtain", "Star Curtain", "Healing Spring", "Mana Spring", "Stamina Spring",
            "Soul Spring", "Purifying Salt", "Stamina Tablet", "Mana Tablet", "Twin Stars",
            "Stamina Tonic", "Mana Tonic", "Three Stars", "Power Sphere", "Mana Sphere", "Speed Sphere",
            "Ability Sphere", "Fortune Sphere", "Attribute Sphere", "Special Sphere", "Skill Sphere",
            "Wht Magic Sphere", "Blk Magic Sphere", "Master Sphere", "Lv. 1 Key Sphere",
            "Lv. 2 Key Sphere", "Lv. 3 Key Sphere", "Lv. 4 Key Sphere", "HP Sphere", "MP Sphere",
            "Strength Sphere", "Defense Sphere", "Magic Sphere", "Magic Def Sphere", "Agility Sphere",
            "Evasion Sphere", "Accuracy Sphere", "Luck Sphere", "Clear Sphere", "Return Sphere",
            "Friend Sphere", "Teleport Sphere", "Warp Sphere", "Map", "Rename Card", "Musk",
            "Hypello Potion", "Shining Thorn", "Pendulum", "Amulet", "Door to Tomorrow",
            "Wings to Discovery", "Gambler's Spirit", "Underdog's Secret", "Winning Formula"
        };

        public Form2()
        {
            // Creates itemListBox, which the loop below fills; the field is still null before this
            // call.
            InitializeComponent();
            // One line per name, so the listed IDs run from 0 to itemNames.Length - 1 with no
            // gaps, each matching its index.
            for (int id = 0; id < itemNames.Length; id++)
            {
                // PadLeft(3) and X2 with the monospace font keep the columns aligned; ID 7 gives "
                // 7   0x07   Mega Phoenix".
                itemListBox.Items.Add(id.ToString().PadLeft(3) + "   0x" + id.ToString("X2") + "   " + itemNames[id]);
            }
        }
    }
}
