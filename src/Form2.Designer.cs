namespace FFX_Boss_Editor__PS2_
{
    partial class Form2
    {
        private void InitializeComponent()
        {
            itemListBox = new System.Windows.Forms.ListBox();
            itemListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            itemListBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            itemListBox.Name = "itemListBox";
            Controls.Add(itemListBox);

            ClientSize = new System.Drawing.Size(300, 560);
            Name = "Form2";
            Text = "Item list";
        }

        private System.Windows.Forms.ListBox itemListBox;
    }
}
