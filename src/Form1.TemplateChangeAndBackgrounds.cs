/*
 * Builds the card editor's background thumbnail strip, applies a clicked background to the active
 * card side, and runs the two-step template change behind each template button. Three folders fill
 * the background strip, and every thumbnail shares one click handler that writes into `canvas` or
 * `side2` depending on `MyCard_Active_Side`. A template click first calls step 1, which may prompt
 * to save and which leaves `load_template_on_canvas` true only when loading may go on. Step 2 then
 * rebuilds both card sides from the template file, carrying text and picture boxes across when
 * only the design changes. Template buttons come from binary thumbnail databases, which are
 * deleted and rebuilt when they name files that no longer exist.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each theme handler clears all six theme checks, applies its named style, then checks
        /// only the item that raised the event, so exactly one theme stays checked.
        /// </summary>
        private void theme3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;

            SetStyle("Vanilla");
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// Same pattern as the other theme handlers, with the "Canela" style.
        /// </summary>
        private void theme4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;

            SetStyle("Canela");
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// Same pattern as the other theme handlers, with the "Cake" style.
        /// </summary>
        private void theme5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            defaultToolStripMenuItem.Checked = false;
            azureToolStripMenuItem.Checked = false;
            theme2ToolStripMenuItem.Checked = false;
            theme3ToolStripMenuItem.Checked = false;
            theme4ToolStripMenuItem.Checked = false;
            theme5ToolStripMenuItem.Checked = false;

            SetStyle("Cake");
            ((ToolStripMenuItem)sender).Checked = true;
        }

        /// <summary>
        /// The strip's order is fixed by call order: Background folder images first, then Mini_BG
        /// PNGs, then the user folder, all appended to both `BG_Img_arraylist` and
        /// `flowLayoutPanel_backgrond`.
        /// </summary>
        private void Populate_MiniBG()
        {
            // One try covers the whole Mini_BG loop and the user-folder call, so an unreadable PNG
            // stops the remaining Mini_BG files and skips the user folder entirely; the Background
            // step catches its own errors and cannot stop this one.
            try
            {
                // Runs first so the Background images lead the strip.
                Populate_Background_IMAGE_BG();

                // `GetFiles` throws `DirectoryNotFoundException` when this folder is missing; the
                // catch below only logs it.
                string miniBG_folder = System.Windows.Forms.Application.StartupPath + @"\Mini_BG";
                // Only the .png filter applies here, while the other two folders take every file
                // and fail on the first one that is not an image.
                string[] files = System.IO.Directory.GetFiles(miniBG_folder, "*.png");
                foreach (string file in files)
                {
                    // Each thumbnail is a fixed 45 by 45 stretched preview; `MyImagePath` keeps
                    // the unaltered path, and the click handler reads it back to choose tile or
                    // stretch layout.
                    MiniBG mini = new MiniBG();
                    mini.Size = new System.Drawing.Size(45, 45);
                    mini.BackgroundImageLayout = ImageLayout.Stretch;
                    // `Image.FromFile` keeps the file open for as long as the image lives, so
                    // these background files stay locked while the strip exists.
                    mini.BackgroundImage = System.Drawing.Image.FromFile(file.Replace('\\', '/'));
                    mini.MyImagePath = file;
                    mini.BorderStyle = BorderStyle.FixedSingle;
                    mini.Visible = true;
                    // Removing the handler before adding it keeps exactly one subscription; on a
                    // freshly created control the removal finds nothing to remove.
                    mini.Click -= new EventHandler(miniBG1_Click);
                    mini.Click += new EventHandler(miniBG1_Click);

                    BG_Img_arraylist.Add(mini);
                    flowLayoutPanel_backgrond.Controls.Add(mini);
                }
                Populate_USER_BG();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Loads every file in the application's Background folder, whatever its extension, so a
        /// non-image file there throws and ends the loop after the thumbnails already added.
        /// </summary>
        private void Populate_Background_IMAGE_BG()
        {
            try
            {
                // This path is built from `mainobj.App_startup_Path`, while the Mini_BG loop uses
                // `Application.StartupPath`.
                string miniBG_folder = mainobj.App_startup_Path + @"\Background";
                string[] files = System.IO.Directory.GetFiles(miniBG_folder);
                foreach (string file in files)
                {
                    MiniBG mini = new MiniBG();
                    mini.Size = new System.Drawing.Size(45, 45);
                    mini.BackgroundImageLayout = ImageLayout.Stretch;
                    mini.BackgroundImage = System.Drawing.Image.FromFile(file.Replace('\\', '/'));
                    mini.MyImagePath = file;
                    mini.BorderStyle = BorderStyle.FixedSingle;
                    mini.Visible = true;
                    mini.Click -= new EventHandler(miniBG1_Click);
                    mini.Click += new EventHandler(miniBG1_Click);

                    BG_Img_arraylist.Add(mini);
                    flowLayoutPanel_backgrond.Controls.Add(mini);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the Background step, a missing user folder is skipped silently through the
        /// `Exists` check.
        /// </summary>
        private void Populate_USER_BG()
        {
            try
            {
                string miniBG_folder = mainobj.App_startup_Path + @"\" + mainobj.User_BG_Folder;
                if (System.IO.Directory.Exists(miniBG_folder))
                {
                    string[] files = System.IO.Directory.GetFiles(miniBG_folder);
                    foreach (string file in files)
                    {
                        MiniBG mini = new MiniBG();
                        mini.Size = new System.Drawing.Size(45, 45);
                        mini.BackgroundImageLayout = ImageLayout.Stretch;
                        mini.BackgroundImage = System.Drawing.Image.FromFile(file.Replace('\\', '/'));
                        mini.MyImagePath = file;
                        mini.BorderStyle = BorderStyle.FixedSingle;
                        mini.Visible = true;
                        mini.Click -= new EventHandler(miniBG1_Click);
                        mini.Click += new EventHandler(miniBG1_Click);

                        BG_Img_arraylist.Add(mini);
                        flowLayoutPanel_backgrond.Controls.Add(mini);
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Shared by every thumbnail and by `miniBG1`; clicking `miniBG1` restores the side's saved
        /// fill from `TempSide_1` or `TempSide_2` instead of applying an image.
        /// </summary>
        private void miniBG1_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast throws if the handler is attached to anything other than a `MiniBG`;
                // the catch logs it and nothing changes on the card.
                MiniBG click_bg = (MiniBG)sender;
                // Settings are reset before the new fill is written, so no earlier pattern or
                // colour settings survive beneath the image.
                Reset_Backgroundsetting();
                System.Drawing.Image BG_img = click_bg.BackgroundImage;
                string click_bg_img_path = click_bg.MyImagePath;
                // These properties-panel controls are set before the card changes: the path box,
                // the image radio button, and layout index 1.
                card_txt_imgpath.Text = click_bg_img_path;
                Right_Side_Properties.RHS_MyCard_Style = click_bg_img_path;
                card_rb_image.Checked = true;
                card_cb_lmglayout.SelectedIndex = 1;
                pb.Selected_Control = Selected_Control;
                // Compares control references, so only the `miniBG1` control itself takes the
                // restore branch, even if another thumbnail shows the same file.
                if (click_bg != miniBG1)
                {
                    // The two side checks are separate ifs; whichever side is active receives the
                    // fill, and the properties panel is then shown for that same side.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        canvas.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                        // Mini_BG images are small patterns and are tiled, while Background and
                        // user images are stretched. For example, `...\Mini_BG\dots.png` gives
                        // Tile and `...\Background\sky.jpg` gives Stretch.
                        if (click_bg_img_path.Contains(@"\Mini_BG\"))
                        {
                            canvas.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        }
                        else
                        {
                            canvas.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        }
                        // The thumbnail's own `Image` object is handed to the side, and
                        // `STYLE_ADDRESS` records the path so the choice is known later by path
                        // rather than only by image.
                        canvas.MyCard_Image = BG_img;
                        canvas.STYLE_ADDRESS = @click_bg_img_path;
                        canvas.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                    }

                    // Mirrors the Side_1 branch for the back side, `side2`.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        side2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                        if (click_bg_img_path.Contains(@"\Mini_BG\"))
                        {
                            side2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        }
                        else
                        {
                            side2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        }
                        side2.MyCard_Image = BG_img;
                        side2.STYLE_ADDRESS = @click_bg_img_path;
                        side2.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(this, side2);
                    }
                }
                else
                {
                    // Restore branch: all six fill values come back from the saved side state,
                    // which covers whatever mode it held, colours or image.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // Copies mode, both colours, the style path, the image and its layout,
                        // then repaints `canvas`.
                        canvas.MODE_FILLPATTERN = TempSide_1.MODE_FILLPATTERN;
                        canvas.FILL_COLOR_1 = TempSide_1.FILL_COLOR_1;
                        canvas.FILL_COLOR_2 = TempSide_1.FILL_COLOR_2;
                        canvas.STYLE_ADDRESS = TempSide_1.STYLE_ADDRESS;
                        canvas.MyCard_Image = TempSide_1.MyCard_Image;
                        canvas.MyCard_Image_ImageLayout = TempSide_1.MyCard_Image_ImageLayout;
                        canvas.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                    }

                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        side2.MODE_FILLPATTERN = TempSide_2.MODE_FILLPATTERN;
                        side2.FILL_COLOR_1 = TempSide_2.FILL_COLOR_1;
                        side2.FILL_COLOR_2 = TempSide_2.FILL_COLOR_2;
                        side2.STYLE_ADDRESS = TempSide_2.STYLE_ADDRESS;
                        side2.MyCard_Image = TempSide_2.MyCard_Image;
                        side2.MyCard_Image_ImageLayout = TempSide_2.MyCard_Image_ImageLayout;
                        side2.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(this, side2);
                    }
                }
                // Focus returns to the strip, then the colour wheel is flagged and tab 1 of the
                // properties tab control is selected before `Change_card_bg_flag` runs, in that
                // order.
                flowLayoutPanel_backgrond.Focus();
                flowLayoutPanel_backgrond.Select();
                // Set to true after every background click, telling the colour wheel that the
                // current change did not come from a button click.
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                CardRHS_Properties_TabControl.SelectedIndex = 1;
                Change_card_bg_flag();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Maps a category name to its sample folder under StartupPath\Templates. For example, "V"
        /// gives `...\Templates\VisitorPass` and "User Defined" gives `...\Templates\All`.
        /// </summary>
        public string Get_Template_Sample_Folder_Path(string category_name)
        {
            string temp_path = "";
            try
            {

                switch (category_name)
                {
                    case "Miscellaneous":
                        temp_path = Application.StartupPath + @"\Templates\Miscellaneous";
                        break;

                    case "User Defined":
                        temp_path = Application.StartupPath + @"\Templates\All";
                        break;

                    case "V":
                        temp_path = Application.StartupPath + @"\Templates\VisitorPass";
                        break;

                    // Any name not listed, including an empty one, falls through to AllType, so
                    // every call gets a folder path.
                    default:
                        temp_path = Application.StartupPath + @"\Templates\AllType";
                        break;
                }
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
            // Returns an empty string only if building the path threw.
            return temp_path;
        }

        /// <summary>
        /// Clears the selection flag on every template button and repaints the panel so the
        /// highlights disappear together.
        /// </summary>
        public void Unselect_All_In_Template_Button()
        {
            // The loop casts every child control, so any control in `flowLayoutPanel_Themes` that
            // is not a `Template_button` throws here, and this method has no catch.
            foreach (Project_ID_Card_Part1.Template_button TB in flowLayoutPanel_Themes.Controls)
            {
                TB.MySelect = false;
            }
            flowLayoutPanel_Themes.Refresh();
        }
        
        /// <summary>
        /// Decides whether a template change may go ahead. The answer is left in
        /// `load_template_on_canvas`: it stays true to proceed, and Cancel or a failed save resets
        /// it to false before returning.
        /// </summary>
        public void Template_Change_Call_Step_1_Initialize_Controls()
        {
            try
            {
                Unselect_All_In_Template_Button();

                // The flag is raised before any prompt, so every early return below has to lower
                // it again.
                load_template_on_canvas = true;//to prevent call template change evnt for all click
                
                Create_Control_Menu_List();
                // `undo_count_for_template_box` is the undo count at the last template load, so a
                // different count means the card has been edited since then.
                int current_undo_count = mainobj.Get_Undo_Count();

                Set_Actual_Size_Zoom_index_to_100();
                // Prompts when the card was edited, has a save-as name other than "Empty", or is
                // filling user profiles. Otherwise it continues without asking.
                if (undo_count_for_template_box != current_undo_count || SaveAS_Filename != "Empty" || MyFillUserProfileClass.FillUserProfileEnable == true)//save if only if any change made on canvas
                {
                    Only_Disgn_Change_Not_Text = false;
                    // The Choose_Template dialog returns Yes to start a fresh card, No to keep the
                    // text and change only the design, or Cancel, and its checkbox asks for a save
                    // first.
                    Project_ID_Card_Part1.Forms.CustomMsg.Choose_Template ch = new Forms.CustomMsg.Choose_Template();
                    DialogResult result = ch.ShowDialog();
                    bool check_result = ch.checkBox_save.Checked;

                    // The right-side properties refresh runs after the dialog closes, whatever the
                    // result.
                    REFRESH_RHS_Properties();
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Only_Disgn_Change_Not_Text = false;
                        MyFillUserProfileClass.FillUserProfileEnable = false;
                        // A save is tried only when the checkbox is ticked; if `Save_DesignLog`
                        // reports failure, the change is abandoned and the current card stays
                        // unchanged.
                        if (check_result)
                        {
                            bool save_ok = Save_DesignLog(false); 
                            if (save_ok == false)
                            {
                                load_template_on_canvas = false;
                                return;
                            }
                            // Both Yes paths reset the save-as name to "Empty" and refresh the
                            // title, so the next template starts untitled.
                            SaveAS_Filename = "Empty";
                            Software_title_name();
                        }
                        else
                        {
                            SaveAS_Filename = "Empty";
                            Software_title_name();
                        }
                        // The undo history is cleared and the edit snapshot goes to 0, so the
                        // template about to load counts as unchanged.
                        UndoRedo_CLEAR();
                        undo_count_for_template_box = 0;
                        // Text boxes hold card data only in the single live, group live and Excel
                        // modes, so only those modes clear them on a fresh start.
                        if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode ||
                            mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                            mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                        {
                            clear_textbox_values();
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        // No keeps the card text: `Only_Disgn_Change_Not_Text` true makes step 2
                        // move text labels and picture boxes onto the new template.
                        MyFillUserProfileClass.FillUserProfileEnable = false;
                        UndoRedo_CLEAR();
                        undo_count_for_template_box = 0;
                        Only_Disgn_Change_Not_Text = true;
                    }
                    else if (result == DialogResult.Cancel)
                    {
                        // Cancel lowers the flag so that `TB_Click` stops before selecting or
                        // loading anything.
                        load_template_on_canvas = false;
                        return;
                    }
                }
                else
                {
                    // With no edits to protect, the data-mode text boxes are still cleared, unless
                    // an earlier No asked to keep the text.
                    if (!Only_Disgn_Change_Not_Text &&
                        (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode ||
                         mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                         mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode))
                    {
                        clear_textbox_values();
                    }
                }

                // Runs on every path that did not return early, including an unrecognised dialog
                // result.
                Disable_Standard_buttn_During_For_Card();
                
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }

        }
        /// <summary>
        /// 1. Assign Template_Path
        /// 2. Remove Old Canvas   
        /// 3. Apply Template Path To Design Panel
        /// 4. Do The Initializing Things
        /// </summary>
        public void Template_Change_Call_Step_2_Assign_Card(string template_path, object sender, EventArgs e)
        {
            try
            {
                // The design panel is hidden while the canvases are rebuilt.
                panel_card_design.Visible = false;
                // A full change records the new template path; a design-only change empties
                // `Sel_Template_Path` just below.
                if (Only_Disgn_Change_Not_Text == false)
                {
                    Sel_Template_Path = template_path;
                }
                
                if (Only_Disgn_Change_Not_Text)
                {
                    //text and dynamic picbox will loss after remove canvases(dispose) so keep it in temp panel variable and add dynamic box after remove old canvas and added new canvas
                    Sel_Template_Path = "";
                    // Both holding panels take the front canvas size, and this happens only when a
                    // front canvas exists.
                    Temp_front = new Mypanel();
                    Temp_back = new Mypanel();

                    if (canvas != null)
                    {
                        Temp_front.Size = canvas.Size;
                        Temp_back.Size = canvas.Size;
                    }
                    // `icount` counts loop passes and caps them at the starting control count, so
                    // each original control is visited once even though `i` moves backwards.
                    int icount = 0;
                    int Control_count = 0;
                    if (canvas != null)
                    {
                        Control_count = canvas.Controls.Count;
                        // Adding a control to another panel removes it from `canvas.Controls`,
                        // which shifts the next control into slot `i`; the `i--` makes the same
                        // index be read again. For example, with [Label, OrientedTextLabel,
                        // T_PicBox]: pass 1 skips the Label; pass 2 moves the label and the
                        // picture box slides into slot 1; pass 3 moves it and `icount` reaches 3.
                        for (int i = 0; i < Control_count; i++)
                        {
                            if (icount >= Control_count)
                                break;

                            Control Control = canvas.Controls[i];
                            // `GetType` comparisons match exact types only, so subclasses of
                            // `OrientedTextLabel` or `T_PicBox` stay on the canvas and are
                            // disposed with it.
                            if (Control.GetType() != typeof(Label) &&
                                (Control.GetType() == typeof(OrientedTextLabel) || Control.GetType() == typeof(T_PicBox)))
                            {
                                if (Control.GetType() == typeof(OrientedTextLabel))
                                {
                                    Temp_front.Controls.Add(Control);
                                    i--;
                                }
                                else if (Control.GetType() == typeof(T_PicBox))
                                {
                                    Temp_front.Controls.Add(Control);
                                    i--;
                                }
                            }
                            icount++;
                        }
                    }

                    // Same move for the back side into `Temp_back`, with `icount` reset for the
                    // new count.
                    if (side2 != null)
                    {
                        Control_count = side2.Controls.Count;
                        icount = 0;
                        for (int i = 0; i < Control_count; i++)
                        {
                            if (icount >= Control_count)
                                break;

                            Control Control = side2.Controls[i];
                            if (Control.GetType() != typeof(Label) &&
                                (Control.GetType() == typeof(OrientedTextLabel) || Control.GetType() == typeof(T_PicBox)))
                            {
                                if (Control.GetType() == typeof(OrientedTextLabel))
                                {
                                    Temp_back.Controls.Add(Control);
                                    i--;
                                }
                                else if (Control.GetType() == typeof(T_PicBox))
                                {
                                    Temp_back.Controls.Add(Control);
                                    i--;
                                }
                            }
                            icount++;
                        }
                    }
                    Refresh_all_dynamic_ctrl();
                }
                // The old sides are detached from the design panel and disposed. Controls already
                // moved to the holding panels are no longer children of these sides, so they
                // survive the disposal.
                if (mainobj.Card_For_Design_Of_Not == true)
                {
                    this.panel_card_design.Controls.Remove(mainobj.canvas);
                    this.panel_card_design.Controls.Remove(mainobj.side2);
                    this.panel_card_design.Controls.Clear();
                    if (canvas != null)
                    {
                        canvas.Dispose();
                        canvas = null;
                    }

                    if (side2 != null)
                    {
                        side2.Dispose();
                        side2 = null;
                    }
                }
                // Only a successful load shows the front side, with `loading_card` true around
                // that call.
                if (File_Extractor_FORM(template_path, false, false) == true)
                {
                    loading_card = true;
                    toolStripButton_Front_Side_Click(sender, e);
                    loading_card = false;
                }
                // The mainobj flag is lowered as soon as loading is done, whether or not the file
                // loaded.
                mainobj.load_template_on_canvas = false;
                // Group live and Excel modes select the first row of the list and rebind both
                // sample sides to the spreadsheet columns.
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode ||
                       mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    Select_Row_IN_Exl_Mode_Rite_List(0);
                    Update_Excel_Column_Binding_On_Panel(MySample_Side_1);
                    Update_Excel_Column_Binding_On_Panel(MySample_Side_2);
                }

                // Single live and wizard modes rebuild the card data list from the new card
                // instead.
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                {
                    mainobj.Fill_Card_Data_List();
                }

                // Repaints and refreshes the card, clears the undo history, then records the
                // loaded state as the card's first save stage, so the load itself cannot be
                // undone.
                Repaint_card_canvas();
                Refresh_Card_Design_Canvas();
                UndoRedo_CLEAR();
                Save_Card_First_Stage();
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
        }
        /// <summary>
        /// 1. Call Template Change STEP 1
        ///     Indicate User to Save or Not Template is Proceed
        /// 2. Select The Button 
        /// 3. If yes Call Template Change STEP 2
        /// </summary>
        public void TB_Click(object sender, EventArgs e)
        {
            // Step 1 may prompt the user; its answer comes back only through
            // `load_template_on_canvas`.
            Template_Change_Call_Step_1_Initialize_Controls();
            // On Cancel or a failed save, it leaves before any selection change or resize.
            if (load_template_on_canvas == false)
            {
                return;
            }
            try
            {
                Unselect_All_In_Template_Button();

                // The sender is the only button marked after the unselect, so the loop below
                // always finds this button.
                Project_ID_Card_Part1.Template_button TB = (Project_ID_Card_Part1.Template_button)sender;
                TB.MySelect = true;
                flowLayoutPanel_Themes.Refresh();

                foreach (Project_ID_Card_Part1.Template_button _TB in flowLayoutPanel_Themes.Controls)
                {
                    if (_TB.MySelect)
                    {
                        // A button with an empty `FILE_PATH` loads nothing, yet fit-to-window and
                        // the menu rebuild below still run.
                        if (_TB.FILE_PATH.Length > 0)
                        {
                            mainobj.Template_Change_Call_Step_2_Assign_Card(_TB.FILE_PATH, sender, e);
                            break;
                        }
                    }
                }

                mainobj.CALL_Card_FiT_To_Window();
                mainobj.Create_Control_Menu_List();
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
            // The flag is lowered again here so that a failure inside the try does not leave it
            // raised, then the layout is refreshed through the panel's size handler.
            load_template_on_canvas = false;
            panel13_SizeChanged(sender, e);
            
        }

        private void tab_textediting_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stores the current time in `startTime`, the shared start mark read by
        /// `Calculate_Time_Taken`.
        /// </summary>
        public void Assign_Start_Time()
        {
            try
            {
                startTime = System.DateTime.Now;
            }
            catch
            { }
        }

        /// <summary>
        /// Measures the time since the last `Assign_Start_Time` call and writes it to the console,
        /// tagged with the caller's name.
        /// </summary>
        public string Calculate_Time_Taken(string call_from)
        {
            string str = "";
            try
            {
                System.DateTime stopTime = System.DateTime.Now;
                // A later `Assign_Start_Time` call from elsewhere moves the start mark, so
                // overlapping timings measure from the newest start.
                System.TimeSpan elapsedTime = stopTime - startTime;
                // Only the Hours through Milliseconds components are printed, so whole days are
                // dropped. For example, 1.5 s prints "0 H : 0 M : 1 S : 500 ms".
                str = string.Format("Time Taken :: {0} H : {1} M : {2} S : {3} ms  --   FROM - {4}", elapsedTime.Hours, elapsedTime.Minutes,
                                        elapsedTime.Seconds, elapsedTime.Milliseconds,call_from);
                Console.WriteLine(str);
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
            return str;
        }

        /// <summary>
        /// Fills the template button lists from a cached binary database and returns true only when
        /// the file existed, named only existing templates and held at least one entry.
        /// </summary>
        public bool Read_temp_db(string sample_bg)
        {
            bool ok = false;
            try
            {
                Assign_Start_Time();
                string fileName = "";
                // An empty label picks the main database, the user-defined label picks the user
                // database, and every other label, including "V", picks the visitor database.
                if (sample_bg == "")
                {
                    fileName = System.Windows.Forms.Application.StartupPath + @"\" + Main_Template_Db_File;
                }
                else if (sample_bg == User_Defined_Template_Label)
                {
                    fileName = System.Windows.Forms.Application.StartupPath + @"\" + User_Template_Db_File;
                }
                else
                {
                    fileName = System.Windows.Forms.Application.StartupPath + @"\" + Visitor_Template_Db_File;
                }

                if (System.IO.File.Exists(fileName))
                {
                    System.IO.FileStream Thumb_DB;
                    // The read-only share lets other readers open the file, but the stream must be
                    // closed before the file can be deleted.
                    Thumb_DB = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);

                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bin = new
                           System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // The binder decides which types the stored data is read back into.
                        bin.Binder = new CustumControl.Class.BindChanger();
                        List<Save_Template_DB> front_side_obj = (List<Save_Template_DB>)bin.Deserialize(Thumb_DB);
                        // Every file is checked before any thumbnail is made, so a cache that names
                        // a removed file adds none of its thumbnails ahead of the rebuild.
                        if (front_side_obj.Exists(t => !System.IO.File.Exists(t.MyStruct.template_file_path)))
                        {
                            // The stream is closed before deletion because Windows refuses to
                            // delete a file that is still open. Returning from inside the try
                            // still runs the finally, and closing twice has no further effect.
                            Message_Box_Log("templates not exist or path not correct delete db file");
                            Thumb_DB.Close();
                            Delete_File(fileName);
                            ok = false;
                            return ok;
                        }
                        foreach (Save_Template_DB str in front_side_obj)
                        {
                            MethodInvoker del = null;

                            Save_Template_DB.Template_Struct tempobj = str.MyStruct;

                            Project_ID_Card_Part1.Template_button TB =
                                new Project_ID_Card_Part1.Template_button();
                            
                            // Buttons are square: card size for normal templates and slip size for
                            // visitor ("V") templates.
                            TB.Size = new System.Drawing.Size(mainobj.template_Card_size, mainobj.template_Card_size);
                            // Size, list and panel placement key on the literal "V", while the
                            // file choice above sends every other label to the visitor database.
                            if (sample_bg == "V")
                            {
                                TB.Size = new System.Drawing.Size(mainobj.template_Slip_size, mainobj.template_Slip_size);
                            }
                            // `FILE_PATH` holds the absolute form of the stored path, and
                            // `TB_Click` later loads from it.
                            TB.FILE_PATH = System.IO.Path.GetFullPath(tempobj.template_file_path);
                            TB.VERTICAL = tempobj.VERTICAL;
                            TB.Front_Image = tempobj.front_image;
                            TB.Back_Image = tempobj.back_image;

                            TB.MyCard_Preset = tempobj.MyCard_Preset;
                            TB.MyCard_Category = tempobj.MyCard_Category;
                            TB.MyCard_Category_SubType = tempobj.MyCard_Category_SubType;

                            TB.MyCard_Height = tempobj.MyCard_Height;
                            TB.MyCard_Width = tempobj.MyCard_Width;

                            // Every button is wired to `TB_Click`, which runs the two-step
                            // template change.
                            TB.Click += new EventHandler(TB_Click);
                            // Each button goes into the list for its category, and user-defined
                            // ones are tracked apart so they can be removed or rebuilt later.
                            if (sample_bg == User_Defined_Template_Label)
                            {
                                Template_arraylist_U_DEF.Add(TB);
                            }
                            else if (sample_bg == "V")
                            {
                                Template_arraylist_VSTR.Add(TB);
                            }
                            else
                            {
                                Template_arraylist.Add(TB);
                            }
                            // Visitor buttons are only listed, while every other button is added
                            // to the themes panel.
                            if (sample_bg != "V")
                            {
                                if (del == null)
                                {
                                    // `TB` is declared inside the loop, so each delegate adds its
                                    // own button. `del` is also declared inside the loop, so it is
                                    // null and rebuilt on every pass.
                                    del = delegate()
                                    {
                                        flowLayoutPanel_Themes.Controls.Add(TB);
                                    };
                                }
                                // `Invoke` runs the add on the form's UI thread and waits for it,
                                // so the panel is changed only on that thread even when this
                                // method runs on a worker.
                                this.Invoke(del);
                            }

                        }
                        // A database with zero entries is deleted and reported as false, the same
                        // as a missing one.
                        if (front_side_obj.Count == 0)
                        {
                            Thumb_DB.Close();
                            Delete_File(fileName);
                            ok = false;
                        }
                        else
                        {
                            ok = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }
                    finally
                    {
                        Thumb_DB.Close();
                    }
                }
                // Logs the elapsed time only when no exception escaped the steps above.
                Calculate_Time_Taken("Read_temp_db");

            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
            return ok;
        }

        /// <summary>
        /// Wait-window worker that rebuilds the user-defined templates from scratch: it deletes the
        /// cached database, empties the list, then repopulates.
        /// </summary>
        private void popolate_UD_template_design_DB(object sender, WaitWindowEventArgs e)
        {
            try
            {
                string fileName = "";
                fileName = System.Windows.Forms.Application.StartupPath + @"\" + User_Template_Db_File;
                try
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        // A failed delete is swallowed, so the repopulation still runs.
                        mainobj.Delete_File(fileName);
                    }
                }
                catch
                {

                }
                // The list is emptied before `Sample_Populate` so that no button appears twice
                // after the rebuild.
                Template_arraylist_U_DEF.Clear();
                Sample_Populate(User_Defined_Template_Label, false);                
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
        }

        /// <summary>
        /// Runs the user-defined rebuild behind a wait window with no cancel button, and sets
        /// `Loop_Cancel` when the window reports "Abort".
        /// </summary>
        public void Create_User_Def_Template_DB_Again()
        {
            // `Loop_Cancel` is reset first so that an earlier abort does not carry over into this
            // run.
            Loop_Cancel = false;
            object bg_result = WaitWindow.Show_with_no_cancel_btn(new EventHandler<WaitWindowEventArgs>(popolate_UD_template_design_DB), "Loading " + User_Defined_Template_Label + " Templates", false, true);
            if (bg_result.ToString() == "Abort")
            {
                Loop_Cancel = true;
            }
            
        }

        /// <summary>
        /// Removes one template from the user-defined button list and from its database, comparing
        /// paths without regard to case.
        /// </summary>
        public void Remove_from_User_Def_Thumb_db_n_list(string ud_file_path)
        {
            try
            {
                #region List

                string file_path = "";
                // Both sides are lowercased for comparison. The list compares against `FILE_PATH`,
                // which is absolute, while the database compares against the stored
                // `template_file_path`.
                ud_file_path = ud_file_path.ToLower();

                try
                {
                    foreach (Project_ID_Card_Part1.Template_button TB in Template_arraylist_U_DEF)
                    {
                        file_path = TB.FILE_PATH;
                        file_path = file_path.ToLower();
                        if (ud_file_path == file_path)
                        {
                            // The `break` right after `Remove` is required, because changing a
                            // list while a foreach walks it makes the next step throw. Only the
                            // first match is removed.
                            Template_arraylist_U_DEF.Remove(TB);
                            break;
                        }
                    }
                }
                catch
                { }
                #endregion
                #region Serialize

                string userdt = System.Windows.Forms.Application.StartupPath + @"\" + User_Template_Db_File;


                // When the list is now empty the database file is deleted, so the `Exists` check
                // below skips the rewrite.
                if (Template_arraylist_U_DEF.Count == 0 && System.IO.File.Exists(userdt))
                {
                    Delete_File(userdt);
                }

                if (System.IO.File.Exists(userdt))
                {
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bin = new
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    bin.Binder = new CustumControl.Class.BindChanger();
                    // The read stream is closed before the same file is opened again for writing.
                    System.IO.FileStream fs_read = new System.IO.FileStream(userdt, System.IO.FileMode.Open);

                    List<Save_Template_DB> userdt_get = (List<Save_Template_DB>)bin.Deserialize(fs_read);
                    fs_read.Close();

                    try
                    {
                        foreach (Save_Template_DB str in userdt_get)
                        {
                            file_path = str.MyStruct.template_file_path;
                            file_path = file_path.ToLower();
                            if (ud_file_path == file_path)
                            {
                                // As above, only the first matching entry is dropped, and the loop
                                // ends before the list is walked again.
                                userdt_get.Remove(str);
                                break;
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        mainobj.Message_Box_Log(x.Message);
                    }
                    // The reduced list is written back to the same file through the `template_FS`
                    // field.
                    template_FS = new System.IO.FileStream(userdt, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
                    bin.Serialize(template_FS, userdt_get);
                    template_FS.Close();
                }
                #endregion
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
        }
        /// <summary>
        /// Whatever paths are passed in, the whole user-defined database and its buttons are
        /// rebuilt through the wait window.
        /// </summary>
        public void Append_User_Def_Thumb_DB(string file_path, string old_file_path)
        {
            try
            {
                mainobj.Create_User_Def_Template_DB_Again();
            }
            catch (Exception x)
            {
                mainobj.Message_Box_Log(x.Message);
            }
        }
    }
}
