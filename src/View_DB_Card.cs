namespace Project_ID_Card_Part1
{
    /// <summary>
    /// A visitor record from the visitor database as the visitor slip prints it: each field's
    /// value, its caption (_lbl) and the back side's (_B). db_card is the record being viewed;
    /// while there is none the slip prints empty fields.
    /// </summary>
    public class View_DB_Card
    {
        public static View_DB_Card db_card;

        public string date_time_detail = "";
        public string name_detail = "", name_detail_lbl = "", name_detail_B = "", name_detail_lbl_B = "";
        public string position_detail = "", position_detail_lbl = "", position_detail_B = "", position_detail_lbl_B = "";
        public string company_name_detail = "", company_name_detail_lbl = "", company_name_detail_B = "", company_name_detail_lbl_B = "";
        public string slogan_detail = "", slogan_detail_lbl = "", slogan_detail_B = "", slogan_detail_lbl_B = "";
        public string Address_detail = "", Address_detail_lbl = "", Address_detail_B = "", Address_detail_lbl_B = "";
        public string Phone_detail = "", Phone_detail_lbl = "", Phone_detail_B = "", Phone_detail_lbl_B = "";
        public string fax_detail = "", fax_detail_lbl = "", fax_detail_B = "", fax_detail_lbl_B = "";
        public string email_detail = "", email_detail_lbl = "", email_detail_B = "", email_detail_lbl_B = "";
        public string website_detail = "", website_detail_lbl = "", website_detail_B = "", website_detail_lbl_B = "";
        public string unique_detail = "", unique_detail_lbl = "", unique_detail_B = "", unique_detail_lbl_B = "";
        public string Date_detail = "", Date_detail_lbl = "", Date_detail_B = "", Date_detail_lbl_B = "";
        public string Time_detail = "", Time_detail_lbl = "", Time_detail_B = "", Time_detail_lbl_B = "";
    }
}
