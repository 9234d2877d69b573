/*
 * Works out four hex offsets from a base offset. The number in bossSelect2NUD picks a text box,
 * and that box's value is read as hex. The results are written as eight-digit hex into the four
 * item text boxes. Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;




namespace FFX_Boss_Editor__PS2_
{
    public partial class Form1 : Form
    {
        private void bossSelect2NUD_ValueChanged(object sender, EventArgs e)
        {
            // Nothing is computed until textBox1 holds a path.
            if (System.String.IsNullOrEmpty(textBox1.Text))
            {
                MessageBox.Show("Open your Final Fantasy X iso file first", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A selector value outside 3 to 13 keeps "0", which gives 0000000E, 00000015, 0000001A
            // and 00000021.
            string txtchange = "0";
            if (bossSelect2NUD.Value == 3) { txtchange = gil3TxtBox.Text; }
            if (bossSelect2NUD.Value == 4) { txtchange = gil4TxtBox.Text; }
            if (bossSelect2NUD.Value == 5) { txtchange = gil5TxtBox.Text; }
            if (bossSelect2NUD.Value == 6) { txtchange = gil6TxtBox.Text; }
            if (bossSelect2NUD.Value == 7) { txtchange = gil7TxtBox.Text; }
            if (bossSelect2NUD.Value == 8) { txtchange = gil8TxtBox.Text; }
            if (bossSelect2NUD.Value == 9) { txtchange = gil9TxtBox.Text; }
            if (bossSelect2NUD.Value == 10) { txtchange = gil10TxtBox.Text; }
            if (bossSelect2NUD.Value == 11) { txtchange = gil11TxtBox.Text; }
            if (bossSelect2NUD.Value == 12) { txtchange = gil12TxtBox.Text; }
            if (bossSelect2NUD.Value == 13) { txtchange = gil13TxtBox.Text; }
            uint amt = 0x07;
            uint amtOver = 0x07;

            // The text is parsed as base 16. For example, "100" gives 0x100, then 0x10E, 0x115,
            // 0x11A and 0x121.
            uint val = (Convert.ToUInt32(txtchange, 16));

            uint regVal = val + 14;
            uint regValAmount = regVal + amt;

            // The overkill pair starts 5 past the regular amount offset.
            uint overKillRegVal = regValAmount + 5;
            uint overKillRegValAmount = overKillRegVal + amtOver;

            itemWonTxtBox.Text = regVal.ToString("X8");
            itemAmntTxtBox.Text = regValAmount.ToString("X8");
            itemWonOverkillTxtBox.Text = overKillRegVal.ToString("X8");
            itemAmntOverkillTxtBox.Text = overKillRegValAmount.ToString("X8");
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
