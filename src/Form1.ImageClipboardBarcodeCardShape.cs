/*
 * Event handlers and helpers for the card designer form. They copy and paste picture controls
 * between the two card sides, rescaling by zoom. They rotate and resize images through the
 * right-side property panel, and create barcode controls and open their property dialogs. Other
 * handlers switch to the back side, set the card shape and pick preset card sizes. The handlers
 * share Selected_Control, the working control field c, MyCard_Active_Side and
 * Right_Side_Properties. Copy must run before paste, because copy records the zoom percentage that
 * paste divides by to rescale the pasted control.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// When true, listBox1_SelectedIndexChanged returns at once, so changing the size list
        /// while a card is being loaded does not resize or re-apply the card.
        /// </summary>
        public bool  loading_card = false;

        /// <summary>
        /// Cleared and then set to side2 when the back side is shown, so it always names the panel
        /// currently being edited.
        /// </summary>
        public Mypanel Activepanel;


        /// <summary>
        /// Base size for the percentage resize; the text-box handlers reload it from the right-side
        /// width and height before each recomputation.
        /// </summary>
        private Size      OriginalImageSize;
        /// <summary>
        /// Original size scaled by the percentage with integer arithmetic, e.g. 300x200 at 50 gives
        /// 150x100 and 301x201 at 50 gives 150x100.
        /// </summary>
        private Size      ModifiedImageSize;
        /// <summary>
        /// True only while the width and height limits are being changed in
        /// listBox1_SelectedIndexChanged, and false again before check_limit_of_card_size runs.
        /// </summary>
        private bool      check_card_limit_value_set = false;
        /// <summary>
        /// Index restored into listBox1 when its selection becomes -1; nothing here assigns it, so
        /// it stays at its initial 0.
        /// </summary>
        private int       last_size_list_sel = 0;



        #region Copy Paste

        /// <summary>
        /// Copies the selected T_PicBox to the clipboard, but only when its parent panel is the
        /// side now being edited. Locked controls show the lock message instead of being copied.
        /// </summary>
        private void ribbonButton_img_copy_Click(object sender, EventArgs e)
        {
            try
            {
                if (Selected_Control.GetType() == typeof(T_PicBox))
                {
                    Control q = null;
                    if (Selected_Control != null)
                    {
                        pb.HideHandles();
                        q = Selected_Control;
                        pastToolStripMenuItem.Enabled = true;
                        toolStrip_PASTE.Enabled       = true;

                        // The parent-name check stops a control that belongs to the hidden side
                        // from being copied while the other side is active.
                        if(this.MyCard_Active_Side == ACTIVE_SIDE.Side_1 && q.Parent.Name == "side1" && Selected_Control.GetType() == typeof(T_PicBox))
                        {
                            if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(q)) { this.Message_Box_Show(ctrl_is_lock_msg_str); }
                            else
                            {
                                q.Select();
                                CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(q);
                                // The zoom combo text, e.g. "150%", is trimmed of '%' and parsed
                                // to 150, then kept so the paste handler can rescale from it.
                                this.Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                            }
                        }
                        if(this.MyCard_Active_Side == ACTIVE_SIDE.Side_2 && q.Parent.Name == "side2")
                        {
                            if (CHECK_FOR_LOCK_IN_CONTROL_FUNCTION(q)) { this.Message_Box_Show(ctrl_is_lock_msg_str); }
                            else
                            {
                                q.Select();
                                CtrlCloneTst.ControlFactory.CopyCtrl2ClipBoard(q);
                                this.Previous_Zoom_Value_For_Cut_Copy = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                            }
                        }
                    }
                }

            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Takes a control from the clipboard and, if it is a T_PicBox, adds it to the active side
        /// as an independent copy, then records two undo snapshots.
        /// </summary>
        private void ribbonButton_img_paste_Click(object sender, EventArgs e)
        {

            try
            {
                pb.HideHandles();

                Control pasted_ctrl = CtrlCloneTst.ControlFactory.GetCtrlFromClipBoard();

                if (Selected_Control == null || Selected_Control.GetType() != typeof(OrientedTextLabel) || Selected_Control.GetType() != typeof(BarCode_PicBox)
                    || Selected_Control.GetType() != typeof(Signature_Control) || Selected_Control.GetType() != typeof(Logo_Control))
                { 
                    if (pasted_ctrl != null && pasted_ctrl.GetType() == typeof(T_PicBox))
                    {

                        ((T_PicBox)pasted_ctrl).LOCKED = false;
                        ((T_PicBox)pasted_ctrl).MyControl_IDname = string.Empty;//blank name
                        ((T_PicBox)pasted_ctrl).ExcelBinding = false;
                        ((T_PicBox)pasted_ctrl).ExcelBinding_ColumnIndex = 0;
         
                        // Clipboard copies come back without event wiring, so double-click editing
                        // has to be hooked up again.
                        pasted_ctrl.MouseDoubleClick += new MouseEventHandler(this.Pbox_MouseDoubleClick);

                        // The new tab index is one above the highest on the active side, with a
                        // floor of 2. Tab indexes 3 and 7 give 8, and an empty side gives 3.
                        int i = 2;
                        if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            foreach (Control p in canvas.Controls)
                            {
                                if (i < p.TabIndex)
                                {
                                    i = p.TabIndex;
                                }
                            }
                        }
                        if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        {
                            foreach (Control t in side2.Controls)
                            {
                                if (i < t.TabIndex)
                                {
                                    i = t.TabIndex;
                                }
                            }
                        }
                        pasted_ctrl.TabIndex = i + 1;

                        // Rescales from the zoom at copy time to the current zoom. An 80x40
                        // control copied at 100% and pasted at 150% becomes 120x60.
                        float current_zoom = Convert.ToInt32(Convert.ToString(View_toolstrip_combobox.SelectedItem).Trim(new char[] { '%' }));
                        pasted_ctrl.Size = new Size((int)(pasted_ctrl.Width * current_zoom / (this.Previous_Zoom_Value_For_Cut_Copy)),
                                             (int)(pasted_ctrl.Height * current_zoom / (this.Previous_Zoom_Value_For_Cut_Copy)));//convert the control size according to the current zoom index

                        if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        {
                            // The location is computed against the target panel before the control
                            // is added to that panel.
                            Point valid_pnt = return_control_new_point(canvas, pasted_ctrl);
                            pasted_ctrl.Location = valid_pnt;
                            canvas.Controls.Add(pasted_ctrl);
                        }
                        if (this.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                        {
                            Point valid_pnt = return_control_new_point(side2, pasted_ctrl);
                            pasted_ctrl.Location = valid_pnt;
                            side2.Controls.Add(pasted_ctrl);
                        }

                        pasted_ctrl.BringToFront();
                        // Attaches the resize handles to the new control so it can be dragged and
                        // sized like any other.
                        pb.WireControl(pasted_ctrl);
                        pasted_ctrl.Focus();
                        mainobj.Repaint_card_canvas();
                        Insert_in_undo_redo(false);//for undo and redo

                        // The pasted control ends 10 pixels right and 10 pixels down from the
                        // point return_control_new_point chose.
                        pasted_ctrl.SetBounds(pasted_ctrl.Bounds.X + 10, pasted_ctrl.Bounds.Y + 10, pasted_ctrl.Bounds.Width, pasted_ctrl.Bounds.Height);
                        //this part of code bcoz of when value of x or y is 0(zero) and we adding it to arraylist 
                        //it does't capture this suituation so,
                        //we are changing its bounds.

                        Insert_in_undo_redo(false);//for undo and redo
                    }
                }
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }

        #endregion

        /// <summary>
        /// Adds 90 degrees to the selected picture's rotation, wrapping past 360. 270 becomes 360,
        /// which is kept as is, and 300 becomes 30. The spin box is updated to match.
        /// </summary>
        private void rotateFlip90ToolStripMenuItem_Click(object sender, EventArgs e) 
        { 
            try { if (Selected_Control == null) return;
            c = Selected_Control;
            if (c.GetType() == typeof(T_PicBox))
            {
                if (Right_Side_Properties.RHS_Rotate_Angle + 90 <= 360) { Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 90; UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle; }
                else { Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 90 - 360; UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle; }
            }}
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        /// <summary>
        /// Subtracts 90 degrees, wrapping below 0 by adding 270 instead. 90 becomes 0 and 30
        /// becomes 300. The spin box is updated to match.
        /// </summary>
        private void rotateleft90ToolStripMenuItem_Click(object sender, EventArgs e) 
        {
            try { if (Selected_Control == null) return;
            c = Selected_Control;
            if (c.GetType() == typeof(T_PicBox))
            {
                if (Right_Side_Properties.RHS_Rotate_Angle - 90 >= 0) { Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle - 90; UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle; }
                else { Right_Side_Properties.RHS_Rotate_Angle = Right_Side_Properties.RHS_Rotate_Angle + 270; UC_colorwheel_pic.UC_colorobj_pic.numericUpDown_rotate_angle.Value = Right_Side_Properties.RHS_Rotate_Angle; }
            }}
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }

        private void chb_aspectratio_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Scales the original size by the percentage in the spin box and writes the result to the
        /// right-side width and height. 400x300 at 25 gives 100x75. Non-numeric text throws inside
        /// Convert, which is logged and reported as "Invalid Percentage".
        /// </summary>
        private void numericUpDown_img_size_ValueChanged(object sender, EventArgs e)
        {
            int width = 0;

            try{
            width = Convert.ToInt32(numericUpDown_img_size.Text);
            ModifiedImageSize = new Size(OriginalImageSize.Width * width/100, OriginalImageSize.Height * width/100);
            Right_Side_Properties.RHS_ImageControl_height = ModifiedImageSize.Height;
            Right_Side_Properties.RHS_ImageControl_width  = ModifiedImageSize.Width;
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); Message_Box_Show("Invalid Percentage"); }}

        /// <summary>
        /// Reloads the original size from the current right-side values and recomputes the scaled
        /// size. It then stores both text boxes as the new size and applies it to c through
        /// UPDATE_VALUES.
        /// </summary>
        private void Imageediting_sizeX_txt_TextChanged(object sender, EventArgs e)
        {
            int widthh = 0; //OriginalImageSize,ModifiedImageSize

            // The size that is stored comes from the two text boxes, not from ModifiedImageSize.
            try { OriginalImageSize.Width = Right_Side_Properties.RHS_ImageControl_width;
                  OriginalImageSize.Height = Right_Side_Properties.RHS_ImageControl_height;
            widthh = Convert.ToInt32(numericUpDown_img_size.Text);
            ModifiedImageSize = new Size(OriginalImageSize.Width * widthh / 100, OriginalImageSize.Height * widthh / 100);
            Right_Side_Properties.RHS_ImageControl_height = Convert.ToInt32(Imageediting_sizeY_txt.Text);
            Right_Side_Properties.RHS_ImageControl_width = Convert.ToInt32(Imageediting_sizeX_txt.Text);
            Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); Message_Box_Show("Invalid Percentage"); }
        }

        /// <summary>
        /// Same body as the width handler, so editing either box writes both width and height from
        /// the two text boxes and reapplies them to c.
        /// </summary>
        private void Imageediting_sizeY_txt_TextChanged(object sender, EventArgs e)
        {
            int heightt = 0; //OriginalImageSize,ModifiedImageSize
            try {OriginalImageSize.Width = Right_Side_Properties.RHS_ImageControl_width;
                  OriginalImageSize.Height = Right_Side_Properties.RHS_ImageControl_height; 
                  heightt = Convert.ToInt32(numericUpDown_img_size.Text);
            ModifiedImageSize = new Size(OriginalImageSize.Width * heightt / 100, OriginalImageSize.Height * heightt / 100);
            Right_Side_Properties.RHS_ImageControl_height = Convert.ToInt32(Imageediting_sizeY_txt.Text);
            Right_Side_Properties.RHS_ImageControl_width = Convert.ToInt32(Imageediting_sizeX_txt.Text);
            Right_Side_Properties.UPDATE_VALUES(c, true);
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); Message_Box_Show("Invalid Percentage"); }
        }

        /// <summary>
        /// Adds a new linear barcode with default settings to the active side. The property panel
        /// is shown for that side first.
        /// </summary>
        private void DTool_tsbtn_barcode_Click(object sender, EventArgs e)
        {
            try
            {
                if(this.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, this.canvas);
                }
                else 
                {
                    Right_Side_Properties.Show_RightSide_Properties(this, this.side2);
                }

                // Default rendering is UPC-A, 200x50, black on white, centred, with the label at
                // the bottom.
                BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                b.EncodedType = BarcodeLib.TYPE.UPCA;//default 
                b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
                b.BackColor = Color.White;
                b.ForeColor = Color.Black;
                b.Height = 50;
                b.Width = 200;
                b.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                b.LabelPosition = BarcodeLib.LabelPositions.BOTTOMCENTER;
                b.IncludeLabel = true;

                // Every rendering setting is copied onto the picture box so its property dialog
                // can later rebuild the barcode from these fields.
                BarCode_PicBox barpicbox = new BarCode_PicBox();
                barpicbox.BARCODE_BACKCOLOR = b.BackColor;
                barpicbox.BARCODE_DATASET = false;
                barpicbox.BARCODE_FORCOLOR = b.ForeColor;
                barpicbox.BARCODE_HEIGHT = b.Height;
                barpicbox.BARCODE_WIDTH = b.Width;
                barpicbox.BARCODE_TYPE = b.EncodedType;
                barpicbox.BARCODE_VALUE = "038000356216";
                barpicbox.BARCODENAME_2D = "Linear";
                barpicbox.INCLUDE_BARCODE_LABLE = true;
                barpicbox.ALLINGMENT_POSITION = b.Alignment;
                barpicbox.LABLE_POSITION = b.LabelPosition;
                barpicbox.Only_Show_Width = 5.292M;
                barpicbox.Only_Show_Height = 1.3M;
                barpicbox.FILP_TYPE = (RotateFlipType.RotateNoneFlipNone).ToString();
                barpicbox.Name = "BARCODE";
                barpicbox.ExcelBinding = false;
                barpicbox.ExcelBinding_ColumnIndex = -1;
                // The same fixed value stored in BARCODE_VALUE is encoded here, and the control is
                // sized to the resulting image.
                barpicbox.GRAPHIC_BARCODE_IMAGE = b.Encode(b.EncodedType, "038000356216", b.ForeColor, b.BackColor, b.Width, b.Height);
                barpicbox.Size = barpicbox.GRAPHIC_BARCODE_IMAGE.Size;
                barpicbox.MouseDoubleClick += new MouseEventHandler(this.barcode_picturebox_MouseDoubleClick);

                // Control_Adder places the barcode on the card. The selection below uses whatever
                // Selected_Control holds after that call.
                this.Control_Adder(barpicbox, true, true);

                c = Selected_Control; 
                pb.SelectControl(c, e);

                // Replaces the other side panels with a notification telling the user to
                // double-click the barcode.
                Hide_Panel_Other_Than_Notification_Panel();
                Notification_label.Text = "Please double-click on\nBarcode to work on its properties.";
                Notification_Panel.Visible = true;
                button_View_Properties.Visible = true;
                Notification_Panel.Dock = DockStyle.Fill;
                
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Builds a barcode control from an image the caller has already rendered, together with
        /// its settings. There is no try block here, so a null image throws from the Size line back
        /// to the caller.
        /// </summary>
        public void barcode(Image Barcode_Image, string barcode_value, BarcodeLib.TYPE BarcodeType, int W, int H, Color FC, Color BC, int selected_index, bool HavDataSet, string DataSetName, bool HavLbl, BarcodeLib.AlignmentPositions Alingment, BarcodeLib.LabelPositions Lbl_pstn, string Flip, DataMatrix.net.DmtxScheme dmtx_scheme, DataMatrix.net.DmtxSymbolSize dmtx_symbolsize, string barcode2d_name, ThoughtWorks.QRCode.Codec.QRCodeEncoder.ENCODE_MODE QR_Encode, ThoughtWorks.QRCode.Codec.QRCodeEncoder.ERROR_CORRECTION QR_Error_correction, bool have_excel_binding, int excel_bind_col, int excel_bind_row)
        {
            BarCode_PicBox barpicbox = new BarCode_PicBox();

            // barcode2d_name picks the branch. "QR_CODE" stores QR settings with selected index 0.
            // "DATA_MATRIX" stores scheme and symbol size with index 1 and name "DATAMATRIX".
            // Anything else stores the linear type and the caller's index and leaves
            // BARCODENAME_2D untouched.
            if(barcode2d_name == "QR_CODE")
            {
            barpicbox.ENCODEMODE         = QR_Encode;                            
            barpicbox.ERRORCORECTION     = QR_Error_correction;
            barpicbox.BARCODE_TYPE_SELCTEDINDEX = 0;
            barpicbox.BARCODENAME_2D = barcode2d_name;
            }
            else if (barcode2d_name == "DATA_MATRIX")
            {
                barpicbox.BARCODE_SHCEME = dmtx_scheme;
                barpicbox.BARCODE_SYMBOL_SIZE = dmtx_symbolsize;
                barpicbox.BARCODE_TYPE_SELCTEDINDEX = 1;
                barpicbox.BARCODENAME_2D = "DATAMATRIX";
            }
            else
            {
            barpicbox.BARCODE_TYPE        = BarcodeType;
            barpicbox.BARCODE_TYPE_SELCTEDINDEX  = selected_index;
            }

            barpicbox.BARCODE_WIDTH      = W;
            barpicbox.BARCODE_HEIGHT     = H;
            barpicbox.BARCODE_VALUE      = barcode_value;
            barpicbox.BARCODE_FORCOLOR   = FC;
            barpicbox.BARCODE_BACKCOLOR  = BC;
            barpicbox.BARCODE_DATASET    = HavDataSet;
            barpicbox.BARCODE_DATASET_NAME = DataSetName;
            barpicbox.ExcelBinding       = have_excel_binding;
            barpicbox.ExcelBinding_ColumnIndex = excel_bind_col;
            barpicbox.ExcelBinding_RowIndex    = excel_bind_row;
            barpicbox.INCLUDE_BARCODE_LABLE = HavLbl;
            barpicbox.ALLINGMENT_POSITION    = Alingment;
            barpicbox.LABLE_POSITION         = Lbl_pstn;
            barpicbox.FILP_TYPE              = Flip;
            barpicbox.GRAPHIC_BARCODE_IMAGE  = Barcode_Image;
            barpicbox.Name = "BARCODE";
            // The control takes the exact pixel size of the supplied image.
            barpicbox.Size = new Size(Barcode_Image.Width ,Barcode_Image.Height );
            
            barpicbox.MouseDoubleClick += new MouseEventHandler(this.barcode_picturebox_MouseDoubleClick);
            
            this.Control_Adder(barpicbox, true, true);
            
        }

        private void barcode_picturebox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Barcode_MDC_f();
        }

        /// <summary>
        /// Opens the property dialog that matches the selected barcode. The selection is cast to
        /// BarCode_PicBox, so any other selected control throws and is logged.
        /// </summary>
        private void Barcode_MDC_f()
        {
            try {
            if(Selected_Control == null)return;
            this.c = Selected_Control;
            
            if (((BarCode_PicBox)c).LOCKED == false)
            {
                // A 2D name that is neither "Linear" nor null picks the dialog by index: 0 opens
                // QR, 1 opens data matrix, and any other index opens nothing. Linear or null names
                // open the "Prop" dialog.
                if (((BarCode_PicBox)c).BARCODENAME_2D != "Linear" && ((BarCode_PicBox)c).BARCODENAME_2D != null)
                {
                    if (((BarCode_PicBox)c).BARCODE_TYPE_SELCTEDINDEX == 0)//qr code
                    {
                        var frm = new BarcodeLibTest.TestApp(this, "QR_CODE");
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        { Fill_Card_Data_List(); }
                        frm.Dispose();
                        frm = null;
                    }
                    else if (((BarCode_PicBox)c).BARCODE_TYPE_SELCTEDINDEX == 1)//data matrix
                    {
                        var frm = new BarcodeLibTest.TestApp(this, "DATAMATRIX");
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        { Fill_Card_Data_List(); }
                        frm.Dispose();
                        frm = null;
                    }
                }
                else
                {

                    var frm = new BarcodeLibTest.TestApp(this, "Prop");
                    if (frm.ShowDialog(this) == DialogResult.OK)
                    { Fill_Card_Data_List(); }
                    frm.Dispose();
                    frm = null;
                }
            // Runs even when no dialog was shown, and repaints the main form either way.
            mainobj.Invalidate();
            mainobj.Refresh();
            }
            else
            {
                SHOW_LOCK_MESSAGE_f();
            }}
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }


        /// <summary>
        /// Shows the watermark dialog modally and disposes it once it closes.
        /// </summary>
        private void DTool_tsbtn_watermark_Click(object sender, EventArgs e)
        {
            try
            {
                Notification_Panel.Dock = DockStyle.Fill;

                Watermark frm = new Watermark(this);
                frm.ShowDialog(this);
                frm.Dispose();
                frm = null;

            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }

        #region Side2 back end data binding
        /// <summary>
        /// Makes the back side the active editing surface. It clears the current selection and
        /// text, hides the front canvas, and sets the active side and Activepanel before the
        /// refresh and property calls that follow.
        /// </summary>
        private void toolStripButton_Back_Side_Click(object sender, EventArgs e)
        {
            try{
            this.c = null;
            this.Selected_Control = null;
            this.Text_textBox.Text = "";
            this.Activepanel = null;

            this.panel_card_design.BringToFront();
            if(this.canvas != null && this.canvas.Visible == true)
            {this.canvas.Visible = false;}
            this.MyCard_Active_Side = ACTIVE_SIDE.Side_2;
            this.Activepanel = this.side2;


            this.refresh_visitor_mode_control_list();
                // Refreshes Excel-bound control values on side2 before the side is shown.
                Update_Excel_Binding_Controls_value(ref  side2);
            // The back status button gets the selected colour and the front one is reset to the
            // switch button's colour.
            this.toolStripButton_status_bar_back.BackColor = Selected_Side_Clr;
            this.toolStripButton_status_bar_front.BackColor = toolStripButton_switch_cards.BackColor;

            this.side2.Focus(); this.side2.Select();

            panel13_SizeChanged(sender, e);
            
            this.side2.BringToFront();
            this.side2.Visible = true;
            if (this.side2.Enabled == false) { this.side2.Enabled = true; }
            this.panel_canvas.Invalidate();
            // The grid checkbox mirrors side2's own GRID setting, so each side keeps its own grid
            // state.
            if (this.side2.GRID == true)
            { View__chb_gridline.Checked = true;}
            else
            { View__chb_gridline.Checked = false;} 
            this.MyPanel_MouseClick_Funtion(side2);
            // The right-side border fields are loaded from side2 before the property panel for
            // side2 is shown.
            Right_Side_Properties.RHS_Border_Style = side2.BORDER_DASHSTYLE;
            Right_Side_Properties.RHS_Border_Width = Convert.ToInt32(side2.BORDER_WIDTH);
            Right_Side_Properties.RHS_Border_Color = side2.BORDER_COLOR;
            Right_Side_Properties.Show_RightSide_Properties(this, side2);
                // The flag stays true only when side2's fill pattern is IMAGE, and it is set
                // before the background image is updated.
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                if (side2.MODE_FILLPATTERN != MODE_FILLPATTERN.IMAGE)
                { UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = false; }
            UC_colorwheel.UC_colorobj.update_card_background_image();
            this.show_single_mode_back_panel(sender, true);
            // Template and wizard start modes also refresh the data list selection for the new
            // side.
            if (this.MyCard_StartPage_Option == StartPage_Option.Template || this.MyCard_StartPage_Option == StartPage_Option.Wizard)
            { this.Template_and_Wizard_mode_Data_List_Selection(); }
            this.Check_for_Enablity_for_UndoRedo_Button();
            this.Create_Control_Menu_List();
            if (this.panel_card_design.Visible == false) { this.panel_card_design.Visible = true; }
            this.panel_card_design.PerformLayout();
            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }
        #endregion
        #region card shape setting
        /// <summary>
        /// Sets the shape on the form and on both sides so front and back always match. It then
        /// relayouts and repaints only the active side.
        /// </summary>
        private void rectangleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try{
                MyCard_LabelSahpe = Lable_Shape.Reactangle;
                this.canvas.LABLE_SHAPE = Lable_Shape.Reactangle;
                this.side2.LABLE_SHAPE = Lable_Shape.Reactangle;
                this.card_rb_rectangle.Checked = true;
                panel13_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); }
        }

        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try{
            MyCard_LabelSahpe = Lable_Shape.Rounded_Rectangle;
            this.canvas.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
            this.side2.LABLE_SHAPE = Lable_Shape.Rounded_Rectangle;
            // The corner radius spin box is cast to int and applied to the form and to both sides.
            this.MyCard_crnr_radius = (int)numericUpDown_Card_Crnr_Radius.Value;
            this.canvas.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;
            this.side2.Card_Corner_radius_Fun = (int)numericUpDown_Card_Crnr_Radius.Value;

            this.card_rb_rectround.Checked = true;

            panel13_SizeChanged(sender, e);
            RHS_Invalidate_Active_Side();
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); }
        }

        private void elipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try{
                MyCard_LabelSahpe = Lable_Shape.Ellips;
                this.canvas.LABLE_SHAPE = Lable_Shape.Ellips;
                this.side2.LABLE_SHAPE = Lable_Shape.Ellips;
                this.card_rb_elipse.Checked = true;
                panel13_SizeChanged(sender, e);
                RHS_Invalidate_Active_Side();
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); }
        }

        /// <summary>
        /// Repaints only the side being edited, and skips it when that side's panel is null.
        /// </summary>
        public void RHS_Invalidate_Active_Side()
        {
            try{
                if (canvas != null && this.MyCard_Active_Side == ACTIVE_SIDE.Side_1) { canvas.Invalidate(); }
                if (side2 != null && this.MyCard_Active_Side == ACTIVE_SIDE.Side_2) { side2.Invalidate(); }
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message); }
        }
        #endregion
        #region Card Size Region

        /// <summary>
        /// Applies the preset card size chosen in the list. It returns early while loading, in
        /// custom-size mode, or when no preset is selected.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try{
            if (loading_card == true) { return; }
            if (checkBox_custom_size.Checked == true) { return; }
            // A lost selection (-1) is put back to last_size_list_sel before the size is looked
            // up.
            if (listBox1.SelectedIndex == -1) { listBox1.SelectedIndex = last_size_list_sel; }
            if (card_cb_preset.SelectedItem == null) { return; }
            mainobj.panel_card_design.Visible = false;
            PRESET D1 = ((PRESET)card_cb_preset.SelectedItem);
            CARD_CATEGORY C1 = (CARD_CATEGORY)card_cb_category.SelectedItem;
            SizeF S1 = CardSize.GET_MyCard_Size(D1, C1, listBox1.SelectedIndex, listBox1.SelectedItem.ToString());
            MyCard_Category_SubType = listBox1.SelectedItem.ToString();
                // Preset index 2 skips resetting the limits and values but still reaches the apply
                // call below.
                if (card_cb_preset.SelectedIndex != 2)
                {
                    check_card_limit_value_set = true;
                    // Limits are reset to 0..320 wide and 0..425 high while
                    // check_card_limit_value_set is true, then checked once it is false again.
                    card_nm_width.Maximum = 320; card_nm_height.Maximum = 425;
                    card_nm_width.Minimum = 0;   card_nm_height.Minimum = 0;
                    check_card_limit_value_set = false;
                    check_limit_of_card_size();
                    decimal DC2 = 1;
                    decimal DC = (decimal)S1.Width; decimal DC1 = (decimal)S1.Height;

                    // Converts the preset size to the chosen display unit: factor 1 for index 0,
                    // 0.1 for index 1 (100 becomes 10), and the fixed third factor for index 2.
                    if (pv_cb_sizein.SelectedIndex == 0) {DC2 = 1;}
                    else if (pv_cb_sizein.SelectedIndex == 1) { DC2 = (decimal)0.1; }
                    else if (pv_cb_sizein.SelectedIndex == 2) { DC2 = 0.0393700787401574803149606299M; }
                    card_nm_width.Value = this.Check_min_max_card_width(DC*DC2); card_nm_height.Value = this.Check_min_max_card_heigt(DC1*DC2);
                }
            }catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
            // Outside the try, so the card is re-applied even after a logged exception, but not
            // after an early return.
            card_btn_apply_Click(sender, e);
        }

        #endregion

    
        /// <summary>
        /// Puts both zoom combos on index 8, the 100% entry, and does nothing if the view combo is
        /// already there.
        /// </summary>
        public void Set_Actual_Size_Zoom_index_to_100()//set to 100 %
        {
            try{
            if (View_toolstrip_combobox.SelectedIndex != 8)
                {
                    View_toolstrip_combobox.SelectedIndex = 8;
                    toolStripCombo_ZOOM.SelectedIndex = 8;
                }
            }
            catch(Exception ex){mainobj.Message_Box_Log(ex.Message);}
        }

        /// <summary>
        /// Rounds the final width and height to 8 decimal places; Math.Round works in double and
        /// the result is cast back to float.
        /// </summary>
        public void Round_UP_The_Card_Size()
        {
            try
            {
                this.Final_IDcard_Width = (float)Math.Round(this.Final_IDcard_Width, 8);

                this.Final_IDcard_Height = (float)Math.Round(this.Final_IDcard_Height, 8);

            }
            catch (Exception ex) { mainobj.Message_Box_Log(ex.Message); }
        }

    }
}
