/*
 * Rebuilds the card designer's state from one saved record during undo and redo. A record whose
 * Type is "side1" or "side2" restores card-wide settings and the look of the matching canvas
 * panel. Any other recognised Type creates a fresh control of that kind, copies the stored values
 * onto it and hands it to Undo_Adder. Undo_Adder rescales the control from the zoom it was
 * recorded at to the zoom now chosen, adds it to canvas or side2, and either locks or wires it
 * through the PickBox. In the live and Excel start modes, restored text and picture elements also
 * push their values into the side panel's matching text box and check box.
 * Select_gp_exel_mode_last_sel_row re-applies the selection of the currently selected grid row
 * while Same_Row_Reselect is held true.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Data.Sql;
using System.Windows.Forms;
using System.Resources;
using System.Collections.Generic;
using Bzns_Card_Designer;
using Microsoft.Win32;
using System.Collections;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using DirectShowLib;
using System.Windows.Forms.VisualStyles;
using System.Management;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
       public  Mypanel canvas; // Side 1 canvas;;
        /// <summary>
        /// Static handle to the form, used for shared calls such as Message_Box_Log and the
        /// data-source combo updates.
        /// </summary>
        public static Form1 mainobj;
        /// <summary>
        /// Every control restored by Undo_Adder is passed to this PickBox, either locked or wired
        /// for selection and resizing.
        /// </summary>
        public PickBox pb;
        /// <summary>
        /// Overwritten from the "side1" record each time one is replayed.
        /// </summary>
        public int Required_no_of_sides;
        public Control Selected_Control;
        /// <summary>
        /// Card output size, restored from whichever side record is replayed last; 0 until one is.
        /// </summary>
        public float Final_IDcard_Width=0;
        public float Final_IDcard_Height=0;
        /// <summary>
        /// Undo_Redo_Control_Creater points this at a restored picture box only while
        /// update_dynamic_image_and_path runs, then sets it back to Selected_Control.
        /// </summary>
        public Control c;
        public Mypanel side2;// Side 2 canvas;;
        /// <summary>
        /// Raised only while the side-panel text box and check box of a restored element are being
        /// updated.
        /// </summary>
        public bool _LoadingRunning = false;
        /// <summary>
        /// True only while the side-panel check box of a restored element is fetched and set.
        /// </summary>
        private bool vstr_dyn_chk_created = false;
        public DataGridView dataGridView_Card_Data;
        public DataGridView listBox_gp_mode_data;
        /// <summary>
        /// Raised and lowered together with _LoadingRunning around the side-panel update.
        /// </summary>
        bool dyn_ctrl_created = false;
        /// <summary>
        /// The selected item is a percentage string such as "150%"; its number is the zoom that
        /// restored panels and controls are scaled to.
        /// </summary>
        public ToolStripComboBox View_toolstrip_combobox;
        /// <summary>
        /// Baseline zoom that side panel sizes are divided by when rescaled to the combo box value.
        /// </summary>
        string Currrnt_Zoom_Value = "100%";
        /// <summary>
        /// Dispatches on the record's Type string. Side records change only the existing panels,
        /// element records add one new control, and an unknown Type does nothing. Any exception,
        /// including Enum.Parse meeting a name no enum member matches, is logged and the rest of
        /// the record is skipped.
        /// </summary>
        void Undo_Redo_Control_Creater(Class1 m_control)
        {
            try
            {
                // Holds the new text label or picture box so the live-mode block further down can
                // read it back; it stays null for the other types, which that block does not
                // handle.
                Control C = null;
                if (m_control.Type == "side1")
                {
                    MyCard_Name = m_control.Control_text.Trim();
                    // Enum.Parse is called with ignoreCase true, so "rectangle" and "Rectangle"
                    // give the same member; an unmatched name throws into the catch below.
                    MyCard_LabelSahpe = (Lable_Shape)Enum.Parse(typeof(Lable_Shape), m_control.Lable_style, true);
                    Required_no_of_sides = m_control.Required_Sides;
                    // A stored radius of 0 becomes 30, and the record itself is changed, so later
                    // reads of Card_Corner_radius on it see 30.
                    if (m_control.Card_Corner_radius == 0)
                        m_control.Card_Corner_radius = 30;
                    MyCard_crnr_radius = m_control.Card_Corner_radius;
                    MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
                    MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
                    MyCard_Category_SubType = m_control.Selected_Card_Type;
                    Final_IDcard_Width = m_control.Final_Width;
                    Final_IDcard_Height = m_control.Final_Height;
                    
                    
                    // A batch table on the record means the Excel entry belongs in the data-source
                    // combo. The table is then nulled on the record, so replaying the same record
                    // again takes the Remove branch.
                    if (m_control.MY_BatchProcessing_Table != null)
                    {
                        mainobj.Add_Excel_In_Data_Source_Combo();
                        m_control.MY_BatchProcessing_Table = null;
                    }
                    else
                        mainobj.Remove_Excel_In_Data_Source_Combo();
                    
                    canvas.Name = "side1";
                    canvas.LABLE_SHAPE = MyCard_LabelSahpe;
                    canvas.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
                    if (canvas.Card_Corner_radius_Fun == 0)
                        canvas.Card_Corner_radius_Fun = 30;
                    
                    // Panel size is scaled by the ratio of the selected zoom to
                    // Currrnt_Zoom_Value, with the percent signs trimmed. Example: a 400 x 250
                    // canvas with "150%" selected against "100%" becomes 600 x 375.
                    string zoomintext = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
                    int xsize = (int)(canvas.Width * float.Parse(zoomintext) / float.Parse(Currrnt_Zoom_Value.Trim('%')));
                    Size cvs_size = new Size(xsize, (int)(canvas.Height * float.Parse(zoomintext) / float.Parse(Currrnt_Zoom_Value.Trim('%'))));

                    canvas.Size = cvs_size;
                   
                    canvas.BackColor = Color.White;
                    canvas.MyCard_Border = m_control.Logo_border;
                    canvas.BORDER_COLOR = m_control.TC_Bordercolore;
                    canvas.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
                    canvas.BORDER_WIDTH = m_control.TC_BorderSize;
                   
                    canvas.WATERMARK = m_control.OTC_Dataset;
                    canvas.WATER_MARK_COLOR = m_control.TC_fillC1;
                    canvas.WATER_MARK_TEXT = m_control.OTC_Datasetname;
                    // With the watermark off, the stored text is replaced by the form's default
                    // watermark text.
                    if (!canvas.WATERMARK)
                        canvas.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
                    canvas.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
                    canvas.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
                    canvas.Font = m_control.OTC_font;

                    canvas.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
                    canvas.FILL_COLOR_1 = m_control.C1_4_label;
                    canvas.FILL_COLOR_2 = m_control.C2_4_label;
                    canvas.STYLE_ADDRESS = m_control.style_mode_value;
                    string dummy_backimg = canvas.STYLE_ADDRESS;
                    // Only for image fills: a background path containing a Mini_BG or Background
                    // folder keeps just its file name and is re-rooted under the application's
                    // startup folder. Example: "D:\old\Mini_BG\a.png" becomes StartupPath +
                    // "\Mini_BG\a.png".
                    if (canvas.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                    {
                        if (dummy_backimg.Contains("\\Mini_BG\\"))
                        {
                            string b_image_fn = Path.GetFileName(dummy_backimg);
                            dummy_backimg = Application.StartupPath + "\\" + "Mini_BG" + "\\" + b_image_fn;
                            canvas.STYLE_ADDRESS = dummy_backimg;
                        }
                        if (dummy_backimg.Contains("\\Background\\"))
                        {
                            string b_image_fn = Path.GetFileName(dummy_backimg);
                            dummy_backimg = Application.StartupPath + "\\" + "Background" + "\\" + b_image_fn;
                            canvas.STYLE_ADDRESS = dummy_backimg;
                        }
                    }
                    // For side records Parent_name carries the background layout name; element
                    // records use the same field for the parent side name passed to Undo_Adder.
                    canvas.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), (m_control.Parent_name), true);

                    canvas.MyCard_Image = m_control.SIDE_IMAGES;
                    canvas.BRIGHTNESS = m_control._B;
                    // Contrast and gamma are clamped to at least 1.0, so a stored 0 or 0.5 is read
                    // back as 1.0.
                    canvas.CONTRAST = Math.Max(1.0F, m_control._C);
                    canvas.GAMMA = Math.Max(1.0F, m_control._G);
                    canvas.HUE = m_control._H;
                    canvas.SATURATION = m_control._S;
                    canvas.transperency = m_control._T;
                    // A stored transparency of 0 is replaced by 100 whether or not a side image is
                    // present.
                    if (canvas.MyCard_Image == null && canvas.transperency == 0)
                        canvas.transperency = 100;
                    if (canvas.MyCard_Image != null && canvas.transperency == 0)
                        canvas.transperency = 100;
                    canvas.SEPIA = m_control.SEPIA;
                    canvas.GRAYSCALE = m_control.GRAYSCALE;
                    canvas.Invert_Color = m_control.Invert_Clr;
                    canvas.FIV = m_control.FIV;
                    canvas.FIH = m_control.HIV;

                    canvas.rotate_image = m_control.rotate_imagecard;
                    canvas.RGB_Red = m_control.rgb_red;
                    canvas.RGB_blue = m_control.rgb_blue;
                    canvas.RGB_green = m_control.rgb_green;

                    // The record's QR_code_version slot is reused to carry this side value.
                    canvas.CLR_SCM_VAL = m_control.QR_code_version;


                    
                }
                else if (m_control.Type == "side2")
                {
                    // The side-2 branch leaves the card name, side count, batch table and side 1
                    // untouched; it refreshes the preset, category and final size, then styles
                    // side2.
                    MyCard_Preset = (PRESET)Enum.Parse(typeof(PRESET), m_control.Selected_Preset, true);
                    MyCard_Category = (CARD_CATEGORY)Enum.Parse(typeof(CARD_CATEGORY), m_control.Selected_Card_Category, true);
                    MyCard_Category_SubType = m_control.Selected_Card_Type;
                    Final_IDcard_Width = m_control.Final_Width;
                    Final_IDcard_Height = m_control.Final_Height;
                    
                    side2.Name = "side2";
                    // Label shape and corner radius are first taken from the canvas and the
                    // record, then overwritten from MyCard_LabelSahpe and MyCard_crnr_radius
                    // below, so side 2 ends with the side-1 values the form currently holds.
                    side2.LABLE_SHAPE = canvas.LABLE_SHAPE;
                    side2.Card_Corner_radius_Fun = m_control.Card_Corner_radius;
                    if (side2.Card_Corner_radius_Fun == 0)
                        side2.Card_Corner_radius_Fun = 30;
                    string zoomintext = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');

                    // The size is computed from the canvas dimensions, so side 2 takes side 1's
                    // size scaled by the same zoom ratio.
                    int xsize = (int)(canvas.Width * float.Parse(zoomintext) / float.Parse(Currrnt_Zoom_Value.Trim('%')));
                    Size cvs_size = new Size(xsize, (int)(canvas.Height * float.Parse(zoomintext) / float.Parse(Currrnt_Zoom_Value.Trim('%'))));


                    side2.Size = cvs_size;
                    side2.BackColor = Color.White;


                    side2.MyCard_Border = m_control.Logo_border;
                    side2.BORDER_COLOR = m_control.TC_Bordercolore;
                    side2.BORDER_DASHSTYLE = m_control.TC_Borderstyle;
                    side2.BORDER_WIDTH = m_control.TC_BorderSize;
                    side2.LABLE_SHAPE = MyCard_LabelSahpe;
                    side2.Card_Corner_radius_Fun = MyCard_crnr_radius;
                   
                    side2.WATERMARK = m_control.OTC_Dataset;
                    side2.WATER_MARK_COLOR = m_control.TC_fillC1;
                    side2.WATER_MARK_TEXT = m_control.OTC_Datasetname;
                    if (!side2.WATERMARK)
                        side2.WATER_MARK_TEXT = mainobj.Water_Mark_default_Text;
                    side2.WATER_MARK_TRANSPRANCY = (int)m_control.OTC_CuteC1_Trnsp;
                    side2.WATERMARK_ORIENTATION = (WATERMARK_ALLINGMENT)Enum.Parse(typeof(WATERMARK_ALLINGMENT), m_control.TC_style, true);
                    side2.Font = m_control.OTC_font;

                    side2.MODE_FILLPATTERN = (MODE_FILLPATTERN)Enum.Parse(typeof(MODE_FILLPATTERN), m_control.Lable_Effect, true);
                    side2.FILL_COLOR_1 = m_control.C1_4_label;
                    side2.FILL_COLOR_2 = m_control.C2_4_label;
                    side2.STYLE_ADDRESS = m_control.style_mode_value;
                    side2.MyCard_Image_ImageLayout = (Mycard_BG_Image_Style)Enum.Parse(typeof(Mycard_BG_Image_Style), (m_control.Parent_name), true);
                    side2.MyCard_Image = m_control.SIDE_IMAGES;
                    string dummy_backimg = side2.STYLE_ADDRESS;
                    // Only Mini_BG paths are re-rooted here; a Background path on side 2 is kept
                    // exactly as stored.
                    if (side2.MODE_FILLPATTERN == MODE_FILLPATTERN.IMAGE)
                    {
                        if (dummy_backimg.Contains("\\Mini_BG\\"))
                        {
                            string b_image_fn = Path.GetFileName(dummy_backimg);
                            dummy_backimg = Application.StartupPath + "\\" + "Mini_BG" + "\\" + b_image_fn;
                            side2.STYLE_ADDRESS = dummy_backimg;
                        }
                    }

                    side2.BRIGHTNESS = m_control._B;
                    side2.CONTRAST = Math.Max(1.0F, m_control._C);
                    side2.GAMMA = Math.Max(1.0F, m_control._G);
                    side2.HUE = m_control._H;
                    side2.SATURATION = m_control._S;

                    side2.transperency = m_control._T;
                    // As on side 1, a stored transparency of 0 is replaced by 100 in both cases.
                    if (side2.MyCard_Image == null && side2.transperency == 0)
                        side2.transperency = 100;
                    if (side2.MyCard_Image != null && side2.transperency == 0)
                        side2.transperency = 100;

                    side2.SEPIA = m_control.SEPIA;
                    side2.GRAYSCALE = m_control.GRAYSCALE;
                    side2.Invert_Color = m_control.Invert_Clr;
                    side2.FIV = m_control.FIV;
                    side2.FIH = m_control.HIV;

                    side2.rotate_image = m_control.rotate_imagecard;
                    side2.RGB_Red = m_control.rgb_red;
                    side2.RGB_blue = m_control.rgb_blue;
                    side2.RGB_green = m_control.rgb_green;

                    side2.CLR_SCM_VAL = m_control.QR_code_version;
                }

                // Text labels reuse general record slots: style_mode_value is the fill style,
                // Lable_style and Lable_Effect are the horizontal and vertical StringAlignment
                // names, and SEPIA and GRAYSCALE carry AUTOSIZE and AUTOWRAP.
                if (m_control.Type == "OrientedTextLabel")
                {

                    OrientedTextLabel lb = new OrientedTextLabel();
                    lb.Location = new Point(m_control.L_x, m_control.L_y);
                    lb.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);

                    lb.BackColor = Color.Transparent;

                    lb.cuteColor1 = m_control.OTC_CuteC1; lb.cuteColor2 = m_control.OTC_CuteC2; lb.ForeColor1 = m_control.OTC_ForeC1; lb.ForeColor2 = m_control.OTC_ForeC2;
                    lb.Opacity = m_control.OTC_Opacity;
                    lb.Text = m_control.Control_text;
                    lb.TEXT_FONT = m_control.OTC_font;
                    lb.RotationAngle = m_control.OTC_Rotation_value;

                    lb.DataSet = m_control.OTC_Dataset;
                    lb.Datasetname = m_control.OTC_Datasetname;
                    lb.TEXT_FILLSTYLE = (OrientedTextLabel.Text_BackGround_Fillstyle)Enum.Parse(typeof(OrientedTextLabel.Text_BackGround_Fillstyle), (m_control.style_mode_value), true);
                    lb.HORIZONTAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_style, true);
                    lb.VERTICAL_ALLINGMENT = (StringAlignment)Enum.Parse(typeof(StringAlignment), m_control.Lable_Effect, true);

                    lb.AUTOSIZE = m_control.SEPIA;
                    lb.AUTOWRAP = m_control.GRAYSCALE;

                    lb.TEXT_BORDER = m_control.Logo_border;
                    lb.TEXT_BORDER_COLOR = m_control.TC_Bordercolore;
                    lb.TEXT_BORDER_WIDTH = m_control.TC_BorderSize;
                    lb.TEXT_BORDERSTYLE = m_control.TC_Borderstyle;
                    lb.LOCKED = m_control.LOCK;
                    lb.TabIndex = m_control.TAB_INDEX;

                    lb.MouseDoubleClick += new MouseEventHandler(this.lb_MouseDoubleClick);
                    C = lb;
                    lb.MyControl_IDname = m_control.MYControl_IDname;
                    lb.MyControl_visible = m_control.OTC_Visibility;

                    lb.ExcelBinding = m_control.ExcelBinding;
                    lb.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
                    lb.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;

                    // A binding that cannot resolve is dropped: a data-set binding with an empty
                    // set name, or an Excel binding with column index -1, puts "Text here" in as
                    // the text and clears that binding flag.
                    if (lb.DataSet || lb.ExcelBinding)
                    {
                        if (lb.DataSet)
                        {
                            if (lb.Datasetname == "")
                            {
                                lb.Text = "Text here";
                                lb.DataSet = false;
                            }
                        }

                        if (lb.ExcelBinding)
                        {
                            if (lb.ExcelBinding_ColumnIndex == -1)
                            {
                                lb.Text = "Text here";
                                lb.ExcelBinding = false;
                            }
                        }
                        
                    }

                    
                    // Adds the label to its side at the current zoom, locked or wired as stored.
                    Undo_Adder(m_control.Parent_name, lb, m_control.Current_Zoom_Index, m_control.LOCK);
                }
                else if (m_control.Type == "TranspControl")
                {

                    // Shape controls read their angle from OTC_CuteC1_Trnsp and their opacity from
                    // TC_opacity converted to int, and keep their stored Name.
                    TranspControl.TranspControl tr = new TranspControl.TranspControl();
                    tr.Location = new Point(m_control.L_x, m_control.L_y);
                    tr.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);
                   
                    tr.style = m_control.TC_style;
                    tr.Border_Size_Ellips = m_control.TC_BorderSize;
                    tr.BorderColorEllipsPen = m_control.TC_Bordercolore;
                    tr.BorderStyle = m_control.TC_Borderstyle;
                    tr.FillColor1 = m_control.TC_fillC1;
                    tr.FillColor2 = m_control.TC_fillC2;
                    tr.Opacity = Convert.ToInt32(m_control.TC_opacity);
                    tr.Corner_radius = m_control.TC_Cornerradius;
                    tr.Fillpaterrn = m_control.TC_Fillstyle;
                    tr.Hatchstyle = m_control.TC_hatchStyle;
                    tr.ANGLE = m_control.OTC_CuteC1_Trnsp;
                    tr.LOCKED = m_control.LOCK;
                    tr.TabIndex = m_control.TAB_INDEX;
                    tr.Trans_Border = m_control.TC_have_border;

                    tr.Name = m_control.Control_name;
                    
                    tr.MouseDoubleClick += new MouseEventHandler(this.tr_MouseDoubleClick);

                    Undo_Adder(m_control.Parent_name, tr, m_control.Current_Zoom_Index, m_control.LOCK);


                }
                else if (m_control.Type == "T_PicBox")
                {
                    // Picture boxes reuse several record slots: TC_opacity is the rotation, the
                    // two Trnsp fields are brightness and contrast, TC_Cornerradius is the
                    // transparency and Required_Sides is the hue.
                    T_PicBox pctr = new T_PicBox();
                    pctr.Size = new Size(m_control.Wid, m_control.Hght);
                    pctr.Location = new Point(m_control.L_x, m_control.L_y);
                    pctr.BackColor = m_control.Color;
                    pctr.Border = m_control.Logo_border;

                    pctr.Border_Colore = m_control.TC_Bordercolore;
                    pctr.Border_Style = m_control.TC_Borderstyle;
                    pctr.Brder_Width = m_control.TC_BorderSize;
                    pctr.SEPIA = m_control.SEPIA;
                    pctr.GrayScale = m_control.GRAYSCALE;
                    pctr.Invert_Color = m_control.Invert_Clr;
                    pctr.FIH = m_control.HIV;
                    pctr.FIV = m_control.FIV;
                    pctr.Rotational_Angle = m_control.TC_opacity;
                    pctr.BRITNESS = m_control.OTC_CuteC1_Trnsp;
                    pctr.CONTRAST = m_control.OTC_CuteC2_Trnsp;
                    // Transparency is floored at 0.01 and hue at 1, so a stored 0 never reaches
                    // the control.
                    pctr.IMAGE_TRANSPRANCY = (float)Math.Max(0.01, m_control.TC_Cornerradius);
                    pctr.IMAGE_HUE = Math.Max(1, m_control.Required_Sides);
                    pctr.DataSet = m_control.OTC_Dataset;
                    pctr.GRAPHIC_IMAGE_TEST = m_control.Control_IMAGE;
                    pctr.LOCKED = m_control.LOCK;
                    pctr.TabIndex = m_control.TAB_INDEX;
                    pctr.MyControl_IDname = m_control.MYControl_IDname;
                    pctr.MyControl_visible = m_control.OTC_Visibility;
                    pctr.Dataset_Address = m_control.TC_style;
                    pctr.Image_Location = m_control.OTC_Datasetname;
                    pctr.ExcelBinding = m_control.ExcelBinding;
                    pctr.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
                    pctr.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;

                    // A data-set binding with an empty address, or an Excel binding with column
                    // -1, is cleared, and the box falls back to blank_def_img_path and the
                    // built-in "no" resource image.
                    if (pctr.DataSet || pctr.ExcelBinding)
                    {
                        if (pctr.DataSet)
                        {
                            if (pctr.Dataset_Address == "")
                            {
                                pctr.DataSet = false;
                                pctr.Image_Location = blank_def_img_path;
                                pctr.GRAPHIC_IMAGE_TEST = Properties.Resources.no;

                            }
                        }

                        if (pctr.ExcelBinding)
                        {
                            if (pctr.ExcelBinding_ColumnIndex == -1)
                            {
                                pctr.ExcelBinding = false;
                                pctr.Image_Location = blank_def_img_path;
                                pctr.GRAPHIC_IMAGE_TEST = Properties.Resources.no;
                            }
                        }

                        
                    }

                    pctr.MouseDoubleClick += new MouseEventHandler(this.Pbox_MouseDoubleClick);
                    C = pctr;
                    Undo_Adder(m_control.Parent_name, pctr, m_control.Current_Zoom_Index, m_control.LOCK);
                }





                // In single live, group live or Excel start mode, a restored text or picture
                // element also updates its entry on the side panel.
                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    if (m_control.Type == "OrientedTextLabel" || m_control.Type == "T_PicBox")
                    {
                        // For picture boxes txt_val stays "", so a matching side-panel text box
                        // found below is emptied.
                        string txt_val = "";
                        string dyn_ctrl_idnm = "";
                        bool chek_value = false;

                        if (m_control.Type == "OrientedTextLabel")
                        {
                            OrientedTextLabel lbl = (OrientedTextLabel)C;
                            txt_val = lbl.Text;
                            dyn_ctrl_idnm = lbl.MyControl_IDname;
                            chek_value = lbl.MyControl_visible;
                        }
                        else
                        {
                            T_PicBox pc = (T_PicBox)C;
                            dyn_ctrl_idnm = pc.MyControl_IDname;
                            chek_value = pc.MyControl_visible;
                            string imges = pc.Image_Location;
                            // A photo element (ID containing "Fup_Photo"), or any picture box in
                            // single live mode, sends its image to the front or back visitor image
                            // according to the active side; this is skipped when the element has
                            // no ID name.
                            if (dyn_ctrl_idnm.Contains("Fup_Photo") || MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                            {
                                if (dyn_ctrl_idnm != "")
                                {
                                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                                    {
                                        Visitor_Mode_Front_Image(imges, pc.GRAPHIC_IMAGE_TEST);
                                    }
                                    else if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                                    {
                                        Visitor_Mode_Back_Image(imges, pc.GRAPHIC_IMAGE_TEST);
                                    }
                                }
                            }
                            else
                            {
                                // update_dynamic_image_and_path works with the form's c, so c
                                // points at this picture box for the call and is then set back to
                                // the selected control.
                                c = pc;
                                mainobj.update_dynamic_image_and_path(imges, dyn_ctrl_idnm, pc.MyControl_visible);
                                c = Selected_Control;
                            }
                        }

                        {
                            // The flags are raised before the side-panel controls change and
                            // lowered after; an exception in between is caught by the outer
                            // handler and leaves them raised.
                            dyn_ctrl_created = true;
                            _LoadingRunning = true;
                        string sd = "";
                        // Side 1 is looked up with "F" and side 2 with "B".
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                            sd = "F";
                        else
                            sd = "B";
                        TextBox tx_dyn = Get_Text_Control_in_Visitor_Mode(dyn_ctrl_idnm, sd);
                        if (tx_dyn != null)
                            tx_dyn.Text = txt_val;
                        vstr_dyn_chk_created = true;
                        CheckBox chk_dyn = Get_Check_Box_Of_Visitor_Mode(dyn_ctrl_idnm);
                        chk_dyn.Checked = chek_value;
                        vstr_dyn_chk_created = false;

                        dyn_ctrl_created = false;
                        _LoadingRunning = false;
                        }
                    }
                }






                // Barcode controls carry their settings in reused slots: the two Trnsp fields are
                // width and height, Control_text is the flip type, TC_style is the value,
                // TC_BorderSize is the type index and Logo_border is the transparent-background
                // flag.
                if (m_control.Type == "BarCode_PicBox")
                {
                    BarCode_PicBox bc_pbc = new BarCode_PicBox();
                    bc_pbc.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);
                    bc_pbc.Location = new Point(m_control.L_x, m_control.L_y);

                    bc_pbc.BARCODE_WIDTH = m_control.OTC_CuteC1_Trnsp;
                    bc_pbc.BARCODE_HEIGHT = m_control.OTC_CuteC2_Trnsp;
                    bc_pbc.FILP_TYPE = m_control.Control_text;
                    bc_pbc.GRAPHIC_BARCODE_IMAGE = m_control.Control_IMAGE;
                    bc_pbc.BARCODE_FORCOLOR = m_control.OTC_CuteC1;
                    bc_pbc.BARCODE_BACKCOLOR = m_control.OTC_CuteC2;
                    bc_pbc.INCLUDE_BARCODE_LABLE = m_control.OTC_Opacity;
                    bc_pbc.BARCODE_TYPE_SELCTEDINDEX = m_control.TC_BorderSize;
                    bc_pbc.BARCODE_VALUE = m_control.TC_style;
                    bc_pbc.BARCODE_DATASET = m_control.OTC_Dataset;
                    bc_pbc.BARCODE_DATASET_NAME = m_control.OTC_Datasetname;
                    bc_pbc.BARCODE_TYPE = m_control.BARCODE_TYPE;
                    bc_pbc.ALLINGMENT_POSITION = m_control.BARCODE_ALLINGMENT;
                    bc_pbc.LABLE_POSITION = m_control.BARCODE_LABEL_POSITION;
                    bc_pbc.BARCODENAME_2D = m_control.Lable_style;
                    bc_pbc.DM_MODULESIZE = m_control.DataModule_Size;
                    bc_pbc.BARCODE_SHCEME = m_control.DataMatrix_scheme;
                    bc_pbc.BARCODE_SYMBOL_SIZE = m_control.DataSymbol_Size;
                    bc_pbc.QR_CODEVERSION = m_control.QR_code_version;
                    bc_pbc.QR_SCALE = m_control.Qr_scale;
                    bc_pbc.ENCODEMODE = m_control.Encode_mode;
                    bc_pbc.ERRORCORECTION = m_control.Error_correction;
                    bc_pbc.Only_Show_Width = m_control.Only_Show_Width;
                    bc_pbc.Only_Show_Height = m_control.Only_Show_Height;
                    bc_pbc.TRANSPARENT_BACKGROUND = m_control.Logo_border;
                    bc_pbc.TRANSPRANCY = (int)m_control.TC_opacity;
                    bc_pbc.LOCKED = m_control.LOCK;
                    bc_pbc.TabIndex = m_control.TAB_INDEX;
                    
                    bc_pbc.ExcelBinding = m_control.ExcelBinding;
                    bc_pbc.ExcelBinding_ColumnIndex = m_control.ExcelBinding_ColumnIndex;
                    bc_pbc.ExcelBinding_RowIndex = m_control.ExcelBinding_RowIndex;

                    bc_pbc.MouseDoubleClick += new MouseEventHandler(this.barcode_picturebox_MouseDoubleClick);
                    Undo_Adder(m_control.Parent_name, bc_pbc, m_control.Current_Zoom_Index, m_control.LOCK);
                }
                else if (m_control.Type == "LineControl" || m_control.Type == "LineControl23")
                {
                    LineControl ln = new LineControl();
                    ln.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);
                    ln.Location = new Point(m_control.L_x, m_control.L_y);
                    ln.BackColor = m_control.Color;
                    ln.Line_orientation = m_control.LC_lineorientation;
                    ln.Start_Cap = m_control.LC_startcap;
                    ln.End_Cap = m_control.LC_endcap;
                    ln.Line_color = m_control.TC_Bordercolore;
                    ln.Line_Style = m_control.TC_Borderstyle;
                    ln.Line_width = m_control.TC_BorderSize;
                    ln.LOCKED = m_control.LOCK;
                    ln.TabIndex = m_control.TAB_INDEX;

                    ln.Name = m_control.Control_name;

                    ln.MouseDoubleClick += new MouseEventHandler(this.line_MouseDoubleClick);
                    Undo_Adder(m_control.Parent_name, ln, m_control.Current_Zoom_Index, m_control.LOCK);
                }
                else if (m_control.Type == "Logo_Control")
                {
                    // Logo controls read shadow, offsets and outline from reused slots:
                    // OTC_Dataset is the shadow flag, TC_Cornerradius its transparency, TC_opacity
                    // and TC_BorderSize the X and Y offsets, SEPIA and TC_fillC1 the outline flag
                    // and colour.
                    Logo_Control lc = new Logo_Control();
                    lc.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);
                    lc.Location = new Point(m_control.L_x, m_control.L_y);
                    lc.BackColor = m_control.Color;
                    lc.Text = m_control.Control_text;
                    lc.Font = m_control.OTC_font;
                    lc.Border = m_control.Logo_border;
                    lc.Border_Color = m_control.TC_Bordercolore;
                    lc.Border_Style = m_control.TC_Borderstyle;
                    lc.Fill_Color_1 = m_control.OTC_CuteC1;
                    lc.Fill_Color_2 = m_control.OTC_CuteC2;
                    lc.Opacity = m_control.OTC_Opacity;
                    lc.Rotate_Angle = Convert.ToInt32(m_control.OTC_Rotation_value);
                    lc.Transparncy = Convert.ToInt32(m_control.OTC_CuteC1_Trnsp);
                    lc.LOCKED = m_control.LOCK;
                    lc.TabIndex = m_control.TAB_INDEX;
                    lc.SHADOW = m_control.OTC_Dataset;
                    lc.SHADOW_TRANSPRANCY = (int)m_control.TC_Cornerradius;
                    lc.XOFFSET = (int)m_control.TC_opacity;
                    lc.YOFFSET = m_control.TC_BorderSize;
                    lc.OUTLINE = m_control.SEPIA;
                    lc.OUTLINE_COLOR = m_control.TC_fillC1;
                    lc.OUTLINE_WIDTH = (int)m_control.OTC_CuteC2_Trnsp;

                    lc.Name = m_control.Control_name;

                    lc.MouseDoubleClick += new MouseEventHandler(this.LC_MouseDoubleClick);
                    Undo_Adder(m_control.Parent_name, lc, m_control.Current_Zoom_Index, m_control.LOCK);
                }
                else if (m_control.Type == "Signature_Control")
                {
                    // Signature controls restore their image, pen and stroke list; HIV,
                    // OTC_Datasetname and FIV carry the single-image flag, its address and the
                    // transparency.
                    Signature_Control sc = new Signature_Control();
                    sc.Size = new System.Drawing.Size(m_control.Wid, m_control.Hght);
                    sc.Location = new Point(m_control.L_x, m_control.L_y);
                    sc.GRAPHIC_SIGNATURE_IMAGE = m_control.Control_IMAGE;
                    sc.BACK_COLOR = m_control.OTC_CuteC2;
                    sc.PEN_COLOR = m_control.OTC_CuteC1;
                    sc.PEN_Width = m_control.TC_BorderSize;

                    sc.Erser_Width =(float) m_control.OTC_Rotation_value;
                    // A stored eraser width of 0 falls back to 3.
                    if(sc.Erser_Width==0)
                        sc.Erser_Width =3;

                    sc.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;
                    sc.Hav_SINGLE_IMAGE = m_control.HIV;
                    sc.SINGLE_IMAGE_ADD = m_control.OTC_Datasetname;
                    sc.SIGNATURE_TRANSPRANCY = m_control.FIV;
                    sc.TabIndex = m_control.Required_Sides;
                    sc.LOCKED = m_control.LOCK;
                    // This later assignment is the one that stands, so the final tab index is
                    // TAB_INDEX.
                    sc.TabIndex = m_control.TAB_INDEX;
                    sc.SIGNATURE_LIST = m_control.SIGNATURE_CONTROL;
                    
                    sc.MouseDoubleClick += new MouseEventHandler(this.Signature_Control_MouseDoubleClick);
                    Undo_Adder(m_control.Parent_name, sc, m_control.Current_Zoom_Index, m_control.LOCK);
                }
                               
            }
            catch (Exception ex)
            {
                // Errors are logged only; nothing built before the failure is removed.
                mainobj.Message_Box_Log(ex.Message);
            }
            
        }
        /// <summary>
        /// Scales a rebuilt control from the zoom it was recorded at to the zoom now selected, adds
        /// it to its side, then locks or wires it. The zoom text must be a whole number or
        /// Convert.ToInt32 throws, which reaches the caller's catch.
        /// </summary>
        void Undo_Adder(string Parent_name,Control Added_control,int Control_Zoom_Index,bool LOCK)
        {

            // Size and location are both multiplied by the selected zoom over the recorded zoom.
            // Example: recorded at 100 and shown at 150, an 80 x 40 control at (40, 20) becomes
            // 120 x 60 at (60, 30). At equal zooms nothing changes.
            if (Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%'))!=Control_Zoom_Index)
            {
                string zoomintext = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim('%');
                Added_control.Size = new Size((int)(Added_control.Width * float.Parse(zoomintext) / Control_Zoom_Index), (int)(Added_control.Height * float.Parse(zoomintext) / Control_Zoom_Index));
                Added_control.Location = new Point((int)(Added_control.Location.X * float.Parse(zoomintext) / Control_Zoom_Index), (int)(Added_control.Location.Y * float.Parse(zoomintext) / Control_Zoom_Index));
            }


            // Only the exact name "side2" targets the back panel; any other value, including an
            // empty one, adds to canvas.
            if (Parent_name == "side2")
            {
                   side2.Controls.Add(Added_control);
              }
            else
            {
                   canvas.Controls.Add(Added_control);
            }

            // Locked controls go through Lck_Cntrl and unlocked ones through WireControl, so each
            // control gets exactly one of the two.
            if(LOCK)
                pb.Lck_Cntrl(Added_control);
            else
                   pb.WireControl(Added_control);
        }
        /// <summary>
        /// Clears the active grid's selection and selects the same row index again.
        /// </summary>
        public void Select_gp_exel_mode_last_sel_row()
        {
            // Held true for the whole call and reset after the try, so it is lowered even when an
            // exception is caught and logged.
            Same_Row_Reselect = true;
            try
            {
                // Excel and group live modes use the group grid; every other mode uses the card
                // data grid.
                if (MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                {
                    // With no row selected, SelectedRows[0] throws and the catch below logs it.
                    int last_sel_index = listBox_gp_mode_data.SelectedRows[0].Index;
                    listBox_gp_mode_data.ClearSelection();
                    // The index is checked against the row count before it is selected again.
                    if (last_sel_index < listBox_gp_mode_data.Rows.Count)
                        listBox_gp_mode_data.Rows[last_sel_index].Selected = true;
                }
                else
                {
                    // The card data grid is reselected only when it has at least one row.
                    if (dataGridView_Card_Data.Rows.Count > 0)
                    {
                        int last_sel_index = dataGridView_Card_Data.SelectedRows[0].Index;
                        dataGridView_Card_Data.ClearSelection();
                        if (last_sel_index < dataGridView_Card_Data.Rows.Count)
                            dataGridView_Card_Data.Rows[last_sel_index].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            } 
            Same_Row_Reselect = false;
        }



        
    }
}
