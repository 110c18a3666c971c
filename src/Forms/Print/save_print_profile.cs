using System;
using System.Drawing.Printing;

namespace Project_ID_Card_Part1.Forms.Print
{
    /// <summary>
    /// One entry of a print profile file (Formats\*.drp). Print_View writes a list of two: the
    /// page settings first, then the layout values of the print view (Page_Prop_Setting_Struct),
    /// with BinaryFormatter, and reads them back through BindChanger.
    /// </summary>
    [Serializable]
    public class save_print_profile
    {
        /// <summary>
        /// The print view's layout. The three spacings are in inches; the print view shows them
        /// in its current unit.
        /// </summary>
        [Serializable]
        public struct Page_Prop_Setting_Struct
        {
            public double horizontalM;
            public double verticalM;
            public double sideM;
            public int rowsN;
            public int columnsN;
            public int max_label_per_page;
            /// <summary>0 front, 1 back, 2 both sides.</summary>
            public int side_alignment;
            /// <summary>The side layout for both sides, else the orientation of the one side.</summary>
            public int side_layout;
            public bool print_mirror;
            /// <summary>false: mirrored horizontally, true: vertically.</summary>
            public bool mirror_opt_h_v;
            public bool fit_to_frame;
            public bool show_crop_mark;
            public int copies_number;
        }

        // The page is written as its values: the printer settings Mono keeps inside a PageSettings
        // hold collections BinaryFormatter cannot write.
        string printer_name;
        string paper_name;
        int paper_kind, paper_width, paper_height;
        bool landscape;
        Margins margins;
        Page_Prop_Setting_Struct my_struct;
        [NonSerialized]
        PageSettings page_settings;

        public save_print_profile(PageSettings setting)
        {
            page_settings = setting;
            printer_name = setting.PrinterSettings.PrinterName;
            paper_name = setting.PaperSize.PaperName;
            paper_kind = setting.PaperSize.RawKind;
            paper_width = setting.PaperSize.Width;
            paper_height = setting.PaperSize.Height;
            landscape = setting.Landscape;
            margins = setting.Margins;
        }

        public save_print_profile(Page_Prop_Setting_Struct values)
        {
            my_struct = values;
        }

        /// <summary>
        /// The saved page settings, for the saved printer; null on the layout entry.
        /// </summary>
        public PageSettings pagesettings
        {
            get
            {
                if (page_settings == null && printer_name != null)
                {
                    page_settings = new PageSettings();
                    page_settings.PrinterSettings.PrinterName = printer_name;
                    PaperSize paper = new PaperSize(paper_name, paper_width, paper_height);
                    paper.RawKind = paper_kind;
                    page_settings.PaperSize = paper;
                    page_settings.Landscape = landscape;
                    page_settings.Margins = margins;
                }
                return page_settings;
            }
        }

        public Page_Prop_Setting_Struct MyStruct
        {
            get { return my_struct; }
        }
    }
}
