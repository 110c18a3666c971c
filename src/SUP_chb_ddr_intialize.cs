/*
 * Holds process-wide defaults and last-used values for the label setup, kept in static fields so
 * every caller shares one copy for the program's lifetime. There are ten int values starting at 0
 * (the cb_ properties) and ten bool flags starting true (the chb_ properties). Two int coordinates
 * start at 100, and eleven Point locations each start at a fixed default. Nothing here validates
 * or resets values, so whatever is last assigned is what the next reader sees.
 */
using System.Drawing;
namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The class is not static and has no instance members, so creating an instance gives no
    /// separate state. All access goes through the static properties.
    /// </summary>
    public class SUP_chb_ddr_intialize
    {
        /// <summary>
        /// Each int property simply stores whatever is assigned, with no range check. Negative or
        /// out-of-range values are kept as given.
        /// </summary>
        private static int _cb_showlable_address = 0;
        public static int cb_showlable_address
        {
            get { return _cb_showlable_address; }
            set { _cb_showlable_address = value; }
        }
        private static int _cb_showlable_company=0;
        public static int cb_showlable_company
        {
            get { return _cb_showlable_company; }
            set { _cb_showlable_company = value; }
        }

        private static int _cb_showlable_emailid=0;
        public static int cb_showlable_emailid
        {
            get { return _cb_showlable_emailid; }
            set { _cb_showlable_emailid = value; }
        }

        private static int _cb_showlable_Fax_no=0;
        public static int cb_showlable_Fax_no
        {
            get { return _cb_showlable_Fax_no; }
            set { _cb_showlable_Fax_no = value; }
        }

        private static int _cb_showlable_name=0;
        public static int cb_showlable_name
        {
            get { return _cb_showlable_name; }
            set { _cb_showlable_name = value; }
        }

        private static int _cb_showlable_phone=0;
        public static int cb_showlable_phone
        {
            get { return _cb_showlable_phone; }
            set { _cb_showlable_phone = value; }
        }
        /// <summary>
        /// Property and field spellings differ in places. For example, cb_showlable_position reads
        /// _cb_showlabel_position, so callers must use the property name exactly as declared.
        /// </summary>
        private static int _cb_showlabel_position = 0;
        public static int cb_showlable_position
        {
            get { return _cb_showlabel_position; }
            set { _cb_showlabel_position = value; }
        }

        private static int _cb_showlable_slogen=0;
        public static int cb_showlable_slogen
        {
            get { return _cb_showlable_slogen; }
            set { _cb_showlable_slogen = value; }
        }

        private static int _cb_showlabel_uniqueno=0;
        public static int cb_showlabel_uniqueno
        {
            get { return _cb_showlabel_uniqueno; }
            set { _cb_showlabel_uniqueno = value; }
        }
        private static int _cb_showlable_website=0;
        public static int cb_showlabel_website
        {
            get { return _cb_showlable_website; }
            set { _cb_showlable_website = value; }
        }
        /// <summary>
        /// All ten bool flags start true, so every item reads as on until some caller sets it
        /// false.
        /// </summary>
        private static bool _chb_showlable_address=true;
        public static bool chb_showlable_address
        {
            get { return _chb_showlable_address; }
            set { _chb_showlable_address = value; }
        }
        private static bool _chb_showlable_company=true;
        public static bool chb_showlable_company
        {
            get { return _chb_showlable_company; }
            set { _chb_showlable_company = value; }
        }
        private static bool _chb_showlable_emailid = true;
        public static bool chb_showlabel_emailid
        {
            get { return _chb_showlable_emailid; }
            set { _chb_showlable_emailid = value; }
        }
        private static bool _chb_showlabel_faxno = true;
        public static bool chb_showlabel_faxno
        {
            get { return _chb_showlabel_faxno; }
            set { _chb_showlabel_faxno = value; }
        }
        private static bool _chb_showlabel_name = true;
        public static bool chb_showlabel_name
        {
            get { return _chb_showlabel_name; }
            set { _chb_showlabel_name = value; }
        }
        private static bool _chb_showlabel_phone = true;
        public static bool chb_showlabel_phone
        {
            get { return _chb_showlabel_phone; }
            set { _chb_showlabel_phone = value; }
        }
        private static bool _chb_showlabel_position = true;
        public static bool chb_showlabel_position
        {
            get { return _chb_showlabel_position; }
            set { _chb_showlabel_position = value; }
        }
        /// <summary>
        /// The property is spelled chb_showlabel_slogen while its field is _chb_showlabel_slogan.
        /// The same holds for chb_showlable_uniqueno over _chb_showlabel_uniquno.
        /// </summary>
        private static bool _chb_showlabel_slogan = true;
        public static bool chb_showlabel_slogen
        {
            get { return _chb_showlabel_slogan; }
            set { _chb_showlabel_slogan = value; }
        }
        private static bool _chb_showlabel_uniquno = true;
        public static bool chb_showlable_uniqueno
        {
            get { return _chb_showlabel_uniquno; }
            set { _chb_showlabel_uniquno = value; }
        }
        private static bool _chb_showlable_website = true;
        public static bool chb_showlable_website
        {
            get { return _chb_showlable_website; }
            set { _chb_showlable_website = value; }
        }
        /// <summary>
        /// Both stored coordinates start at 100, so a first read gives the position (100, 100)
        /// before anything is saved.
        /// </summary>
        private static int _tblabel_old_x_value = 100;
        public static int tblabel_old_x_value
        {
            get { return _tblabel_old_x_value; }
            set { _tblabel_old_x_value = value; }
        }
        private static int _tblabel_old_y_value = 100;
        public static int tblabel_old_y_value
        {
            get { return _tblabel_old_y_value; }
            set { _tblabel_old_y_value = value; }
        }
        /// <summary>
        /// Point is a struct, so each getter returns a copy. Writing previous_loc_text.X = 5 will
        /// not compile; a whole new Point must be assigned instead, for example new Point(5,
        /// previous_loc_text.Y).
        /// </summary>
        private static Point _previos_loc_text = new Point(100, 60);

        public static Point previous_loc_text
        {
            get { return _previos_loc_text; }
            set { _previos_loc_text = value; }
        }
        /// <summary>
        /// The name default (100, 60) is the same as the text default. Title, address and phone all
        /// start at (100, 80), so unchanged items with equal defaults are placed on the same spot.
        /// </summary>
        private static Point _previos_loc_name = new Point(100, 60);

        public static Point previous_loc_name
        {
            get { return _previos_loc_name; }
            set { _previos_loc_name = value; }
        }
        private static Point _previos_loc_title = new Point(100, 80);

        public static Point previous_loc_title
        {
            get { return _previos_loc_title; }
            set { _previos_loc_title = value; }
        }
        /// <summary>
        /// Unlike the other location properties, this one is named previous_company, without "loc".
        /// Its default (50, 10) is the one nearest the top-left.
        /// </summary>
        private static Point _previos_loc_company = new Point(50, 10);
        public static Point previous_company
        {
            get { return _previos_loc_company; }
            set { _previos_loc_company = value; }
        }
        /// <summary>
        /// Slogan starts at (60, 30), just below the company default of (50, 10), being 20 units
        /// lower and 10 to the right.
        /// </summary>
        private static Point _previos_loc_slogen = new Point(60, 30);
        public static Point previous_loc_slogen
        {
            get { return _previos_loc_slogen; }
            set { _previos_loc_slogen = value; }
        }
        private static Point _previos_loc_address = new Point(100, 80);
        public static Point previous_loc_address
        {
            get { return _previos_loc_address; }
            set { _previos_loc_address = value; }
        }
        private static Point _previos_loc_phone = new Point(100, 80);
        public static Point previous_loc_phone
        {
            get { return _previos_loc_phone; }
            set { _previos_loc_phone = value; }
        }
        /// <summary>
        /// Fax and email share x 200 and differ only in y: 60 for fax and 80 for email.
        /// </summary>
        private static Point _previos_loc_faxno = new Point(200, 60);
        public static Point previous_loc_faxno
        {
            get { return _previos_loc_faxno; }
            set { _previos_loc_faxno = value; }
        }
        private static Point _previos_loc_emailid = new Point(200, 80);
        public static Point previous_loc_emailid
        {
            get { return _previos_loc_emailid; }
            set { _previos_loc_emailid = value; }
        }
        /// <summary>
        /// Website starts at (100, 100) and the unique number at (200, 100), on the same row but
        /// 100 units apart.
        /// </summary>
        private static Point _previos_loc_website = new Point(100, 100);
        public static Point previous_loc_website
        {
            get { return _previos_loc_website; }
            set { _previos_loc_website = value; }
        }
        /// <summary>
        /// This is the last of the eleven stored locations. Like the others, it keeps the last
        /// assigned Point with no bounds check.
        /// </summary>
        private static Point _previos_loc_uniqueno = new Point(200, 100);
        public static Point previous_loc_uniqueno
        {
            get { return _previos_loc_uniqueno; }
            set { _previos_loc_uniqueno = value; }
        }
    }
}
