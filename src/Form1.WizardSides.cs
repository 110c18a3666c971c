namespace Project_ID_Card_Part1
{
    public partial class Form1
    {
        /// <summary>
        /// The sides the card wizard builds, behind Wizard_Mypanel and Wizard_Mypanel_2.
        /// </summary>
        private Mypanel _Wizard_Mypanel_1, _Wizard_Mypanel_2;
    }
}
