using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Visitor records, visitor slip, camera and mail members of Form1.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Names of the first ten dynamic fields of the visitor record being loaded, from its
        /// "Other" string.
        /// </summary>
        public string Visitor_records_dyn_field0 = "";
        public string Visitor_records_dyn_field1 = "";
        public string Visitor_records_dyn_field2 = "";
        public string Visitor_records_dyn_field3 = "";
        public string Visitor_records_dyn_field4 = "";
        public string Visitor_records_dyn_field5 = "";
        public string Visitor_records_dyn_field6 = "";
        public string Visitor_records_dyn_field7 = "";
        public string Visitor_records_dyn_field8 = "";
        public string Visitor_records_dyn_field9 = "";

        /// <summary>True while a stored visitor record is being put on the card.</summary>
        public bool pass_vistor_db_record = false;

        /// <summary>True when the visitor slip (Paper_Slip) buttons are the active set.</summary>
        public bool VISITOR_SLIP_SEL = false;

        /// <summary>Number of cards a batch export covers: rows Start_Range up to Total_Count.</summary>
        public int Show_Count
        {
            get { return Total_Count - Start_Range; }
        }

        /// <summary>SMTP settings the user saved (Mail_Settings.eltetix), used by every mail dialog.</summary>
        public Mail_Configuration Mail_Cnfgr;

        /// <summary>Set when the card to send by mail takes its values from Excel or a dataset.</summary>
        public bool _Send_Mail_With_Excel = false;
        public bool _Send_Mail_With_Dataset = false;
    }
}
