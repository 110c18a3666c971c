/*
 * Manages the card design canvas: builds the two side panels, keeps the rulers aligned with the
 * card, reshapes and recenters the active side when the design area resizes, applies zoom choices,
 * and applies font, color and border changes to the selected text label. Handlers share form state
 * such as canvas, side2, Activepanel, c, Selected_Control and MyCard_Active_Side, and most end by
 * repainting and updating Right_Side_Properties. creat_canvas must run first, since the resize,
 * ruler and zoom code skips its work while canvas or side2 is null. Exceptions are logged through
 * Message_Box_Log, except in the zoom handler, which discards them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Xml.Serialization;
using System.Windows.Forms;
using Bzns_Card_Designer;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lets the user pick an image from the library dialog and places it on the design as a new
        /// 100x100 transparent picture box. On Cancel or any result other than OK nothing is added,
        /// and when no exception occurs the dialog is disposed in either case.
        /// </summary>
        private void DTool_tsbtn_imglib_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult res = DialogResult.Cancel;
                
                Image_library IMGlib = new Image_library();
                // The dialog is shown modally with this form as owner, and ImageLocation is read
                // only after the user confirms with OK.
                res = IMGlib.ShowDialog(this);
                
                if (res == DialogResult.OK)
                {
                    string imageLocation = IMGlib.ImageLocation;
                    T_PicBox pb1 = new T_PicBox();
                    pb1.Size = new Size(100, 100);
                    pb1.BackColor = Color.Transparent;
                    pb1.Image_Location = imageLocation;
                    // Backslashes in the chosen path become forward slashes before the file is
                    // loaded, and the loaded image passes through SET_IMAGE_DIMENSION before it is
                    // stored on the box; Image_Location keeps the path exactly as the dialog
                    // returned it.
                    pb1.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(imageLocation.Replace('\\', '/')));
                    pb1.MouseDoubleClick += new MouseEventHandler(Pbox_MouseDoubleClick);
                    // The double-click handler is attached before Control_Adder puts the box on
                    // the design, so it is already in place once the box is shown.
                    Control_Adder(pb1, true, true);

                    // Lib_index goes up by one for each image accepted from the library here, and
                    // only after the box has been added.
                    this.Lib_index++;
                    // The follow-up calls work through the shared field c rather than pb1
                    // directly, then switch the tool panel to the image tab.
                    PBox_MDC_f(sender, e, "C");
                    pb.SelectControl(c, e);
                    Img_Tab_Click_N_Show();
                }
                IMGlib.Dispose();
                IMGlib = null;
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the log; the stack trace is dropped.
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Switches to the image tab first, then reuses the browse button's handler, passing the
        /// menu's sender and arguments through.
        /// </summary>
        private void insertImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Img_Tab_Click_N_Show();
            DTool_tsbtn_browseimg_Click(sender, e);
        }
        /// <summary>
        /// The menu entry and the toolbar button share one code path.
        /// </summary>
        private void imageLibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DTool_tsbtn_imglib_Click(sender, e);
        }
        /// <summary>
        /// The body is empty, so the front-side switch that calls it with canvas by reference
        /// changes nothing through it.
        /// </summary>
        private void Update_Excel_Binding_Controls_value(ref Mypanel _MySide)
        {
        }
        /// <summary>
        /// Rebuilds List_old_control, the ID names of the dynamic controls on Activepanel, but only
        /// in single live, group live or Excel start modes; in every other mode the list is left
        /// untouched. Text labels are collected in all three modes, picture boxes only in group
        /// live or Excel mode, and plain Label controls are skipped.
        /// </summary>
        public void refresh_visitor_mode_control_list()
        {
            try
            {
                if (MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // Cleared first so IDs from a previously active side do not carry over; the
                    // Contains checks below then keep each ID name once even if several controls
                    // share it.
                    List_old_control.Clear();
                    foreach (Control con in Activepanel.Controls)
                    {
                        // Exact type comparisons are used, so a subclass of Label is not skipped
                        // here and subclasses of OrientedTextLabel or T_PicBox are not collected.
                        if (con.GetType() != typeof(Label))
                        {
                            if (con.GetType() == typeof(OrientedTextLabel))
                            {
                                OrientedTextLabel temp = (OrientedTextLabel)con;
                                if (!List_old_control.Contains(temp.MyControl_IDname))
                                {
                                    List_old_control.Add(temp.MyControl_IDname);
                                }
                            }
                            // The group live check reads this form's start option while the Excel
                            // check reads mainobj's; picture boxes are gathered when either holds.
                            if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                            {
                                if (con.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox temp = (T_PicBox)con;
                                    if (!List_old_control.Contains(temp.MyControl_IDname))
                                    {
                                        List_old_control.Add(temp.MyControl_IDname);
                                    }
                                }
                            }
                        }
                    }
                    // Once the list is rebuilt, set_pos_gp_dyn_ctrl(false) runs for group live or
                    // Excel mode only.
                    if (MyCard_StartPage_Option == StartPage_Option.GroupLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                    {
                        mainobj.set_pos_gp_dyn_ctrl(false);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Makes side one (canvas) the active side: clears the selection, hides side2, rebuilds the
        /// dynamic control list, recolors the status bar buttons, refits the side through
        /// panel13_SizeChanged, and loads its border and background into the property and color
        /// panels.
        /// </summary>
        public void toolStripButton_Front_Side_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing c and Selected_Control first keeps the steps below from acting on a
                // control that belongs to the side being left.
                c = null;
                Selected_Control = null;
                Text_textBox.Text = "";
                if (side2 != null && side2.Visible == true)
                {
                    side2.Visible = false;
                }
                // MyCard_Active_Side and Activepanel must be set before
                // refresh_visitor_mode_control_list and panel13_SizeChanged run, since the first
                // reads Activepanel and the second reads MyCard_Active_Side to decide which side
                // to work on.
                MyCard_Active_Side = ACTIVE_SIDE.Side_1;

                Activepanel = canvas;
                refresh_visitor_mode_control_list();
                Update_Excel_Binding_Controls_value(ref canvas);

                // The front button takes the selected color while the back button is reset to the
                // switch button's color, so only the active side is highlighted.
                toolStripButton_status_bar_front.BackColor = Selected_Side_Clr;
                toolStripButton_status_bar_back.BackColor = toolStripButton_switch_cards.BackColor;

                canvas.Select();
                canvas.Focus();
                // Reshapes and recenters the active side; it returns early while a template load
                // or other loading is running, so in that state the canvas keeps its previous
                // region and position.
                panel13_SizeChanged(sender, e);
                canvas.BringToFront();
                canvas.Visible = true;
                // The grid check box mirrors the canvas GRID flag each time this side becomes
                // active.
                if (canvas.GRID == true)
                    View__chb_gridline.Checked = true;
                else
                    View__chb_gridline.Checked = false;
                MyPanel_MouseClick_Funtion(canvas);
                Right_Side_Properties.RHS_Border_Style = canvas.BORDER_DASHSTYLE;
                // Convert.ToInt32 rounds any fractional border width to the nearest integer,
                // halves going to the even number, before it reaches the property panel.
                Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(canvas.BORDER_WIDTH);
                Right_Side_Properties.RHS_Border_Color = canvas.BORDER_COLOR;
                Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                // The color wheel flag ends up true only while the canvas uses an image fill; for
                // every other fill mode it is reset to false before update_card_background_image
                // runs, so that call sees the flag for this side's fill mode.
                global::Bzns_Card_Designer.UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                if (canvas.MODE_FILLPATTERN != MODE_FILLPATTERN.IMAGE)
                { global::Bzns_Card_Designer.UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = false; }
                global::Bzns_Card_Designer.UC_colorwheel.UC_colorobj.update_card_background_image();

                show_single_mode_front_panel();
                // Template and Wizard modes also refresh their data list selection for the newly
                // active side.
                if (MyCard_StartPage_Option == StartPage_Option.Template || MyCard_StartPage_Option == StartPage_Option.Wizard)
                { Template_and_Wizard_mode_Data_List_Selection(); }
                Check_for_Enablity_for_UndoRedo_Button();
                Create_Control_Menu_List();
                // The design area is forced visible and laid out last, so the side set up above
                // appears even if the area had been hidden.
                if (panel_card_design.Visible == false)
                {
                    panel_card_design.Visible = true;
                }
                panel_card_design.PerformLayout();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Only invalidates panel_canvas, queuing a repaint; nothing is drawn until the next paint
        /// message arrives.
        /// </summary>
        private void UPDATE_CANVAS_BACKGROUD_SETTING_ON_MOUSE_CLICK()
        { 
            try
            {
                panel_canvas.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
           
        }
        /// <summary>
        /// Adds the controls of a wizard-built profile to the sides: _List1 goes to canvas and
        /// _List2 to side2. Nothing happens when pb is null, and each list is skipped when it is
        /// null, empty, or its target side does not exist. Each control is wired to pb and given
        /// the card events before it is added to its side.
        /// </summary>
        public void Fill_User_Profile_Controls_If_Run_From_Wizard(List<Control> _List1, List<Control> _List2)
        {
            if (pb != null)
            {
                if (_List1 != null && _List1.Count > 0 && canvas != null)
                {
                    foreach (Control con in _List1)
                    {
                        pb.WireControl(con);
                        this.Add_All_Events_in_MyCards(con);
                        this.canvas.Controls.Add(con);
                    }
                }
                if (_List2 != null && _List2.Count > 0 && side2 != null)
                {
                    foreach (Control con in _List2)
                    {
                        pb.WireControl(con);
                        this.Add_All_Events_in_MyCards(con);
                        this.side2.Controls.Add(con);
                    }
                }
            }
            
           
        }
        /// <summary>
        /// Builds the two card sides, canvas and side2, centered in panel_card_design at the final
        /// card size, and applies the initial fill, style and border settings. canvas is shown and
        /// side2 starts hidden; side2 receives the same fill and border settings only when
        /// Required_no_of_sides is 2.
        /// </summary>
        public void creat_canvas()
        {
            try
            {
                // Centers the card: a 600x400 design area and a 300x200 card give (300 - 150, 200
                // - 100) = (150, 100). The panel halves use integer division and the card halves
                // use float, and the cast truncates any leftover fraction.
                Point ID_CENTER = new Point((int)(panel_card_design.Width / 2 - Final_IDcard_Width / 2f), (int)(panel_card_design.Height / 2 - Final_IDcard_Height / 2f));
                canvas = new Mypanel();
                canvas.Name = "side1";
                canvas.Tag = "side1";
                canvas.Size = new Size((int)Final_IDcard_Width, (int)Final_IDcard_Height);
                canvas.Location = ID_CENTER;
                canvas.BackColor = Color.White;
                canvas.LABLE_SHAPE = MyCard_LabelSahpe;
                canvas.Card_Corner_radius_Fun = MyCard_crnr_radius;
                // Both sides share the same click, size and location handlers, so any move or
                // resize of either side re-runs the ruler placement.
                canvas.MouseClick += new MouseEventHandler(canvas_MouseClick);
                canvas.SizeChanged += new EventHandler(canvas_SizeChanged);
                canvas.LocationChanged += new EventHandler(canvas_LocationChanged);
                // Once added, panel_card_design holds the side in its Controls collection and
                // disposes it together with itself.
                panel_card_design.Controls.Add(canvas);
                
                toolStripButton_status_bar_front.BackColor = Selected_Side_Clr;
                
                side2 = new Mypanel();
                side2.Name = "side2";
                side2.Tag = "side2";
                // side2 starts with canvas's size; the zoom handler keeps the two equal
                // afterwards.
                side2.Size = canvas.Size;
                side2.Location = ID_CENTER;
                side2.BackColor = Color.White;
                side2.LABLE_SHAPE = MyCard_LabelSahpe;
                side2.Card_Corner_radius_Fun = MyCard_crnr_radius;
                side2.Visible = false;
                side2.MouseClick += new MouseEventHandler(canvas_MouseClick);
                side2.SizeChanged += new EventHandler(canvas_SizeChanged);
                side2.LocationChanged += new EventHandler(canvas_LocationChanged);
                panel_card_design.Controls.Add(side2);
                
                
                // The initial fill values apply to canvas in every case; side2 receives them only
                // in the two-sided branch below and otherwise keeps its white default.
                canvas.MODE_FILLPATTERN = Intial_MFP;
                canvas.FILL_COLOR_1 = Intial_Color1;
                canvas.FILL_COLOR_2 = Intial_Color2;
                canvas.STYLE_ADDRESS = Intial_Style;
                // For image fills STYLE_ADDRESS holds the image path, loaded with forward slashes
                // and passed through SET_IMAGE_DIMENSION; a missing file makes Image.FromFile
                // throw, and the catch logs it without running the remaining setup lines.
                if (Intial_MFP == MODE_FILLPATTERN.IMAGE)
                {
                    canvas.BackgroundImage = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(canvas.STYLE_ADDRESS.Replace('\\', '/')));
                }
                canvas.MyCard_Border = Intial_Border;
                canvas.BORDER_COLOR = Intial_Border_Color;
                canvas.BORDER_WIDTH = Intial_Border_Width;
                canvas.BORDER_DASHSTYLE = Intial_Border_Dashstyle;
                if (Required_no_of_sides == 2)
                {
                    side2.MODE_FILLPATTERN = Intial_MFP;
                    side2.FILL_COLOR_1 = Intial_Color1;
                    side2.FILL_COLOR_2 = Intial_Color2;
                    side2.STYLE_ADDRESS = Intial_Style;
                    if (Intial_MFP == MODE_FILLPATTERN.IMAGE)
                    {
                        side2.BackgroundImage = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(side2.STYLE_ADDRESS.Replace('\\', '/')));
                    }

                    side2.MyCard_Border = Intial_Border;
                    side2.BORDER_COLOR = Intial_Border_Color;
                    side2.BORDER_WIDTH = Intial_Border_Width;
                    side2.BORDER_DASHSTYLE = Intial_Border_Dashstyle;
                }
                // canvas is brought in front of the hidden side2, and only canvas gets the context
                // menu here; MyPanel_MouseClick_Funtion attaches it to whichever side is clicked
                // later.
                canvas.BringToFront();
                canvas.ContextMenuStrip = contextMenuStrip1;
                Create_Control_Menu_List();
             
                // The rulers are shown once a card exists; Set_ruler_size_and_location positions
                // them whenever a side moves or resizes.
                rulerControl_h_Wdt.Visible = true;
                rulerControl_V_Hgt.Visible = true;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Sizes the horizontal ruler to canvas's width and the vertical ruler to its height, and
        /// aligns both with canvas, offset by the toolbar and top panel. It measures canvas even
        /// when side2 is the side shown. When canvas has a negative X or Y it repaints instead of
        /// moving the rulers.
        /// </summary>
        public void Set_ruler_size_and_location(object sender, EventArgs e)
        {
            try
            {
                if (canvas == null)
                {
                    return;
                }
             
                if (canvas.Location.X >= 0 && canvas.Location.Y >= 0)
                {
                    rulerControl_h_Wdt.Visible = true;
                    rulerControl_V_Hgt.Visible = true;
                    rulerControl_h_Wdt.Size = new Size(canvas.Width, 22);
                    // The horizontal ruler follows canvas X shifted right by the toolbar width and
                    // is centered vertically in panel_top: with canvas X 150, a 40 px toolbar and
                    // a 30 px top panel it lands at (190, 4).
                    rulerControl_h_Wdt.Location = new Point((canvas.Location.X + panel_align_toolbar.Width), (panel_top.Height - rulerControl_h_Wdt.Height) / 2);
                    rulerControl_V_Hgt.Size = new Size(22, canvas.Height);
                    // The vertical ruler is centered in panel_left's width and follows canvas Y
                    // shifted down by panel_top's height: a 30 px left panel, canvas Y 100 and a
                    // 30 px top panel give (4, 130).
                    rulerControl_V_Hgt.Location = new Point((panel_left.Width - rulerControl_V_Hgt.Width) / 2, canvas.Location.Y + panel_top.Height);
                }
                else
                {
                    // When either coordinate is negative the rulers keep their last size and
                    // position and only a repaint of the card is requested.
                    Repaint_card_canvas();
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// These two handlers only pass location and size changes of either side into the ruler
        /// placement.
        /// </summary>
        void canvas_LocationChanged(object sender, EventArgs e)
        {
            Set_ruler_size_and_location(sender, e);
        }
        void canvas_SizeChanged(object sender, EventArgs e)
        {
            Set_ruler_size_and_location(sender, e);
        }
        /// <summary>
        /// Clicking bare card area clears the selection and shows the template tab; for a left
        /// click it also runs the side-click routine on the side that was clicked, while other
        /// buttons only clear the selection. The template tab call sits outside the try, so an
        /// exception there is not logged here.
        /// </summary>
        private void canvas_MouseClick(object sender, MouseEventArgs e)
        {
            Template_Tab_Click_N_Show();
            try
            {
                this.Selected_Control = null;
                c = null;
                if (e.Button == MouseButtons.Left)
                {
                    // Only canvas and side2 are wired to this handler in the code shown, and both
                    // are Mypanel instances, so the cast holds for them.
                    Mypanel temp = (Mypanel)sender; 
                    On_MyPanle_MouseClick_Functions(temp);
                }
                
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Runs a side click in order: reset dynamic control positions, reattach the context menu
        /// and disable its control-only items, apply the background settings, then load the side
        /// into the property panel.
        /// </summary>
        public void On_MyPanle_MouseClick_Functions(Mypanel Temp_Panel)
        {
            set_pos_gp_dyn_ctrl(false);
            MyPanel_MouseClick_Funtion(Temp_Panel);
            Set_BackGroundSetting(Temp_Panel);
            Right_Side_Properties.Show_RightSide_Properties(this, Temp_Panel);
        }
        /// <summary>
        /// Reattaches contextMenuStrip1 to the clicked side and disables the menu entries that act
        /// on a single control, matching the cleared selection set by the click handler.
        /// </summary>
        private void MyPanel_MouseClick_Funtion(Mypanel Temp_Panel)
        {
            try
            {
                if (Temp_Panel != null)
                {
                    // Clearing and then reassigning leaves the side with contextMenuStrip1
                    // whatever menu it held before.
                    Temp_Panel.ContextMenuStrip = null;
                    Temp_Panel.ContextMenuStrip = contextMenuStrip1;
                }
                cutToolStripMenuItem1.Enabled = false;
                bringToFrontToolStripMenuItem1.Enabled = false;
                sentToBackToolStripMenuItem1.Enabled = false;
                deleteToolStripMenuItem1.Enabled = false;
                lockObjectToolStripMenuItem.Enabled = false;
                unloalObjectToolStripMenuItem.Enabled = false;
                propertiesToolStripMenuItem.Enabled = false;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// The body is empty, so the side-click path that calls it changes nothing through it.
        /// </summary>
        private void Set_BackGroundSetting(Mypanel Temp_Panel)
        {
            
        }

        /// <summary>
        /// Fills flowLayoutPanel_color with sixteen 16x16 swatch panels, one per named color, each
        /// wired to cp_color_Click. Existing swatches are not removed, so a second call adds
        /// another full set.
        /// </summary>
        public void color_panel()
        {
            try
            {
                string[] colors = new string[] { "Black", "White", "Red", "Yellow", "Cyan", "Purple", "Lime", "Teal", "DimGray", "Pink", "DarkRed", "Blue", "Green", "Brown", "Orange", "Navy" };
                foreach (string item in colors)
                {
                    Panel newP = new Panel();
                    // Every name in the list is a standard known color, so Color.FromName gives
                    // each swatch a real color.
                    newP.BackColor = Color.FromName(item);
                    newP.Size = new Size(16, 16);
                    newP.BorderStyle = BorderStyle.FixedSingle;
                    newP.Click += new EventHandler(cp_color_Click);
                    this.flowLayoutPanel_color.Controls.Add(newP);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }
        /// <summary>
        /// Applies the clicked swatch's color to both fore colors of the selected text label, then
        /// syncs the toolbar color picker, the property panel and the text color wheel. Nothing
        /// happens when no control is selected, and selected controls of other types are ignored.
        /// </summary>
        void cp_color_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    Panel temp = (Panel)sender;
                    // The type test and the color changes go through mainobj.c, while the null
                    // test above uses this form's c.
                    if (mainobj.c.GetType() == typeof(OrientedTextLabel))
                    {
                        ((OrientedTextLabel)mainobj.c).ForeColor1 = temp.BackColor;
                        ((OrientedTextLabel)mainobj.c).ForeColor2 = temp.BackColor;
                        mainobj.Repaint_card_canvas();
                        mainobj.themeColorPickerToolStripSplitButton1.ForeColor = temp.BackColor;
                        Bzns_Card_Designer.Right_Side_Properties.RHS_Update_ForeColor1 = temp.BackColor;
                        Bzns_Card_Designer.Right_Side_Properties.RHS_Update_ForeColor2 = temp.BackColor;
                        Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                        
                        // RHS_Loading_Properties is raised while the text color wheel reloads its
                        // defaults and lowered right after, so handlers that check the flag, such
                        // as the font and border handlers below, skip their updates during the
                        // reload.
                        Bzns_Card_Designer.Right_Side_Properties.RHS_Loading_Properties = true;
                        Bzns_Card_Designer.UC_colorwheel_text.UC_colorobj_text.load_default_text_properties();
                        Bzns_Card_Designer.Right_Side_Properties.RHS_Loading_Properties = false;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        private void panel13_Paint(object sender, PaintEventArgs e)
        {
            
        }
         /// <summary>
         /// Refits the active side to the design area: reapplies its clip region from its shape,
         /// checks the matching shape radio button, repositions it, and copies region and location
         /// to the other side. It returns at once while a template is loading or other loading
         /// runs; otherwise, unless something throws, it ends with Refresh_Card_Design_Canvas.
         /// </summary>
         public void panel13_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                if (load_template_on_canvas || _LoadingRunning)
                {
                    return;
                }
                if (canvas != null && side2 != null && panel_card_design != null)
                {
                    // MySample_Side_1 and MySample_Side_2 are pointed at the live side panels
                    // before any reshaping.
                    MySample_Side_1 = canvas;
                    MySample_Side_2 = side2;
                    Mypanel temp;
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        temp = canvas;
                    }
                    else
                    {
                        temp = side2;
                    }
                    if (temp != null && temp.Parent != null)
                    {
                        // The side is hidden while its region and location change and shown again
                        // afterwards, so intermediate states are not drawn.
                        temp.Visible = false;

                        // The region rectangle is in the side's own coordinates, so it starts at
                        // (0, 0) wherever the side sits.
                        Rectangle rect = new Rectangle(0, 0, temp.Width, temp.Height);
                        System.Drawing.Drawing2D.GraphicsPath FormPath = new System.Drawing.Drawing2D.GraphicsPath();
                        if (temp.LABLE_SHAPE == Lable_Shape.Reactangle)
                        {
                            temp.Region = new Region(rect);
                            card_rb_rectangle.Checked = true;
                        }

                        if (temp.LABLE_SHAPE == Lable_Shape.Rounded_Rectangle)
                        {
                            int rounding = 30;
                            rounding = temp.Card_Corner_radius_Fun;
                            // A stored radius of 0 is replaced by 30, the same value used as the
                            // starting default.
                            if (rounding == 0)
                            { rounding = 30; }
                            // The four arcs run clockwise from the top-left corner (180, 270, 0
                            // and 90 degrees); GraphicsPath joins them with straight edges and
                            // CloseFigure closes the outline (under Mono a region of the open
                            // outline clips the printed card away).
                            FormPath.AddArc(rect.X, rect.Y, rounding, rounding, 180f, 90f);
                            // rounding is the width and height of each arc's bounding box, so 30
                            // gives corners of radius 15; the right-hand arcs start at Width -
                            // rounding, for example x = 270 on a 300 px wide card.
                            FormPath.AddArc(rect.X + rect.Width - rounding, rect.Y, rounding, rounding, 270f, 90f);
                            FormPath.AddArc(rect.X + rect.Width - rounding, rect.Y + rect.Height - rounding, rounding, rounding, 0f, 90f);
                            FormPath.AddArc(rect.X, rect.Y + rect.Height - rounding, rounding, rounding, 90f, 90f);
                            FormPath.CloseFigure();
                            temp.Region = new Region(FormPath);
                            // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                            // Minimum..Maximum, and the radius goes through In_Range with the
                            // spinner before it is assigned.
                            numericUpDown_Card_Crnr_Radius.Value = In_Range(numericUpDown_Card_Crnr_Radius, rounding);
                            card_rb_rectround.Checked=true;
                        }

                        if (temp.LABLE_SHAPE == Lable_Shape.Ellips)
                        {
                            // The ellipse fills the side's full bounds, touching the middle of
                            // each edge.
                            FormPath.AddEllipse(rect);
                            temp.Region = new Region(FormPath);
                            card_rb_elipse.Checked = true;
                        }

                        // Region(GraphicsPath) builds its own region from the path, so disposing
                        // the path here leaves the side's region intact.
                        FormPath.Dispose();
                        FormPath = null;

                        // The placement rules run in order and each later match overrides the
                        // earlier ones: a side at or past the top or left edge first moves to (10,
                        // 10); a side smaller than the area both ways is centered; a wider one is
                        // pinned 10 px from the left and centered vertically; a taller one is
                        // pinned 10 px from the top and centered horizontally; one larger both
                        // ways goes to (10, 10).
                        if (temp.Location.X <= 0 || temp.Location.Y <= 0)
                        { temp.Location = new Point(10, 10); }
                        if (temp.Width < temp.Parent.Width && temp.Height < temp.Parent.Height)
                        {
                            // Centering example: a 300x200 side in a 700x500 area goes to (200,
                            // 150).
                            temp.Location = new Point(Math.Abs(temp.Parent.Width - temp.Width) / 2, Math.Abs(temp.Parent.Height - temp.Height) / 2);
                        }
                        if (temp.Width > temp.Parent.Width)
                        {
                            // For example, an 800x200 side in a 700x500 area goes to (10, 150).
                            temp.Location = new Point(10, (temp.Parent.Height - temp.Height) / 2);
                        }
                        if (temp.Height > temp.Parent.Height)
                        {
                            temp.Location = new Point((temp.Parent.Width - temp.Width) / 2, 10);
                        }
                        if (temp.Width > temp.Parent.Width && temp.Height > temp.Parent.Height)
                        {
                            temp.Location = new Point(10, 10);
                        }
                        temp.Visible = true;
                        // The hidden side receives the shown side's region and location and is
                        // sent to the back, so switching sides shows the same shape at the same
                        // spot. side2 receives them only for two-sided cards, while canvas always
                        // receives them when side2 is active.
                        if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            if (Required_no_of_sides == 2)
                            {
                                side2.Region = temp.Region;
                                side2.Location = temp.Location;
                                side2.SendToBack();
                            }
                        }
                        else
                        {
                            canvas.Region = temp.Region;
                            canvas.Location = temp.Location;
                            canvas.SendToBack();
                        }

                    }
                }
                Refresh_Card_Design_Canvas();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Keeps the rulers aligned with the active side while the design area scrolls: horizontal
        /// scrolling moves only the horizontal ruler, to the side's X plus the toolbar width, and
        /// vertical scrolling moves only the vertical ruler, to the side's Y plus the top panel
        /// height. Each ruler keeps its other coordinate.
        /// </summary>
        private void panel13_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        rulerControl_h_Wdt.Location = new Point(canvas.Location.X + panel_align_toolbar.Width, rulerControl_h_Wdt.Location.Y); 
                    }
                    
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        rulerControl_h_Wdt.Location = new Point(side2.Location.X + panel_align_toolbar.Width, rulerControl_h_Wdt.Location.Y); 
                    }  
                }
                if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
                {
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        rulerControl_V_Hgt.Location = new Point(rulerControl_V_Hgt.Location.X, canvas.Location.Y + panel_top.Height); 
                    }
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        rulerControl_V_Hgt.Location = new Point(rulerControl_V_Hgt.Location.X, side2.Location.Y + panel_top.Height); 
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
         /// <summary>
         /// Applies a zoom choice given as a percent string such as "150%": the labels always show
         /// it, and when it differs from Currrnt_Zoom_Value both sides are hidden and resized, the
         /// rulers are rescaled and the active side is shown again. oldZoomIndex and the second
         /// zoom combo are then synced and the canvas repainted even if the zoom did not change.
         /// Exceptions are swallowed without a message.
         /// </summary>
         private void View_toolstrip_combobox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (View_toolstrip_combobox.SelectedItem != null)
                {
                    toolStripLabel_zoom_value.Text = View_toolstrip_combobox.SelectedItem.ToString();
                    toolStripLabel_zoom_value_toolbar.Text = toolStripLabel_zoom_value.Text;
                    // Because strings are compared, picking the same item again skips the resize
                    // while still updating the labels, oldZoomIndex and the other combo.
                    if (Currrnt_Zoom_Value != View_toolstrip_combobox.SelectedItem.ToString())
                    {
                        if (canvas != null && side2 != null)
                        {
                            canvas.Visible = false;
                            side2.Visible = false;
                            // pb's handles are hidden through HideHandles and Red_Hide before the
                            // resize, so they are not left at positions from the old zoom.
                            if (pb != null)
                            {
                                pb.HideHandles();
                                pb.Red_Hide();
                            }
                            if (canvas != null && side2 != null)
                            {
                                // The percent sign is trimmed before parsing, so "150%" becomes
                                // 150; an item without a number makes Convert.ToInt32 throw, and
                                // the exception is swallowed at the end of the method.
                                string temp = Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' });
                                canvas.Curnt_ZoomValue_For_Mypanel = Convert.ToInt32(temp);
                                side2.Curnt_ZoomValue_For_Mypanel = Convert.ToInt32(temp);

                                Convert.ToInt32(oldZoomIndex.Trim(new char[] { '%' }).ToString());
                                // Scales the card's own size by the new zoom percent: at "150%"
                                // a 200 px wide card is 300 px, and back at "100%" 200 px again.
                                canvas.Size = new Size((int)(Final_IDcard_Width * (float.Parse(temp) / 100)), (int)(Final_IDcard_Height * (float.Parse(temp) / 100)));
                                if (side2 != null)
                                {
                                    side2.Size = canvas.Size;
                                }

                                // The rulers are placed from canvas's new size; since both sides
                                // now share that size, the result also fits side2.
                                mainobj.Set_ruler_size_and_location(mainobj.canvas, e);

                                // Any explicit zoom choice clears fit_to_win_flag.
                                if (fit_to_win_flag == true)
                                {
                                    fit_to_win_flag = false;
                                }
                                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                                {
                                    canvas.Visible = true;
                                    canvas.Invalidate();
                                }
                                if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                                {
                                    side2.Visible = true;
                                    side2.Invalidate();
                                }

                                panel_card_design.Invalidate();
                                panel_card_design.PerformLayout();
                            }
                            Currrnt_Zoom_Value = View_toolstrip_combobox.SelectedItem.ToString();
                            ZoomToolStrip.Focus();

                            // Ruler scale is 0.72 times the zoom fraction, so 150% gives 0.72 x
                            // 1.5 = 1.08 and 100% gives 0.72. At "10" the fraction is raised to
                            // 0.2, giving 0.144, and the rulers use one division instead of ten.
                            string CurZm = Currrnt_Zoom_Value.Trim(new char[] { '%' }).ToString();
                            float sizeFactorCur = (float)float.Parse(CurZm);
                            sizeFactorCur = sizeFactorCur / 100;
                            if (CurZm == "10")
                            {
                                sizeFactorCur = 0.2f;
                                rulerControl_h_Wdt.Divisions = 1;
                                rulerControl_V_Hgt.Divisions = 1;
                            }
                            else
                            {
                                rulerControl_h_Wdt.Divisions = 10;
                                rulerControl_V_Hgt.Divisions = 10;
                            }

                            try
                            {
                                rulerControl_h_Wdt.ZoomFactor = (0.72) * (sizeFactorCur);
                                rulerControl_V_Hgt.ZoomFactor = rulerControl_h_Wdt.ZoomFactor;

                                if (CurZm == "10")
                                {
                                    rulerControl_h_Wdt.MajorInterval = 10;
                                }
                                else
                                {
                                    // Below 100% the major interval is 10 minus the truncated
                                    // tenths: 50% gives 10 - 5 = 5 and 75% gives 10 - 7 = 3; from
                                    // 100% up it is 1, and at 10% it is 10. The vertical ruler
                                    // copies the horizontal value.
                                    if (sizeFactorCur < 1)
                                    {
                                        rulerControl_h_Wdt.MajorInterval = 10 - ((int)(sizeFactorCur * 10));
                                    }
                                    else
                                    {
                                        rulerControl_h_Wdt.MajorInterval = 1;
                                    }
                                }
                                rulerControl_V_Hgt.MajorInterval = rulerControl_h_Wdt.MajorInterval;
                            }
                            catch (Exception ex)
                            {
                                mainobj.Message_Box_Log(ex.Message);
                            }

                            // Ruler visibility follows View_chb_rulers after each zoom change.
                            if (View_chb_rulers.Checked)
                            {
                                rulerControl_h_Wdt.Visible = true;
                                rulerControl_V_Hgt.Visible = true;
                            }
                            else
                            {
                                rulerControl_h_Wdt.Visible = false;
                                rulerControl_V_Hgt.Visible = false;
                            }
                        }
                    }

                    // Copying the selected index keeps toolStripCombo_ZOOM on the same position as
                    // this combo.
                    oldZoomIndex = View_toolstrip_combobox.SelectedItem.ToString();
                    toolStripCombo_ZOOM.SelectedIndex = View_toolstrip_combobox.SelectedIndex;
                    Repaint_card_canvas();
                }

            }
            catch (Exception)
            {
            }
        }

         /// <summary>
         /// Moves the zoom combo one item toward the start of its list and does nothing at the
         /// first item; the selection change then runs the zoom handler above.
         /// </summary>
         private void View_tsbtn_zoomin_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_toolstrip_combobox.SelectedIndex >= 1)
                {
                    View_toolstrip_combobox.SelectedIndex -= 1;
                }
            }
             catch (Exception ex)
             {
                 mainobj.Message_Box_Log(ex.Message);
             }
        }
         /// <summary>
         /// Moves the zoom combo one item toward the end of its list and does nothing at the last
         /// item.
         /// </summary>
         private void View_tsbtn_zoomout_Click(object sender, EventArgs e)
        {
            try
            {
                if (View_toolstrip_combobox.SelectedIndex < View_toolstrip_combobox.Items.Count - 1)
                {
                    View_toolstrip_combobox.SelectedIndex += 1;
                }
            }
             catch (Exception ex)
             {
                 mainobj.Message_Box_Log(ex.Message);
             }
        }
         /// <summary>
         /// Delegates entirely to Set_Actual_Size_Zoom_index_to_100.
         /// </summary>
         private void View_tsbtn_Actualsize_Click(object sender, EventArgs e)
        {
            Set_Actual_Size_Zoom_index_to_100();
        }
         /// <summary>
         /// Applies the chosen font family and size to the selected, unlocked text label. The size
         /// falls back to "5" when no size is selected. Only bold is carried over from the property
         /// panel's current font; any other style becomes Regular. Nothing happens while
         /// RHS_Loading_Properties is set, when no control is selected, or when no font is
         /// selected.
         /// </summary>
         private void Text_cb_font_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                string txt_cb_fs_item = "5";
                if (Text_cb_fontsize.SelectedItem != null)
                {
                    txt_cb_fs_item = Text_cb_fontsize.SelectedItem.ToString();
                }
                // While RHS_Loading_Properties is true, as during the color wheel reload above,
                // combo changes are not applied to the label.
                if (Right_Side_Properties.RHS_Loading_Properties == false)
                {
                    if (c != null)
                    {
                        if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                        {
                            if (((OrientedTextLabel)Selected_Control).LOCKED == false)
                            {
                                if (Text_cb_font.SelectedItem != null)
                                {
                                    if (Selected_Control is OrientedTextLabel)
                                    {
                                        if (Right_Side_Properties.RHS_Update_Font.Bold == true)
                                        {
                                            ((OrientedTextLabel)mainobj.c).TEXT_FONT = new System.Drawing.Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(txt_cb_fs_item), FontStyle.Bold);
                                            // The same font is stored in RHS_Update_Font so the
                                            // property panel's record matches the label.
                                            // Convert.ToInt32 needs a whole-number size string:
                                            // "12" works, while "10.5" throws and is logged.
                                            Right_Side_Properties.RHS_Update_Font = new System.Drawing.Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(txt_cb_fs_item), FontStyle.Bold);
                                        }
                                        else
                                        {
                                            ((OrientedTextLabel)mainobj.c).TEXT_FONT = new System.Drawing.Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(txt_cb_fs_item), FontStyle.Regular);
                                            Right_Side_Properties.RHS_Update_Font = new System.Drawing.Font(Text_cb_font.SelectedItem.ToString(), Convert.ToInt32(txt_cb_fs_item), FontStyle.Regular);
                                        } 
                                        // With auto-wrap on, the label takes the measured text
                                        // size plus 1 px each way, but only when that area beats
                                        // the current one: text measuring 120.4x18.7 gives 121x19
                                        // (area 2299), which replaces a 100x20 label (2000) and
                                        // shrinks its height, but not a 150x20 one (3000).
                                        if ((Text_chb_autowrap.Checked == true))             
                                        {
                                            using (Graphics g = this.CreateGraphics())
                                            {
                                                SizeF szf = g.MeasureString(((OrientedTextLabel)mainobj.c).Text, ((OrientedTextLabel)mainobj.c).TEXT_FONT);
                                                Size sz1 = new Size(((int)szf.Width) + 1, ((int)szf.Height) + 1);
                                                Size sz2 = ((OrientedTextLabel)mainobj.c).Size;
                                                int ar_1 = sz1.Width * sz1.Height;
                                                int ar_2 = sz2.Width * sz2.Height;
                                                if (ar_1 > ar_2)
                                                {
                                                    ((OrientedTextLabel)mainobj.c).Size = sz1;
                                                }
                                            }
                                        }
                                        // After the change the canvas repaints, the property panel
                                        // reloads from the label, the selection handles move to
                                        // the new size, and the style buttons are refreshed.
                                        mainobj.Repaint_card_canvas();
                                        Right_Side_Properties.UPDATE_VALUES(c, true);
                                        pb.MoveHandles();
                                        text_bold_italic_undline_pro();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Size changes reuse the font handler, which reads both combos together.
        /// </summary>
        private void Text_cb_fontsize_SelectedIndexChanged(object sender, EventArgs e)
        {
            Text_cb_font_SelectedIndexChanged(sender, e);

        }


        /// <summary>
        /// Turns on the border of the selected text label with the width from Text_cb_bordersize,
        /// and records the on state, the width and the border color button's color in the property
        /// panel. Nothing happens during property loading, without a selection, or without a
        /// selected size. The style handlers below check LOCKED before calling it.
        /// </summary>
        public void text_border_prop()
        {
            try
            {
                c = Selected_Control;
                if (Right_Side_Properties.RHS_Loading_Properties == false)
                {
                    if (c != null)
                    {
                        if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                        {
                            if (Text_cb_bordersize.SelectedItem != null)
                            {
                                if (Selected_Control is OrientedTextLabel)
                                {
                                    ((OrientedTextLabel)mainobj.c).TEXT_BORDER = true;
                                    ((OrientedTextLabel)mainobj.c).TEXT_BORDER_WIDTH = Convert.ToInt32(Text_cb_bordersize.SelectedItem);
                                    mainobj.Repaint_card_canvas();
                                    // The border color is recorded only in the property panel,
                                    // taken from Text_tsddr_bordercolor; this method does not set
                                    // it on the label.
                                    Right_Side_Properties.RHS_Have_Border = true;
                                    Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(Text_cb_bordersize.SelectedItem);
                                    Right_Side_Properties.RHS_Border_Color = Text_tsddr_bordercolor.Color;
                                    Right_Side_Properties.UPDATE_VALUES(mainobj.c, true);
                                    pb.MoveHandles();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        
        /// <summary>
        /// Gives the selected, unlocked text label a solid border: chk_border_is_zero_change_to_one
        /// runs first, then the dash style is set on the label and in the property panel, and
        /// text_border_prop applies the width. The dash and dot handlers follow the same steps with
        /// their own style.
        /// </summary>
        private void ts_menu_solid_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)Selected_Control).LOCKED == false)
                        {
                            // Runs before the style and width are applied, ahead of
                            // text_border_prop reading Text_cb_bordersize.
                            chk_border_is_zero_change_to_one();
                            ((OrientedTextLabel)mainobj.c).TEXT_BORDERSTYLE = System.Drawing.Drawing2D.DashStyle.Solid;
                            Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.Solid;
                            text_border_prop();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Hovering applies the solid style at once, exactly as a click does, and the style stays
        /// after the pointer moves on.
        /// </summary>
        private void ts_menu_solid_MouseHover(object sender, EventArgs e)
        {
            ts_menu_solid_Click(sender, e);
        }

        /// <summary>
        /// Same steps as the solid handler, with a dashed style.
        /// </summary>
        private void ts_menu_Dash_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)Selected_Control).LOCKED == false)
                        {
                            chk_border_is_zero_change_to_one();
                            ((OrientedTextLabel)mainobj.c).TEXT_BORDERSTYLE = System.Drawing.Drawing2D.DashStyle.Dash;
                            Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.Dash;
                            text_border_prop();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Hovering applies the dashed style at once, exactly as a click does.
        /// </summary>
        private void ts_menu_Dash_MouseHover(object sender, EventArgs e)
        {
            ts_menu_Dash_Click(sender, e);
        }

        /// <summary>
        /// Same steps as the solid handler, with a dotted style.
        /// </summary>
        private void ts_menu_Dot_Click(object sender, EventArgs e)
        {
            try
            {
                c = Selected_Control;
                if (c != null)
                {
                    if (Selected_Control.GetType() == typeof(OrientedTextLabel))
                    {
                        if (((OrientedTextLabel)Selected_Control).LOCKED == false)
                        {
                            chk_border_is_zero_change_to_one();
                            ((OrientedTextLabel)mainobj.c).TEXT_BORDERSTYLE = System.Drawing.Drawing2D.DashStyle.Dot;
                            Right_Side_Properties.RHS_Border_Style = System.Drawing.Drawing2D.DashStyle.Dot;
                            text_border_prop();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

    }
}
