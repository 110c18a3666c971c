using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1;

namespace Bzns_Card_Designer
{
    /// <summary>
    /// The values of the item shown in the properties panel on the right of the main window.
    /// RHS_Load_Properties reads them from an item, the panel's handlers change them, and
    /// UPDATE_VALUES writes them back to the item.
    /// </summary>
    public static class Right_Side_Properties
    {
        /// <summary>True while the panel is being filled from an item; edits are not written back then.</summary>
        public static bool RHS_Loading_Properties;
        /// <summary>The item the panel shows. A fresh Label means none, so the next show loads again.</summary>
        public static Control RHS_Control = new Label();
        private static bool Filling_Panel;

        // Text
        public static string RHS_Update_Text = string.Empty;
        public static Font RHS_Update_Font = Control.DefaultFont;
        public static Color RHS_Update_ForeColor1, RHS_Update_ForeColor2, RHS_Update_BackColor1, RHS_Update_BackColor2;
        public static StringAlignment RHS_Update_VerticalAllingment, RHS_Update_HorizontalAllingment;
        public static bool RHS_Autosize, RHS_Autowrap;
        // Border (the outline of a symbol, the stroke of a line)
        public static bool RHS_Have_Border;
        public static Color RHS_Border_Color;
        public static int RHS_Border_Width;
        public static DashStyle RHS_Border_Style;
        public static int RHS_Rotate_Angle, RHS_Transprancy, RHS_Corner_Radius;
        // Data binding
        public static bool RHS_Have_DataSet, RHS_Have_Excel_Binding;
        public static string RHS_DataSet_Name = string.Empty;
        public static int RHS_Excel_Binding_Column = -1, RHS_Excel_Binding_Row = -1;
        // Picture
        public static string RHS_Image_Address = string.Empty;
        public static Image RHS_ImageControl_IMAGE;
        public static int RHS_ImageControl_width, RHS_ImageControl_height;
        public static int RHS_ImageControl_rgbR, RHS_ImageControl_rgbG, RHS_ImageControl_rgbB;
        // Shape and symbol
        public static TranspControl.Fillstyle RHS_DrawTool_FillStyle;
        public static HatchStyle RHS_HatchStyle;
        public static bool RHS_LogoControl_Shadow;
        public static int RHS_LogoControl_Xoffset, RHS_LogoControl_Yoffset, RHS_LogoControl_ShadowTransprncy;
        // Line
        public static Line_Orientation RHS_Line_Orientation;
        public static LineCap RHS_Line_Start_Cap, RHS_Line_End_Cap;
        // Card side
        public static MODE_FILLPATTERN RHS_MyCard_FillPattern;
        /// <summary>Gradient mode name, hatch style name or background image path, by the fill pattern.</summary>
        public static string RHS_MyCard_Style = string.Empty;
        public static Image RHS_Mycard_Image;
        public static Mycard_BG_Image_Style RHS_Mycard_ImageStyle;
        public static int RHS_Card_Corner_radius_Fun;

        /// <summary>
        /// Shows the property panel of c and fills it from c's values. Nothing happens when c is
        /// already shown; callers set RHS_Control to a fresh Label to have it loaded again.
        /// </summary>
        public static void Show_RightSide_Properties(Form1 frm, Control c)
        {
            if (Filling_Panel || (c != null && c == RHS_Control))
                return;
            Filling_Panel = RHS_Loading_Properties = true;
            try
            {
                if (c != null)
                    RHS_Load_Properties(c);
                frm.RHS_Fill_Panel(c);
                if (c != null)
                {
                    // The panel's handlers may have changed the values while it filled.
                    RHS_Load_Properties(c);
                    RHS_Control = c;
                }
                if (c is OrientedTextLabel)
                    UC_colorwheel_text.UC_colorobj_text.load_default_text_properties();
                else if (c is T_PicBox)
                    UC_colorwheel_pic.UC_colorobj_pic.Load_Series();
            }
            finally
            {
                Filling_Panel = RHS_Loading_Properties = false;
            }
        }

        /// <summary>
        /// Reads the values of an item (text, picture, shape, line, symbol or card side).
        /// </summary>
        public static void RHS_Load_Properties(Control c)
        {
            if (c is OrientedTextLabel l)
            {
                RHS_Update_Text = l.Text;
                RHS_Update_Font = l.TEXT_FONT;
                RHS_Update_ForeColor1 = l.ForeColor1;
                RHS_Update_ForeColor2 = l.ForeColor2;
                RHS_Update_VerticalAllingment = l.VERTICAL_ALLINGMENT;
                RHS_Update_HorizontalAllingment = l.HORIZONTAL_ALLINGMENT;
                RHS_Autosize = l.AUTOSIZE;
                RHS_Autowrap = l.AUTOWRAP;
                Load_Border(l.TEXT_BORDER, l.TEXT_BORDER_COLOR, l.TEXT_BORDER_WIDTH, l.TEXT_BORDERSTYLE);
                Load_Binding(l.DataSet, l.Datasetname, l.ExcelBinding, l.ExcelBinding_ColumnIndex, l.ExcelBinding_RowIndex);
            }
            else if (c is T_PicBox p)
            {
                RHS_Image_Address = p.Image_Location;
                RHS_ImageControl_IMAGE = p.GRAPHIC_IMAGE_TEST;
                RHS_ImageControl_width = p.Width;
                RHS_ImageControl_height = p.Height;
                RHS_ImageControl_rgbR = p.IMAGE_rgbR;
                RHS_ImageControl_rgbG = p.IMAGE_rgbG;
                RHS_ImageControl_rgbB = p.IMAGE_rgbB;
                RHS_Rotate_Angle = (int)p.Rotational_Angle;
                Load_Border(p.Border, p.Border_Colore, p.Brder_Width, p.Border_Style);
                Load_Binding(p.DataSet, p.Dataset_Address, p.ExcelBinding, p.ExcelBinding_ColumnIndex, p.ExcelBinding_RowIndex);
            }
            else if (c is TranspControl.TranspControl t)
            {
                Load_Border(t.Trans_Border, t.BorderColorEllipsPen, t.Border_Size_Ellips, t.BorderStyle);
                RHS_DrawTool_FillStyle = t.Fillpaterrn;
                RHS_Update_BackColor1 = t.FillColor1;
                RHS_Update_BackColor2 = t.FillColor2;
                RHS_HatchStyle = t.Hatchstyle;
                RHS_Transprancy = t.Opacity;
                RHS_Rotate_Angle = (int)t.ANGLE;
                RHS_Corner_Radius = (int)t.Corner_radius;
            }
            else if (c is LineControl ln)
            {
                Load_Border(true, ln.Line_color, (int)ln.Line_width, ln.Line_Style);
                RHS_Transprancy = (int)ln.Line_Transprancy;
                RHS_Line_Orientation = ln.Line_orientation;
                RHS_Line_Start_Cap = ln.Start_Cap;
                RHS_Line_End_Cap = ln.End_Cap;
            }
            else if (c is Logo_Control lg)
            {
                Load_Border(lg.OUTLINE, lg.OUTLINE_COLOR, lg.OUTLINE_WIDTH, lg.Border_Style);
                RHS_DrawTool_FillStyle = lg.FILL_STYLE;
                RHS_Update_BackColor1 = lg.Fill_Color_1;
                RHS_Update_BackColor2 = lg.Fill_Color_2;
                RHS_HatchStyle = lg.HATCH_STYLE;
                RHS_Transprancy = lg.Transparncy;
                RHS_Rotate_Angle = (int)lg.Rotate_Angle;
                RHS_LogoControl_Shadow = lg.SHADOW;
                RHS_LogoControl_Xoffset = lg.XOFFSET;
                RHS_LogoControl_Yoffset = lg.YOFFSET;
                RHS_LogoControl_ShadowTransprncy = lg.SHADOW_TRANSPRANCY;
            }
            else if (c is Mypanel m)
            {
                RHS_MyCard_FillPattern = m.MODE_FILLPATTERN;
                RHS_Update_BackColor1 = m.FILL_COLOR_1;
                RHS_Update_BackColor2 = m.FILL_COLOR_2;
                RHS_MyCard_Style = m.STYLE_ADDRESS;
                RHS_Mycard_Image = m.MyCard_Image;
                RHS_Mycard_ImageStyle = m.MyCard_Image_ImageLayout;
                RHS_Card_Corner_radius_Fun = m.Card_Corner_radius_Fun;
                Load_Border(m.MyCard_Border, m.BORDER_COLOR, m.BORDER_WIDTH, m.BORDER_DASHSTYLE);
            }
        }

        private static void Load_Border(bool have, Color color, int width, DashStyle style)
        {
            RHS_Have_Border = have;
            RHS_Border_Color = color;
            RHS_Border_Width = width;
            RHS_Border_Style = style;
        }

        private static void Load_Binding(bool dataset, string dataset_name, bool excel, int column, int row)
        {
            RHS_Have_DataSet = dataset;
            RHS_DataSet_Name = dataset_name ?? string.Empty;
            RHS_Have_Excel_Binding = excel;
            RHS_Excel_Binding_Column = column;
            RHS_Excel_Binding_Row = row;
        }

        /// <summary>
        /// Writes the values back to the item c and redraws it; Add_Undo_Step also records the
        /// change for undo. Nothing is written while the panel is being filled.
        /// </summary>
        public static void UPDATE_VALUES(Control c, bool Add_Undo_Step = false)
        {
            if (RHS_Loading_Properties || c == null)
                return;
            if (c is OrientedTextLabel l)
            {
                l.Text = RHS_Update_Text;
                l.TEXT_FONT = RHS_Update_Font;
                l.ForeColor1 = RHS_Update_ForeColor1;
                l.ForeColor2 = RHS_Update_ForeColor2;
                l.VERTICAL_ALLINGMENT = RHS_Update_VerticalAllingment;
                l.HORIZONTAL_ALLINGMENT = RHS_Update_HorizontalAllingment;
                l.AUTOSIZE = RHS_Autosize;
                l.AUTOWRAP = RHS_Autowrap;
                l.TEXT_BORDER = RHS_Have_Border;
                l.TEXT_BORDER_COLOR = RHS_Border_Color;
                l.TEXT_BORDER_WIDTH = RHS_Border_Width;
                l.TEXT_BORDERSTYLE = RHS_Border_Style;
                l.DataSet = RHS_Have_DataSet;
                l.Datasetname = RHS_DataSet_Name;
                l.ExcelBinding = RHS_Have_Excel_Binding;
                l.ExcelBinding_ColumnIndex = RHS_Excel_Binding_Column;
                l.ExcelBinding_RowIndex = RHS_Excel_Binding_Row;
            }
            else if (c is T_PicBox p)
            {
                // The picture's effects (angle, colours ...) are set on it by the picture panel.
                p.Image_Location = RHS_Image_Address;
                if (RHS_ImageControl_width > 0 && RHS_ImageControl_height > 0)
                    p.Size = new Size(RHS_ImageControl_width, RHS_ImageControl_height);
                // The picture is made again from its file with the item's effects; without a file
                // (the blank "lp.dld" or a missing one) the image the caller set stays.
                if (File.Exists(RHS_Image_Address) && !RHS_Image_Address.Contains("lp.dld"))
                {
                    using (Image img = Image.FromFile(RHS_Image_Address.Replace('\\', '/')))
                        RHS_ImageControl_IMAGE = Image_Processor.GET_MyPictureBox_Image(img, p.GrayScale, p.SEPIA, p.FIV, p.FIH, p.IMAGE_HUE, (int)p.Rotational_Angle, p.BRITNESS, p.CONTRAST, p.IMAGE_TRANSPRANCY, p.IMAGE_rgbR, p.IMAGE_rgbG, p.IMAGE_rgbB, img.Width, img.Height, p.Invert_Color, true);
                }
                p.GRAPHIC_IMAGE_TEST = RHS_ImageControl_IMAGE;
                p.Border = RHS_Have_Border;
                p.Border_Colore = RHS_Border_Color;
                p.Brder_Width = RHS_Border_Width;
                p.Border_Style = RHS_Border_Style;
                p.DataSet = RHS_Have_DataSet;
                p.Dataset_Address = RHS_DataSet_Name;
                p.ExcelBinding = RHS_Have_Excel_Binding;
                p.ExcelBinding_ColumnIndex = RHS_Excel_Binding_Column;
                p.ExcelBinding_RowIndex = RHS_Excel_Binding_Row;
            }
            else if (c is TranspControl.TranspControl t)
            {
                t.Trans_Border = RHS_Have_Border;
                t.BorderColorEllipsPen = RHS_Border_Color;
                t.Border_Size_Ellips = RHS_Border_Width;
                t.BorderStyle = RHS_Border_Style;
                t.Fillpaterrn = RHS_DrawTool_FillStyle;
                t.FillColor1 = RHS_Update_BackColor1;
                t.FillColor2 = RHS_Update_BackColor2;
                t.Hatchstyle = RHS_HatchStyle;
                t.Opacity = RHS_Transprancy;
                t.ANGLE = RHS_Rotate_Angle;
                t.Corner_radius = RHS_Corner_Radius;
            }
            else if (c is LineControl ln)
            {
                ln.Line_color = RHS_Border_Color;
                ln.Line_width = RHS_Border_Width;
                ln.Line_Style = RHS_Border_Style;
                ln.Line_Transprancy = RHS_Transprancy;
                ln.Line_orientation = RHS_Line_Orientation;
                ln.Start_Cap = RHS_Line_Start_Cap;
                ln.End_Cap = RHS_Line_End_Cap;
            }
            else if (c is Logo_Control lg)
            {
                lg.OUTLINE = RHS_Have_Border;
                lg.OUTLINE_COLOR = RHS_Border_Color;
                lg.OUTLINE_WIDTH = RHS_Border_Width;
                lg.FILL_STYLE = RHS_DrawTool_FillStyle;
                lg.Fill_Color_1 = RHS_Update_BackColor1;
                lg.Fill_Color_2 = RHS_Update_BackColor2;
                lg.HATCH_STYLE = RHS_HatchStyle;
                lg.Transparncy = RHS_Transprancy;
                lg.Rotate_Angle = RHS_Rotate_Angle;
                lg.SHADOW = RHS_LogoControl_Shadow;
                lg.XOFFSET = RHS_LogoControl_Xoffset;
                lg.YOFFSET = RHS_LogoControl_Yoffset;
                lg.SHADOW_TRANSPRANCY = RHS_LogoControl_ShadowTransprncy;
            }
            else if (c is Mypanel m)
            {
                m.MODE_FILLPATTERN = RHS_MyCard_FillPattern;
                m.FILL_COLOR_1 = RHS_Update_BackColor1;
                m.FILL_COLOR_2 = RHS_Update_BackColor2;
                m.STYLE_ADDRESS = RHS_MyCard_Style;
                m.MyCard_Image = RHS_Mycard_Image;
                m.MyCard_Image_ImageLayout = RHS_Mycard_ImageStyle;
                m.Card_Corner_radius_Fun = RHS_Card_Corner_radius_Fun;
                m.MyCard_Border = RHS_Have_Border;
                m.BORDER_COLOR = RHS_Border_Color;
                m.BORDER_WIDTH = RHS_Border_Width;
                m.BORDER_DASHSTYLE = RHS_Border_Style;
            }
            else
                return;
            c.Invalidate();
            if (c.Parent != null)
                c.Parent.Invalidate();
            if (Add_Undo_Step)
                Form1.mainobj.Insert_in_undo_redo(false);
        }

        /// <summary>
        /// Fills a dataset list with the dataset files of the DataSet folder. With Keep_Selection
        /// the item selected before stays selected, otherwise none is.
        /// </summary>
        public static void RHS_Update_Dataset_in_ComboBox(ref Barcode_Software.ComboBox cb, bool Keep_Selection, bool For_Text_Item)
        {
            object selected = Keep_Selection ? cb.SelectedItem : null;
            cb.Items.Clear();
            string folder = Path.Combine(Application.StartupPath, "DataSet");
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder))
                    cb.Items.Add(Path.GetFileName(file));
            }
            cb.SelectedIndex = selected != null ? cb.Items.IndexOf(selected) : -1;
        }

        /// <summary>
        /// Asks for a colour, starting from current and the custom colours kept on the main form;
        /// Cancel gives current back.
        /// </summary>
        public static Color GET_Color(Color current)
        {
            using (ColorDialog cd = new ColorDialog())
            {
                cd.Color = current;
                cd.FullOpen = true;
                if (Form1.mainobj._customColors != null)
                    cd.CustomColors = Form1.mainobj._customColors;
                if (cd.ShowDialog() == DialogResult.Cancel)
                    return current;
                Form1.mainobj._customColors = cd.CustomColors;
                return cd.Color;
            }
        }

        /// <summary>
        /// Asks for a font, starting from current; null when cancelled. An auto-sized text keeps
        /// the size of current, since its size follows the text box.
        /// </summary>
        public static Font GET_FONT(Font current, bool Auto_Size)
        {
            using (FontDialog fd = new FontDialog())
            {
                fd.Font = current;
                if (fd.ShowDialog() != DialogResult.OK)
                    return null;
                return Auto_Size ? new Font(fd.Font.FontFamily, current.Size, fd.Font.Style) : fd.Font;
            }
        }
    }
}
