/*
 * Loads the template chosen in the template list into two sample card panels, lays them out for
 * preview, and imports the sheets of an Excel file. Load_My_Sample swaps in the sides produced by
 * OpenLog, wires their handlers, syncs the show-label checkboxes and calls New_Card_Preview.
 * New_Card_Preview picks a horizontal or vertical layout, fits both sides to the preview panels,
 * highlights the matching background thumbnail, resizes the sides and carries over the previous
 * backgrounds before re-parenting the sides into the visible panels. The Excel import first tries
 * the Office-based reader in Obj and falls back to the DLL reader that fills Excel_Data. Both
 * readers run under WaitWindow and report through the shared Result field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    public partial class Excel_Mode : System.Windows.Forms.Form
    {

        // Variable declearation is down in the main class

        #region Load_Fup_Fields_Back_Side
        void Load_Fup_Fields_Back_Side()
        {
            // Walks the back sample panel's controls and copies the visibility of each
            // OrientedTextLabel with one of ten fixed IDs into its show-label checkbox. Any
            // failure is logged, not rethrown.
            try
            {
                if (MySample_Side_2 != null)
                {
                    foreach (Control ctrl in MySample_Side_2.Controls)
                    {
                        // The test is an exact type comparison, so classes derived from
                        // OrientedTextLabel are not matched.
                        if (ctrl.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel ctrltxt = (OrientedTextLabel)ctrl;
                            // Labels with a null, empty or whitespace-only ID are skipped.
                            if (ctrltxt.MyControl_IDname != null && ctrltxt.MyControl_IDname.Trim().Length > 0)
                            {
                                // Each ID is compared with a separate exact-string test. If two
                                // labels share an ID, the one later in the control order sets the
                                // checkbox last and wins.
                                if (ctrltxt.MyControl_IDname == "Fup_Name")
                                {
                                    ex_chb_showlable_name.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_Title")
                                {
                                    ex_chb_showlable_position.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_Company")
                                {
                                    ex_chb_showlable_company.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_CompanySlogan")
                                {
                                    ex_chb_showlable_slogan.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_Address")
                                {
                                    ex_chb_showlable_address.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_PhoneNO")
                                {
                                    ex_chb_showlable_phone.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_FaxNo")
                                {
                                    ex_chb_showlable_Fax_no.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_EmailID")
                                {
                                    ex_chb_showlable_emailid.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_Website")
                                {
                                    ex_chb_showlable_website.Checked = ctrltxt.MyControl_visible;
                                }
                                if (ctrltxt.MyControl_IDname == "Fup_UniqueNo")
                                {
                                    ex_chb_showlable_uniqueno.Checked = ctrltxt.MyControl_visible;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Load_My_Sample
        /// <summary>
        /// LOAD_MY_SAMPLE
        /// </summary>
        void Load_My_Sample()
        {
            // Handles the first selected template button that has a non-empty path. It extracts
            // the template, keeps the old sides for background carry-over, installs the new sides
            // and syncs the checkboxes, then builds the preview.
            try
            {
                // The loop casts every child of the template panel to Template_button. Any other
                // control type raises an exception, which ends in the outer catch.
                foreach (Template_button ctrl in f_Layout_Pnl_TEMPLATE.Controls)
                {
                    // Both branches below end with break, so at most one selected button is
                    // processed per call.
                    if (ctrl.MySelect == true && ctrl.FILE_PATH.Length > 0)
                    {
                        textBox_temp_name.Text = ctrl.FILE_PATH;
                        Current_Preview_Template_path = ctrl.FILE_PATH;

                        // The main form gets the same path, so the selection is visible outside
                        // this form.
                        Form1.mainobj.Sel_Template_Path = Current_Preview_Template_path;

                        // Only when extraction succeeds does OpenLog.Side_1 and Side_2 hold the
                        // new sides used below. On failure the form's DialogResult is set to
                        // Cancel instead.
                        if (OpenLog.File_Extractor(ctrl.FILE_PATH, false, true))
                        {
                            ctrl.bordercol = Color.Blue;
                            PB.HideHandles();
                            PB.Selected_Control = null;

                            // The outgoing sides are kept here so New_Card_Preview can copy their
                            // fill settings onto the new sides. The fields are nulled first, so a
                            // side that did not exist before leaves nothing to copy.
                            frnt_bk_img_pnl = null;
                            back_bk_img_pnl = null;

                            if (MySample_Side_1 != null)
                            {
                                frnt_bk_img_pnl = MySample_Side_1;
                            }
                            if (MySample_Side_2 != null)
                            {
                                back_bk_img_pnl = MySample_Side_2;
                            }

                            MySample_Side_1 = null;
                            MySample_Side_2 = null;

                            MySample_Side_1 = OpenLog.Side_1;

                            MySample_Side_2 = OpenLog.Side_2;

                            // A one-sided template still gets a back panel, but it is emptied,
                            // reset to a plain default look and disabled, so it carries no
                            // content.
                            if (OpenLog.MyCard_Require_no_of_Sides == 1)
                            {

                                MySample_Side_2.Controls.Clear();
                                MySample_Side_2.MyCard_Border = false;
                                MySample_Side_2.BORDER_COLOR = Color.Black;
                                MySample_Side_2.WATERMARK = false;
                                MySample_Side_2.WATERMARK_ORIENTATION = WATERMARK_ALLINGMENT.Page_Center;
                                MySample_Side_2.WATER_MARK_TEXT = Form1.mainobj.Water_Mark_default_Text;
                                MySample_Side_2.WATER_MARK_COLOR = Color.Black;
                                MySample_Side_2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                                MySample_Side_2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                                MySample_Side_2.Enabled = false;
                            }
                            else
                            {
                                // For two-sided templates the back panel is re-enabled in case an
                                // earlier one-sided load disabled it.
                                if (MySample_Side_2.Enabled == false)
                                {
                                    MySample_Side_2.Enabled = true;
                                }
                            }

                            // TempSide_1 and TempSide_2 receive the fill mode, colours, style
                            // path, image and image layout of the freshly loaded sides.
                            if (TempSide_1 != null && OpenLog.Side_1 != null)
                            {
                                TempSide_1.MODE_FILLPATTERN = OpenLog.Side_1.MODE_FILLPATTERN;
                                TempSide_1.FILL_COLOR_1 = OpenLog.Side_1.FILL_COLOR_1;
                                TempSide_1.FILL_COLOR_2 = OpenLog.Side_1.FILL_COLOR_2;
                                TempSide_1.STYLE_ADDRESS = OpenLog.Side_1.STYLE_ADDRESS;
                                TempSide_1.MyCard_Image = OpenLog.Side_1.MyCard_Image;
                                TempSide_1.MyCard_Image_ImageLayout = OpenLog.Side_1.MyCard_Image_ImageLayout;
                            }

                            if (TempSide_2 != null && OpenLog.Side_2 != null)
                            {
                                TempSide_2.MODE_FILLPATTERN = OpenLog.Side_2.MODE_FILLPATTERN;
                                TempSide_2.FILL_COLOR_1 = OpenLog.Side_2.FILL_COLOR_1;
                                TempSide_2.FILL_COLOR_2 = OpenLog.Side_2.FILL_COLOR_2;
                                TempSide_2.STYLE_ADDRESS = OpenLog.Side_2.STYLE_ADDRESS;
                                TempSide_2.MyCard_Image = OpenLog.Side_2.MyCard_Image;
                                TempSide_2.MyCard_Image_ImageLayout = OpenLog.Side_2.MyCard_Image_ImageLayout;
                            }
                            break;
                        }
                        else
                        {
                            // Setting DialogResult on a form shown modally closes that form.
                            DialogResult = DialogResult.Cancel;
                            break;
                        }
                    }
                }

                // If either side is missing (no selected button, or extraction failed), the method
                // stops here and no preview is built.
                if (MySample_Side_1 != null && MySample_Side_2 != null)
                {
                    // Each handler is removed before it is added, so repeated loads never attach
                    // it twice. Removing a handler that was never attached has no effect. Both
                    // sides share the same click and mouse-move handlers.
                    MySample_Side_1.Click -= new EventHandler(MySample_Side_1_Click);
                    MySample_Side_2.Click -= new EventHandler(MySample_Side_1_Click);

                    MySample_Side_1.Click += new EventHandler(MySample_Side_1_Click);
                    MySample_Side_2.Click += new EventHandler(MySample_Side_1_Click);

                    MySample_Side_1.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);
                    MySample_Side_2.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);

                    MySample_Side_1.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
                    MySample_Side_2.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
                }
                else
                {
                    return;
                }
                MyFunctions.ADD_HANDLER(PB, MySample_Side_1);
                MyFunctions.ADD_HANDLER(PB, MySample_Side_2);

                if (MySample_Side_1 != null)
                {
                    MySample_Side_1.ContextMenuStrip = contextMenuStrip1;
                }
                if (MySample_Side_2 != null)
                {
                    MySample_Side_2.ContextMenuStrip = contextMenuStrip1;
                }

                // The front fields are synced first and then the back fields. Where both sides
                // have a label with the same ID, the back side's visibility decides the checkbox.
                Load_Fup_Fields();

                Load_Fup_Fields_Back_Side();

                // User profile details are filled only when that feature is enabled.
                if (MyFillUserProfileClass.FillUserProfileEnable == true)
                {
                    Fill_User_Details();
                }

                // load_flag is cleared before the checkbox toggles below.
                load_flag = false;

                // CheckedChanged fires only when the value changes. Setting a checked box to false
                // and then back to true makes its handler run twice, so each already-checked
                // option is re-applied to the newly loaded sides. Assigning true again would raise
                // nothing.
                if (ex_chb_showlable_name.Checked == true)
                {
                    ex_chb_showlable_name.Checked = false;
                    ex_chb_showlable_name.Checked = true;
                }
                if (ex_chb_showlable_position.Checked == true)
                {
                    ex_chb_showlable_position.Checked = false;
                    ex_chb_showlable_position.Checked = true;
                }
                if (ex_chb_showlable_company.Checked == true)
                {
                    ex_chb_showlable_company.Checked = false;
                    ex_chb_showlable_company.Checked = true;
                }
                if (ex_chb_showlable_slogan.Checked == true)
                {
                    ex_chb_showlable_slogan.Checked = false;
                    ex_chb_showlable_slogan.Checked = true;
                }
                if (ex_chb_showlable_address.Checked == true)
                {
                    ex_chb_showlable_address.Checked = false;
                    ex_chb_showlable_address.Checked = true;
                }
                if (ex_chb_showlable_phone.Checked == true)
                {
                    ex_chb_showlable_phone.Checked = false;
                    ex_chb_showlable_phone.Checked = true;
                }
                if (ex_chb_showlable_Fax_no.Checked == true)
                {
                    ex_chb_showlable_Fax_no.Checked = false;
                    ex_chb_showlable_Fax_no.Checked = true;
                }
                if (ex_chb_showlable_emailid.Checked == true)
                {
                    ex_chb_showlable_emailid.Checked = false;
                    ex_chb_showlable_emailid.Checked = true;
                }
                if (ex_chb_showlable_website.Checked == true)
                {
                    ex_chb_showlable_website.Checked = false;
                    ex_chb_showlable_website.Checked = true;
                }
                if (ex_chb_showlable_uniqueno.Checked == true)
                {
                    ex_chb_showlable_uniqueno.Checked = false;
                    ex_chb_showlable_uniqueno.Checked = true;
                }

                // A failure while building the preview is logged here, after the template itself
                // has been loaded.
                try
                {
                    New_Card_Preview();
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Draw_preview_using_two_panel
        /// <summary>
        /// Chooses the layout from the card size rounded to three decimals. Width greater than or
        /// equal to height gives the stacked horizontal layout, and anything else gives
        /// side-by-side vertical. For example 85.6 x 54 is horizontal, 54 x 85.6 is vertical, and a
        /// square card is horizontal. The first panel of the chosen layout then serves as the
        /// fitting area for both sides.
        /// </summary>
        public void Draw_preview_using_two_panel()
        {
            float wid = (float)Math.Round(numericUpDown_width.Value, 3);
            float hei = (float)Math.Round(numericUpDown_height.Value, 3);

            if (wid >= hei)
            {
                Show_Horz_preview();
                method_for_draw_preview_layout(panel_horz_1);
            }
            else
            {
                show_vert_preview();
                method_for_draw_preview_layout(panel_vert_1);
            }
        }

        /// <summary>
        /// Computes New_width and New_height to fit the card into the panel minus 10 px each way
        /// while keeping its aspect ratio. It then centres the card inside a 2 px margin and gives
        /// both sides the same location, because each side sits in its own panel of equal size.
        /// </summary>
        public void method_for_draw_preview_layout(Panel use_panel_4_preview)
        {
            float wid = 0;
            float hei = 0;

            New_width = 0;
            New_height = 0;

            int prev_wid = use_panel_4_preview.Width;
            int hei_wid = use_panel_4_preview.Height;

            prev_wid = prev_wid - 10;
            hei_wid = hei_wid - 10;

            // Both dimensions are scaled by the same factor. That factor cancels in ratio *
            // InnerWidth, so up to float rounding the fitted size depends only on the card's
            // aspect ratio and the panel size.
            wid = (float)((double)numericUpDown_width.Value * 3.7795276641845703);
            hei = (float)((double)numericUpDown_height.Value * 3.7795276641845703);

            int MARGIN = 2;
            Size size = use_panel_4_preview.Size;
            // The panel size is replaced by the panel size minus 10 px in each direction, which is
            // the area the card must fit into.
            size = new Size(prev_wid, hei_wid);
            {
                try
                {
                    float InnerWidth = wid;
                    float innerHeight = hei;

                    // The smaller of the two scale ratios is used so that neither dimension
                    // overflows. Example: a 410x260 panel gives 400x250, and a card of 85.6 x 54
                    // gives ratioX 4.673 and ratioY 4.630. The ratio 4.630 yields a 396x250 card.
                    // Floating division by a zero dimension gives infinity rather than throwing,
                    // so the catch does not fire for it.
                    double ratioX = (double)size.Width / InnerWidth;
                    double ratioY = (double)size.Height / innerHeight;
                    double ratio = Math.Min(ratioX, ratioY);
                    New_width = (int)(InnerWidth * ratio);
                    New_height = (int)(innerHeight * ratio);
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
            }

            // Continuing the example, x = (410 - 396 - 4) / 2 = 5 and y = (260 - 250 - 4) / 2 = 3.
            // With the margin added, the card lands at (7, 5).
            int xe = (use_panel_4_preview.Width - New_width - (2 * MARGIN)) / 2;
            if (xe < 0)
            {
                xe = (use_panel_4_preview.Width - New_width) / 2;
            }

            int ys = (use_panel_4_preview.Height - New_height - (2 * MARGIN)) / 2;
            if (ys < 0)
            {
                ys = (use_panel_4_preview.Height - New_height) / 2;
            }

            card_1_location = new Point(xe + MARGIN, ys + MARGIN);
            card_2_location = new Point(xe + MARGIN, ys + MARGIN);

            // Both sample sides must be non-null here. No check is made in this method.
            MySample_Side_1.Location = card_1_location;
            MySample_Side_2.Location = card_2_location;
        }
        #endregion

        #region Select_Back_Mini_BG_On_Side_Selection
        /// <summary>
        /// Highlights the background thumbnail that matches the active side's style path. An
        /// Active_SampleCard of 1 means the front side, and any other value means the back. All
        /// thumbnail borders are cleared first, so at most one stays highlighted.
        /// </summary>
        public void Select_Back_Mini_BG_On_Side_Selection()
        {
            try
            {
                string path = "";
                string path2 = "";
                if (Active_SampleCard == 1)
                {
                    path = MySample_Side_1.STYLE_ADDRESS;
                }
                else
                {
                    path = MySample_Side_2.STYLE_ADDRESS;
                }
                path2 = System.IO.Path.GetFileName(path);

                {
                    foreach (MiniBG ctrl in flowLayoutPanel_BKGND.Controls)
                    {
                        ctrl._MYIMAGEBorder = false;
                    }

                    // When the path is blank or the file no longer exists, the first thumbnail is
                    // highlighted instead. If the thumbnail panel is empty, indexing its first
                    // control throws and the catch below logs it.
                    if (path != null && path != "" && File.Exists(path))
                    {
                        int i = 0;
                        // i counts thumbnails before the match. If no thumbnail matches, i ends
                        // equal to the control count and nothing is highlighted.
                        foreach (MiniBG ctrl in flowLayoutPanel_BKGND.Controls)
                        {
                            // Paths that lie under a Mini_BG or Background folder must match the
                            // thumbnail path exactly. Any other path matches on file name alone,
                            // so a copy of the same file in another folder still selects its
                            // thumbnail.
                            if (path.Contains("\\Mini_BG\\") || path.Contains("\\Background\\"))
                            {
                                if (ctrl.MyImagePath == path)
                                {
                                    break;
                                }
                                i++;
                                continue;
                            }

                            string ctrlStr = System.IO.Path.GetFileName(ctrl.MyImagePath);
                            if (ctrlStr == path2)
                            {
                                break;
                            }
                            i++;
                        }

                        if (i < flowLayoutPanel_BKGND.Controls.Count)
                        {
                            ((MiniBG)flowLayoutPanel_BKGND.Controls[i])._MYIMAGEBorder = true;
                            // PerformLayout makes the panel lay out again after the border change.
                            flowLayoutPanel_BKGND.PerformLayout();
                        }
                    }
                    else
                    {
                        ((MiniBG)flowLayoutPanel_BKGND.Controls[0])._MYIMAGEBorder = true;
                        flowLayoutPanel_BKGND.PerformLayout();
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region New_Card_Preview 
        /// <summary>
        /// New_Card_Preview   : This function is for creating new card preview.
        /// IN method          : Load_My_Sample(); - Loading a template
        /// </summary>
        public void New_Card_Preview()
        {
            // Rebuilds the card preview. It does nothing when there is no front side or when
            // Only_Unit_Change is set. When no template path is set it hides the preview panels
            // and the size note. Otherwise it lays out, highlights, resizes, restores backgrounds
            // and re-parents the sides.
            if (MySample_Side_1 == null)
            {
                return;
            }
            if (Only_Unit_Change == true)
            {
                return;
            }
            // Only an empty string hides the preview. Any non-empty path goes on to build it.
            if (Current_Preview_Template_path == "")
            {
                panel_all_prev.Visible = false;
                panel_note_reset_size_info.Visible = panel_all_prev.Visible;
                return;
            }

            panel_all_prev.Visible = true;
            panel_note_reset_size_info.Visible = panel_all_prev.Visible;
            set_card_size_on_label();


            Draw_preview_using_two_panel();

            Select_Back_Mini_BG_On_Side_Selection();

            int oldwid;
            int oldhei;

            // The old size is captured before resizing. Only when it differs from the fitted size
            // are both sides resized and relocated. CardSize is then given the old and new
            // dimensions of both sides.
            oldwid = MySample_Side_1.Size.Width;
            oldhei = MySample_Side_1.Size.Height;
            if (oldwid != New_width || oldhei != New_height)
            {
                MySample_Side_1.Size = new Size(New_width, New_height);
                MySample_Side_2.Size = new Size(New_width, New_height);

                // The location is applied again after the size change, using the centred point
                // computed in method_for_draw_preview_layout.
                MySample_Side_1.Location = card_1_location;
                MySample_Side_2.Location = card_2_location;

                CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(oldwid, oldhei, New_width, New_height, MySample_Side_1, MySample_Side_2, true, "BO", true);
            }

            // These fields hold the sides replaced by the last Load_My_Sample. While set, their
            // fill mode, image layout, image, style path and fill colours are copied onto the
            // current sides on every call, not only right after a template switch.
            if (frnt_bk_img_pnl != null)
            {
                MySample_Side_1.MODE_FILLPATTERN = frnt_bk_img_pnl.MODE_FILLPATTERN;
                MySample_Side_1.MyCard_Image_ImageLayout = frnt_bk_img_pnl.MyCard_Image_ImageLayout;
                MySample_Side_1.MyCard_Image = frnt_bk_img_pnl.MyCard_Image;
                MySample_Side_1.STYLE_ADDRESS = frnt_bk_img_pnl.STYLE_ADDRESS;
                MySample_Side_1.FILL_COLOR_1 = frnt_bk_img_pnl.FILL_COLOR_1;
                MySample_Side_1.FILL_COLOR_2 = frnt_bk_img_pnl.FILL_COLOR_2;
            }

            if (back_bk_img_pnl != null)
            {
                MySample_Side_2.MODE_FILLPATTERN = back_bk_img_pnl.MODE_FILLPATTERN;
                MySample_Side_2.MyCard_Image_ImageLayout = back_bk_img_pnl.MyCard_Image_ImageLayout;
                MySample_Side_2.MyCard_Image = back_bk_img_pnl.MyCard_Image;
                MySample_Side_2.STYLE_ADDRESS = back_bk_img_pnl.STYLE_ADDRESS;
                MySample_Side_2.FILL_COLOR_1 = back_bk_img_pnl.FILL_COLOR_1;
                MySample_Side_2.FILL_COLOR_2 = back_bk_img_pnl.FILL_COLOR_2;
                // Only the back side is invalidated here. The front side is repainted by the final
                // panel_all_prev.Refresh, which also covers its child controls.
                MySample_Side_2.Invalidate();
            }
            
            // The same orientation test as in Draw_preview_using_two_panel is repeated, so the
            // panel layout is applied again before the sides are moved into the visible panels.
            float wid = (float)Math.Round(numericUpDown_width.Value, 3);
            float hei = (float)Math.Round(numericUpDown_height.Value, 3);

            if (wid >= hei)
            {
                Show_Horz_preview();
                Refresh_Horz_preview();
            }
            else
            {
                show_vert_preview();
                Refresh_vert_preview();
            }

            panel_all_prev.Refresh();
        }
        #endregion

        #region Show_Horz_preview
        /// <summary>
        /// Shows the horizontal panels and hides the vertical ones. With one side, the front panel
        /// is docked to fill the preview area. With two sides, the sides are stacked with a 2 px
        /// gap.
        /// </summary>
        public void Show_Horz_preview()
        {
            try
            {
                // Invoke runs the visibility change on the form's UI thread and waits for it. If
                // the form's handle does not yet exist it throws, and the outer catch logs the
                // error.
                this.Invoke(new MethodInvoker(() =>
                {
                    panel_horz_1.Visible = true;
                    panel_horz_2.Visible = true;
                    panel_vert_1.Visible = false;
                    panel_vert_2.Visible = false;
                }));

                int gap = 2;

                // The location set in this branch is superseded by Dock = Fill, which makes the
                // panel take the whole client area of its parent.
                if (MyCard_Required_no_Sides == 1)
                {
                    panel_horz_2.Visible = false;
                    Point loc = new Point((panel_all_prev.Width - panel_horz_1.Width) / 2, (panel_all_prev.Height - 20 - panel_horz_1.Height) / 2);
                    panel_horz_1.Location = loc;
                    panel_horz_1.Dock = DockStyle.Fill;
                }
                else
                {
                    Size siz = panel_all_prev.Size;
                    Size org_siz = panel_all_prev.Size;

                    try
                    {
                        // Example: a 405x305 preview area gives 400x300. Each panel then becomes
                        // 400x150, the first is placed at (0, 0) and the second at (0, 152).
                        siz.Width = siz.Width - 5;
                        siz.Height = siz.Height - 5;

                        org_siz = siz;

                        siz.Height = siz.Height / 2;

                        panel_horz_1.Size = siz;
                        panel_horz_2.Size = siz;
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    // Any Fill docking left from a one-sided preview is removed here, so the
                    // explicit location below takes effect.
                    panel_horz_1.Dock = DockStyle.None;


                    Point loc = new Point((org_siz.Width - panel_horz_1.Width) / 2, (org_siz.Height - panel_horz_1.Height * 2) / 2);
                    panel_horz_1.Location = loc;

                    panel_horz_2.Location = new Point(panel_horz_1.Location.X, panel_horz_1.Location.Y + panel_horz_1.Height + gap);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region show_vert_preview
        /// <summary>
        /// Mirrors Show_Horz_preview for tall cards. The vertical panels are shown, and in
        /// two-sided mode each gets half the width and they sit side by side with a 2 px gap.
        /// Example: 405x305 gives 400x300, so each panel is 200x300, the first at (0, 0) and the
        /// second at (202, 0).
        /// </summary>
        public void show_vert_preview()
        {
            try
            {
                // As in the horizontal version, the visibility change is marshalled to the UI
                // thread, and a missing window handle makes Invoke throw into the catch below.
                this.Invoke(new MethodInvoker(() =>
                {
                    panel_horz_1.Visible = false;
                    panel_horz_2.Visible = false;
                    panel_vert_1.Visible = true;
                    panel_vert_2.Visible = true;
                }));

                int gap = 2;
                // With a single side, the second panel is hidden and the first is docked to fill,
                // which overrides the computed location.
                if (MyCard_Required_no_Sides == 1)
                {
                    panel_vert_2.Visible = false;
                    Point loc = new Point((panel_all_prev.Width - panel_vert_1.Width) / 2, (panel_all_prev.Height - 20 - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = loc;
                    panel_vert_1.Dock = DockStyle.Fill;
                }
                else
                {
                    Size siz = panel_all_prev.Size;
                    Size org_siz = panel_all_prev.Size;

                    try
                    {
                        siz.Width = siz.Width - 5;
                        siz.Height = siz.Height - 5;

                        org_siz = siz;

                        siz.Width = siz.Width / 2;

                        panel_vert_1.Size = siz;
                        panel_vert_2.Size = siz;
                    }
                    catch (Exception ex)
                    {
                        Form1.mainobj.Message_Box_Log(ex.Message);
                    }
                    panel_vert_1.Dock = DockStyle.None;

                    // The horizontal offset subtracts two panel widths but not the gap, so the
                    // pair is centred without it.
                    Point loc = new Point((org_siz.Width - panel_vert_1.Width * 2) / 2, (org_siz.Height - panel_vert_1.Height) / 2);
                    panel_vert_1.Location = loc;
                    panel_vert_2.Location = new Point(panel_vert_1.Location.X + panel_vert_1.Width + gap, panel_vert_1.Location.Y);
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Refresh_Horz_preview
        /// <summary>
        /// Empties both horizontal panels and adds the sample sides to them. Adding a control to
        /// another container moves it there, so the sides leave whatever panel held them before.
        /// </summary>
        public void Refresh_Horz_preview()
        {
            try
            {
                panel_horz_1.Controls.Clear();
                panel_horz_2.Controls.Clear();

                panel_horz_1.Controls.Add(MySample_Side_1);
                panel_horz_2.Controls.Add(MySample_Side_2);

                // In two-sided mode a CornflowerBlue panel 10 px larger than the active side is
                // added after it. Being added last places it behind the card in z-order, so it
                // shows as a frame. The frame extends 4 px left and up and 6 px right and down.
                // Example: a 396x250 card at (7, 5) gets a 406x260 frame at (3, 1).
                if (MyCard_Required_no_Sides == 2)
                {
                    int range = 10;
                    int half = (range / 2) - 1;
                    Panel bull = new Panel();
                    bull.BackColor = Color.CornflowerBlue;
                    if (Active_SampleCard == 1)
                    {
                        bull.Size = new Size(MySample_Side_1.Width + range, MySample_Side_1.Height + range);
                        bull.Location = new Point(MySample_Side_1.Location.X - half, MySample_Side_1.Location.Y - half);
                        panel_horz_1.Controls.Add(bull);
                    }
                    else
                    {
                        bull.Size = new Size(MySample_Side_2.Width + range, MySample_Side_2.Height + range);
                        bull.Location = new Point(MySample_Side_2.Location.X - half, MySample_Side_2.Location.Y - half);
                        panel_horz_2.Controls.Add(bull);
                    }
                }

                panel_horz_1.Invalidate();
                panel_horz_2.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Refresh_vert_preview
        /// <summary>
        /// Vertical counterpart of Refresh_Horz_preview. It moves the two sides into the vertical
        /// panels and adds the same offset highlight frame behind the active side when the card has
        /// two sides.
        /// </summary>
        public void Refresh_vert_preview()
        {
            try
            {
                panel_vert_1.Controls.Clear();
                panel_vert_2.Controls.Clear();

                panel_vert_1.Controls.Add(MySample_Side_1);
                panel_vert_2.Controls.Add(MySample_Side_2);

                if (MyCard_Required_no_Sides == 2)
                {
                    int range = 10;
                    int half = (range / 2) - 1;
                    Panel bull = new Panel();
                    bull.BackColor = Color.CornflowerBlue;
                    if (Active_SampleCard == 1)
                    {
                        bull.Size = new Size(MySample_Side_1.Width + range, MySample_Side_1.Height + range);
                        bull.Location = new Point(MySample_Side_1.Location.X - half, MySample_Side_1.Location.Y - half);
                        panel_vert_1.Controls.Add(bull);
                    }
                    else
                    {
                        bull.Size = new Size(MySample_Side_2.Width + range, MySample_Side_2.Height + range);
                        bull.Location = new Point(MySample_Side_2.Location.X - half, MySample_Side_2.Location.Y - half);
                        panel_vert_2.Controls.Add(bull);
                    }
                }

                panel_vert_1.Invalidate();
                panel_vert_2.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Set_sheet_List_Col_back_Color
        /// <summary>
        /// Set_sheet_List_Col_back_Color()
        /// </summary>
        public void Set_sheet_List_Col_back_Color()
        {
            // Gives the sheet list and column panel their active colours while the Excel group box
            // is enabled, and grey them both when it is disabled.
            try
            {
                if (groupBox_selected_excel.Enabled == true)
                {
                    this.listBox_excel_sheet.BackColor = System.Drawing.SystemColors.Control;
                    this.flowLayout_excel_column.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    this.listBox_excel_sheet.BackColor = System.Drawing.Color.Gainsboro;
                    this.flowLayout_excel_column.BackColor = System.Drawing.Color.Gainsboro;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region EXCEL OPEN  
        /// <summary>
        /// Imports an Excel file. It first tries the Office-based reader in Obj, which lists sheets
        /// and checks the first one. If that route is unavailable or fails, continue_in_process
        /// routes the file to the DLL reader that fills Excel_Data, and the sheet list is built
        /// from its tables instead.
        /// </summary>
        private void btn_import_excel_Click(object sender, EventArgs e)
        {
            try
            {
                radioButton_New.Checked = true;
                radioButton_Existing.Checked = false;

                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "Select File";

                dlg.Filter = "Excel files(*.xls;*.xlsx)|*.xls;*.xlsx";

                dlg.RestoreDirectory = true;
                // Cancelling the dialog does nothing beyond disposing it at the end.
                if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
                {
                }
                else
                {
                    // A file already open elsewhere is refused before any state is reset.
                    if (Form1.mainobj.Check_File_Is_Opened_Or_In_Use(dlg.FileName) == true)
                    {
                        Form1.mainobj.Message_Box_Show("Selected file is already opened.");
                        return;
                    }

                    project_name.Text = "";
                    Temp_Sected_index_1 = -1;

                    // The workbook held by a previous successful import is closed before Obj is
                    // replaced. Errors while closing are only logged.
                    if (InError_Case == false && Obj != null)
                    {
                        try
                        {
                            Obj.CloseFile();
                        }
                        catch (Exception ex)
                        {
                            Form1.mainobj.Message_Box_Log(ex.Message);
                        }
                    }
                    InError_Case = false;

                    flowLayout_excel_column.Controls.Clear();
                    listBox_excel_sheet.Items.Clear();
                    listBox_excel_sheet.SelectedIndex = -1;

                    // The sheet list and column panel are emptied and enabled before the new file
                    // is read.
                    Set_List_And_Flow_Panel_Size();

                    panel_prj_name.Enabled = true;
                    groupBox_selected_excel.Enabled = true;

                    Set_sheet_List_Col_back_Color();

                    Excel_File_name_Path = dlg.FileName;
                    string fileName = System.IO.Path.GetFileNameWithoutExtension(Excel_File_name_Path);

                    // The file name without extension becomes the project name, for example
                    // staff.xlsx gives staff.
                    if (project_name.Text == "")
                    {
                        project_name.Text = fileName;
                        Project_Name_Chk_And_Create();
                    }
                    
                    string file_extension = "";
                    // The extension is lowercased, so .XLSX and .xlsx take the same branches.
                    file_extension = System.IO.Path.GetExtension(Excel_File_name_Path);
                    file_extension = file_extension.ToLower();

                    try
                    {
                        string BarCompComponentsPath;
                        int MajorVersion;

                        try
                        {
                            // An Office major version below 11, or a lookup failure, sets
                            // InError_Case and skips the Office reader. Version 11 with an .xlsx
                            // file is also treated as an error but returns at once, without trying
                            // the DLL reader.
                            BarCompComponentsPath = Form1.mainobj.GetComponentPath(Form1.mainobj.excel_comp);
                            MajorVersion = Form1.mainobj.GetMajorVersion(BarCompComponentsPath);

                            if (MajorVersion >= 11)
                            {
                                // OFFICE 2003
                                if (MajorVersion == 11 && file_extension == ".xlsx")
                                {
                                    InError_Case = true;
                                    Office_installed_but_XLSX_Case = true;
                                    Office_instaled = true;
                                    project_name.Text = "";
                                    return;
                                }
                                Obj = new VkExcel(Excel_File_name_Path);
                            }
                            else
                            {
                                InError_Case = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            Form1.mainobj.Message_Box_Log(ex.Message);
                            InError_Case = true;
                        }

                        // When this checkbox is ticked, the DLL reader is forced even if Obj was
                        // created above.
                        if (checkBox_without_office.Checked)
                        {
                            Office_instaled = false;
                            InError_Case = true;
                            if (file_extension == ".xlsx")
                            {
                                Office_installed_but_XLSX_Case = true;
                            }
                        }



                        bool continue_in_process = false;

                        if (InError_Case == false)
                        {
                            // ProgressWorkerMethod_1 runs under the wait window and stores the
                            // open result in Result. An Abort output closes Obj and shuts Excel
                            // down before falling back.
                            var output = WaitWindow.Show_with_no_cancel_btn(ProgressWorkerMethod_1, "In Progress, Please wait...", false, true);
                            if (output.ToString() == "Abort")
                            {
                                if (Obj != null)
                                {
                                    Obj.CloseFile();
                                    Obj.stopExcel();
                                }
                                continue_in_process = true;
                            }
                            else if (Result == "OK")
                            {
                                textBox_excel_path.Text = Excel_File_name_Path;

                                System.Collections.Generic.List<string> list_sheets;
                                list_sheets = Obj.GetExcelSheets();
                                // The sheets are listed and the first one is selected. Changing
                                // SelectedIndex raises the list's selection event. If the sheet-1
                                // data check fails, or the column panel is still empty afterwards,
                                // the list is cleared and the DLL route is taken. The sheet number
                                // is SelectedIndex + 1, so it is 1-based.
                                if (list_sheets.Count > 0)
                                {
                                    listBox_excel_sheet.Items.Clear();
                                    foreach (object ctrl in list_sheets)
                                    {
                                        listBox_excel_sheet.Items.Add(ctrl);
                                    }
                                    Contains_Hedaer.Checked = true;
                                    listBox_excel_sheet.SelectedIndex = 0;

                                    if (Form1.mainobj.Check_Excel_Data_using_Office_EXE(Obj, (listBox_excel_sheet.SelectedIndex + 1)) == false)
                                    {
                                        continue_in_process = true;
                                    }
                                    if (flowLayout_excel_column.Controls.Count == 0)
                                    {
                                        listBox_excel_sheet.Items.Clear();
                                        listBox_excel_sheet.SelectedIndex = -1;
                                        continue_in_process = true;
                                    }
                                }
                                else
                                {
                                    continue_in_process = true;
                                }
                            }
                            else
                            {
                                // A Result other than OK still shows the path, but routes the file
                                // to the DLL reader.
                                textBox_excel_path.Text = Excel_File_name_Path;
                                continue_in_process = true;
                            }
                        }
                        else
                        {
                            continue_in_process = true;
                        }


                        // On the fallback route, any Office instance held by Obj is closed first
                        // and InError_Case stays set, so the next import will not try to close it
                        // again.
                        if (continue_in_process == true)
                        {
                            try
                            {
                                if (Obj != null)
                                {
                                    Obj.CloseFile();
                                    Obj.stopExcel();
                                }
                            }
                            catch (Exception ex)
                            {
                                Form1.mainobj.Message_Box_Log(ex.Message);
                            }

                            InError_Case = true;
                            System.Windows.Forms.DialogResult result;


                            if ((Office_installed_but_XLSX_Case == true) || (Office_instaled == true))
                            {
                                result = System.Windows.Forms.DialogResult.No;
                            }
                            else
                            {
                                result = System.Windows.Forms.DialogResult.No;
                            }


                            //  Temporary code to bypass QUESTION (file will open without prompt)
                            if (result == System.Windows.Forms.DialogResult.No)
                            {
                                result = System.Windows.Forms.DialogResult.OK;

                            }
                            result = System.Windows.Forms.DialogResult.OK;

                            if (result == System.Windows.Forms.DialogResult.OK)
                            {

                                // Excel_Data is cleared first, so tables from an earlier file
                                // cannot be taken for this file's data if the reader leaves it
                                // unset.
                                Excel_Data = null;
                                var res = WaitWindow.Show_with_no_cancel_btn(ProgressWorkerMethod_2, "In Progress, Please wait...", false, true);
                                if (res.ToString() == "Abort")
                                {
                                    Excel_Data = null;
                                }
                                else if (Excel_Data != null)
                                {
                                    // Each DataTable name becomes a sheet entry and the first is
                                    // selected. A DataSet with no tables shows a message, marks
                                    // the error state, clears the project name and stops.
                                    if (Excel_Data.Tables.Count > 0)
                                    {
                                        listBox_excel_sheet.Items.Clear();

                                        textBox_excel_path.Text = Excel_File_name_Path;

                                        foreach (DataTable ctrl in Excel_Data.Tables)
                                        {
                                            listBox_excel_sheet.Items.Add(ctrl.TableName);
                                        }
                                        Contains_Hedaer.Checked = true;
                                        listBox_excel_sheet.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        Form1.mainobj.Message_Box_Show("Either this file is blank or it has only one data.");
                                        InError_Case = true;
                                        project_name.Text = "";
                                        return;
                                    }
                                }
                                else if (Result == "OK")
                                {
                                    Form1.mainobj.Message_Box_Show("Selected file cannot read either file is password protected or corrupted");
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while reading leaves the form in the error state with no
                        // project name.
                        Form1.mainobj.Message_Box_Log(ex.Message);
                        InError_Case = true;
                        project_name.Text = "";
                        return;

                    }

                }
                dlg.Dispose();

            }
            catch (Exception ex)
            {
                // Failures outside the reading steps are shown to the user, not just logged.
                Form1.mainobj.Message_Box_Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the wait window's worker. It writes the Result field that btn_import_excel_Click
        /// reads after WaitWindow returns, and it needs Obj created before it runs.
        /// </summary>
        void ProgressWorkerMethod_1(object sender, WaitWindowEventArgs e)
        {
            Result = Obj.OpenFile(Excel_File_name_Path, string.Empty);
        }
        /// <summary>
        /// Fills Excel_Data by reference from the DLL reader and stores its status in Result. The
        /// caller checks both values afterwards.
        /// </summary>
        void ProgressWorkerMethod_2(object sender, WaitWindowEventArgs e)
        {
            Result = Form1.mainobj.Open_Excel_File_From_Dll(Excel_File_name_Path, ref Excel_Data);
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26. Each step takes (n -
        /// 1) % 26 as the letter and divides what is left by 26. Example: 28 gives remainder 1,
        /// which is B, and then 1, which is A, producing AB. 26 gives Z, and 703 gives AAA. Zero or
        /// a negative number returns an empty string.
        /// </summary>
        public static string ExcelColumnFromNumber(int column)
        {
            string columnString = "";
            decimal columnNumber = column;
            while (columnNumber > 0)
            {
                decimal currentLetterNumber = (columnNumber - 1) % 26;
                // Adding 65 maps remainders 0 to 25 onto the characters A to Z.
                char currentLetter = (char)(currentLetterNumber + 65);
                columnString = currentLetter + columnString; columnNumber = (columnNumber - (currentLetterNumber + 1)) / 26;
            }
            return columnString;
        }

        #endregion

        #region Dyn_Ctrl_CheckedChanged
        /// <summary>
        /// Keeps the select-all checkbox consistent with the column checkboxes. Unchecking any
        /// column clears it, and checking one sets it only when every CheckBox in the column panel
        /// is checked. sel_all_chk_from_panel is true only while the select-all box is changed from
        /// here.
        /// </summary>
        private void Dyn_Ctrl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to CheckBox, so a different sender throws and the catch logs
                // it.
                CheckBox ctrl = (CheckBox)sender;
                string ctrl_name = ctrl.Name;
                if (ctrl.Checked == false)
                {
                    sel_all_chk_from_panel = true;
                    checkBox_sel_all_column.Checked = false;
                    sel_all_chk_from_panel = false;
                }
                else
                {
                    bool chk_all_clm_chk = true;
                    foreach (Control ctrl1 in flowLayout_excel_column.Controls)
                    {
                        // Only controls of exactly CheckBox type count toward the all-checked
                        // test. Other controls in the panel are ignored.
                        if (ctrl1.GetType() == typeof(CheckBox))
                        {
                            if (((CheckBox)ctrl1).Checked != true)
                            {
                                chk_all_clm_chk = false;
                                break;
                            }
                        }
                    }
                    if (chk_all_clm_chk == true)
                    {
                        sel_all_chk_from_panel = true;
                        checkBox_sel_all_column.Checked = true;
                        sel_all_chk_from_panel = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

    }
}
