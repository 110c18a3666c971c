namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        /// <summary>
        /// Position of the selected template in flowLayoutPanel_Themes; the enlarged template list
        /// (button_template_extender_Click) opens on it and Set_Template_Selection keeps it.
        /// </summary>
        public int template_sel_index;
    }
}
