/*
 * Lets the card designer choose where each text or image control gets its content: typed by hand,
 * a dataset series, or an Excel binding. It also opens the dataset, mail and user-profile dialogs,
 * re-attaches event handlers to card controls, and shows the template picker popup. The combo-box
 * handlers share one pattern. They return while `loading_card` is set, read `Selected_Control`,
 * skip locked controls, write the `Right_Side_Properties.RHS_*` fields, and finally call
 * `UPDATE_VALUES` to push those fields into the control. Form fields `c`, `Selected_Control`,
 * `LAST_SEL_ROW_INDEX` and `_TempComboBox12_SelectedIndex` carry state between these handlers, so
 * the order in which they run matters.
 */
#region Using directives
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using BarcodeLib;
using Project_ID_Card_Part1.Properties;
using ThoughtWorks.QRCode.Codec;
using System.Collections.Generic;
using Project_ID_Card_Part1.CustumConrolForm;

#endregion

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Functioning

        #region CHANGE_VALUE function

        /// <summary>
        /// CHANGE_VALUE is used to convert student type ID Card to Staff Type and vice versa.
        /// </summary>
        /// <param name="C">Parameter takes the control. Type will be check and code is executed accordingly.</param>
        public void CHANGE_VALUE(System.Windows.Forms.Control C)
        {
            // Uses an exact type test (GetType() == typeof), so a subclass of OrientedTextLabel
            // would not match and its caption would be left as is.
            if (C.GetType() == typeof (OrientedTextLabel))
            {
                OrientedTextLabel lb = (OrientedTextLabel) C;

                // The match is exact and case-sensitive, so "person name" or a caption with a
                // trailing colon is left alone. A matching caption becomes the configured
                // Title_Name after it passes through Trim_Last_Colon_From_Title_Field.
                if (lb.Text == "Person name" ||
                    lb.Text == "Name" ||
                    lb.Text == "Person Name" ||
                    lb.Text == "Employee name" ||
                    lb.Text == "Employee Name" ||
                    lb.Text == "Reporter Name" ||
                    lb.Text == "Student Name" ||
                    lb.Text == "Visitor Name")
                {
                    lb.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Name);

                    // In SingleLiveMode the caption is forced to "Visitor Name" whatever
                    // Title_Name holds.
                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                        lb.Text = "Visitor Name";
                }

                // These blocks are not exclusive. Each one tests the text left by the block before
                // it, so a Title_Name equal to e.g. "Designation" is replaced again here by
                // Title_Position.
                if (lb.Text == "Title" ||
                    lb.Text == "Designation" ||
                    lb.Text == "Position" ||
                    lb.Text == "Class Name" ||
                    lb.Text == "Department")
                {
                    lb.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Position);
                }

                if (lb.Text == "Company name" ||
                    lb.Text == "company name" ||
                    lb.Text == "Company Name" ||
                    lb.Text == "Organization Name" ||
                    lb.Text == "Press/Media Name" ||
                    lb.Text == "School Name" ||
                    lb.Text == "Hospital Name" ||
                    lb.Text == "Travel Company" ||
                    lb.Text == "Visitor Pass" ||
                    lb.Text == "University Name" ||
                    lb.Text == "Press Name")
                {
                    lb.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Comp_Name);
                }

                // In SingleLiveMode, some fields get visitor captions. Unique-number labels are
                // matched by caption and the slogan, fax and website fields by MyControl_IDname.
                // In other modes, only the fax field is reset, from Title_Fax.
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode)
                {
                    if (lb.Text == "Unique No." || lb.Text == "Unique no")
                    {
                        lb.Text = "Visitor No.";
                    }

                    if (lb.MyControl_IDname == "Fup_CompanySlogan")
                    {
                        lb.Text = "Purpose";
                    }

                    if (lb.MyControl_IDname == "Fup_FaxNo")
                    {
                        lb.Text = "Visitor Type";
                    }

                    if (lb.MyControl_IDname == "Fup_Website")
                    {
                        lb.Text = "Meeting With";
                    }
                }
                else
                {
                    if (lb.MyControl_IDname == "Fup_FaxNo")
                    {
                        lb.Text = mainobj.Trim_Last_Colon_From_Title_Field(mainobj.Title_Fax);
                    }
                }
            }
        }
        #endregion

        #region Add_All_Events_in_MyCards

        /// <summary>
        /// For each control type it knows, it first removes its handler and then adds it. Removing
        /// an unsubscribed delegate does nothing, so repeated calls on the same control leave
        /// exactly one subscription. Types not listed here get no handlers.
        /// </summary>
        public void Add_All_Events_in_MyCards(Control Cntrl)
        {
            // Card panels get click, resize and move handlers. Every other listed type gets only a
            // double-click handler.
            if (Cntrl.GetType() == typeof (Mypanel))
            {
                Mypanel CC = (Mypanel) Cntrl;

                CC.MouseClick -= canvas_MouseClick;
                CC.SizeChanged -= canvas_SizeChanged;
                CC.LocationChanged -= canvas_LocationChanged;

                CC.MouseClick += canvas_MouseClick;
                CC.SizeChanged += canvas_SizeChanged;
                CC.LocationChanged += canvas_LocationChanged;
            }

            if (Cntrl.GetType() == typeof (T_PicBox))
            {
                T_PicBox CC = (T_PicBox) Cntrl;

                CC.MouseDoubleClick -= Pbox_MouseDoubleClick;
                CC.MouseDoubleClick += Pbox_MouseDoubleClick;
            }

            if (Cntrl.GetType() == typeof (Logo_Control))
            {
                Logo_Control CC = (Logo_Control) Cntrl;

                CC.MouseDoubleClick -= LC_MouseDoubleClick;
                CC.MouseDoubleClick += LC_MouseDoubleClick;
            }

            if (Cntrl.GetType() == typeof (TranspControl.TranspControl))
            {
                TranspControl.TranspControl CC = (TranspControl.TranspControl) Cntrl;

                CC.MouseDoubleClick -= tr_MouseDoubleClick;
                CC.MouseDoubleClick += tr_MouseDoubleClick;
            }

            if (Cntrl.GetType() == typeof (OrientedTextLabel))
            {
                OrientedTextLabel CC = (OrientedTextLabel) Cntrl;

                CC.MouseDoubleClick -= lb_MouseDoubleClick;
                CC.MouseDoubleClick += lb_MouseDoubleClick;
            }

            if (Cntrl.GetType() == typeof (Signature_Control))
            {
                Signature_Control CC = (Signature_Control) Cntrl;

                CC.MouseDoubleClick -= Signature_Control_MouseDoubleClick;
                CC.MouseDoubleClick += Signature_Control_MouseDoubleClick;
            }

            if (Cntrl.GetType() == typeof (BarCode_PicBox))
            {
                BarCode_PicBox CC = (BarCode_PicBox) Cntrl;

                CC.MouseDoubleClick -= barcode_picturebox_MouseDoubleClick;
                CC.MouseDoubleClick += barcode_picturebox_MouseDoubleClick;
            }
            
            if (Cntrl.GetType() == typeof (LineControl))
            {
                LineControl CC = (LineControl) Cntrl;

                CC.MouseDoubleClick -= line_MouseDoubleClick;
                CC.MouseDoubleClick += line_MouseDoubleClick;
            }
        }

        #endregion

        #region Open_Manage_Batch_Box 

        /// <summary>
        /// The flag is reset before the modal CreateDataSet dialog opens. After the dialog closes,
        /// the database list is refreshed so the text and image combos show any datasets created or
        /// removed there. Exceptions are logged through Message_Box_Log instead of being thrown.
        /// </summary>
        public void Open_Manage_Batch_Box()
        {
            try
            {
                apply_all_msg = false;

                Barcode_Software.Forms.CreateDataSet CDS = new Barcode_Software.Forms.CreateDataSet();
                CDS.ShowDialog(this);
                CDS.Dispose();
                CDS = null;
                mainobj.Refresh_db_list_in_txt_img_combo();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Open Manage data Batch
        /// </summary>
        /// 
        #region creatDataSetSerierToolStripMenuItem_Click
        private void creatDataSetSerierToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // The menu item only forwards to Open_Manage_Batch_Box.
            Open_Manage_Batch_Box();
        }
        #endregion
        /// <summary>
        /// Sending Mail.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region sendMailToolStripMenuItem_Click
        private void sendMailToolStripMenuItem_Click(object sender, System.EventArgs e) 
        {
            // In the demo build this returns before any dialog opens.
            if (Program.YES_ITS_DEMO)
            {
                mainobj.Message_Box_Show("This feature is not available in Demo Version.");
                return;
            }
            
            try
            {
                // The dataset or Excel check and the side preparation run before the Mail form is
                // built, so the form sees cards that are ready to export.
                Check_Dataset_OR_Excel_is_Used();
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();
                
                Mail Ml = new Mail(this, "MP");
                Ml.ShowDialog(this);
                Ml.Dispose();
                Ml = null;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Text_cb_datasource_SelectedIndexChanged
        /// <summary>
        /// Selected index 0 means typed text, 1 a dataset series and 2 an Excel column. Each branch
        /// sets the matching RHS flags and shows the matching field group; then UPDATE_VALUES
        /// applies them to the selected label.
        /// </summary>
        private void Text_cb_datasource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Returns while a card is loading, because filling the combos would otherwise
                // rewrite the properties of the controls being restored.
                if (loading_card) return;
                if (Selected_Control == null) return;

                c = Selected_Control;
                if (c.GetType() == typeof (OrientedTextLabel))
                {
                    // Locked labels keep their current source; the handler leaves them unchanged.
                    if (((OrientedTextLabel) Selected_Control).LOCKED) return;

                    c = Selected_Control;

                    // The caption label mirrors the chosen source name.
                    label_TXT_Data_Source.Text = this.Text_cb_datasource.SelectedItem.ToString();

                    // Typed text clears every binding: the dataset flag, the Excel flag, the row
                    // and column (set to -1) and the dataset name.
                    if (this.Text_cb_datasource.SelectedIndex == 0)
                    {
                        Show_Hide_Text_DS_Field(false, "M");
                        Right_Side_Properties.RHS_Have_DataSet = false;

                        ((OrientedTextLabel) c).ExcelBinding = false;
                        Right_Side_Properties.RHS_Have_Excel_Binding = false;
                        Right_Side_Properties.RHS_Excel_Binding_Column = -1;
                        Right_Side_Properties.RHS_Excel_Binding_Row = -1;
                        Right_Side_Properties.RHS_DataSet_Name = string.Empty;

                        // Keeps the label from going blank: empty or whitespace-only text becomes
                        // "Text".
                        if (Text_textBox.Text.Trim().Length <= 0)
                            Text_textBox.Text = "Text";
                    }
                    else if (this.Text_cb_datasource.SelectedIndex == 1)
                    {
                        Show_Hide_Text_DS_Field(true, "S");
                        ((OrientedTextLabel) c).ExcelBinding = false;
                        // Refills Text_cb_series, passed by reference, before the stored dataset
                        // name is looked up in it.
                        Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Text_cb_series, false, true);

                        string Tmp_Chk_Dataset_Name = Right_Side_Properties.RHS_DataSet_Name;
                        // A null dataset name returns here, before UPDATE_VALUES, so the label is
                        // not updated on this path.
                        if (Tmp_Chk_Dataset_Name == null) return;

                        Tmp_Chk_Dataset_Name = Tmp_Chk_Dataset_Name.Trim();
                        if (Tmp_Chk_Dataset_Name.Length > 0)
                            Right_Side_Properties.RHS_DataSet_Name = Tmp_Chk_Dataset_Name;

                        // ComboBox.FindString returns the first item that starts with the given
                        // text, ignoring case. A stored name "emp" would therefore select
                        // "Employees".
                        int INDX = Text_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);
                        if (Right_Side_Properties.RHS_DataSet_Name != null && INDX != -1)
                        {
                            // Setting SelectedIndex raises Text_cb_series_SelectedIndexChanged
                            // when the index changes. Because the source index is 1 at this point,
                            // that handler also loads the series value into the label.
                            Text_cb_series.SelectedIndex = INDX;
                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Have_DataSet = true;
                        }
                        else
                        {
                            // No matching series: the selection is cleared and the label is marked
                            // as not bound to a dataset.
                            Text_cb_series.SelectedIndex = -1;
                            Right_Side_Properties.RHS_Have_DataSet = false;
                        }
                    }
                    else if (this.Text_cb_datasource.SelectedIndex == 2)
                    {
                        Show_Hide_Text_DS_Field(true, "E");
                        Right_Side_Properties.RHS_Have_DataSet = false;
                        Right_Side_Properties.RHS_Have_Excel_Binding = true;
                        // The row and column are read from the Excel combos before the column
                        // combo is reset below.
                        Right_Side_Properties.RHS_Excel_Binding_Column = this.Text_cb_Excel_Col.SelectedIndex;
                        Right_Side_Properties.RHS_Excel_Binding_Row = this.Text_cb_Excel_Row.SelectedIndex;
                        ((OrientedTextLabel) c).ExcelBinding = true;

                        // Going to -1 first means that restoring the label's stored column index
                        // always raises SelectedIndexChanged, even when it equals the current
                        // index.
                        Text_cb_Excel_Col.SelectedIndex = -1;
                        Text_cb_Excel_Col.SelectedIndex = ((OrientedTextLabel) Selected_Control).ExcelBinding_ColumnIndex;
                    }
                    Right_Side_Properties.UPDATE_VALUES(c, false);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Text_btn_view_Click
        private void Text_btn_view_Click(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region RHS_Show_Dataset

        /// <summary>
        /// Builds the dataset path and shows the details dialog modally. On OK, it writes the first
        /// value of the dataset into show_val_TB. It also binds the selected text or image control,
        /// if unlocked, and copies the new value to every control on Activepanel that uses the same
        /// dataset. Returns the dialog result.
        /// </summary>
        public DialogResult RHS_Show_Dataset(string Datasetname, TextBox show_val_TB, bool allow_editing,
                                             bool show_ser_for_img_ctrl)
        {
            // Stays Cancel if an exception is thrown before the dialog returns.
            DialogResult RET = DialogResult.Cancel;
            try
            {
                // For Datasetname "Staff" this gives App_data_Path + "\DataSet\Staff".
                string AS = mainobj.App_data_Path + "\\DataSet\\" + Datasetname;

                Barcode_Software.View_Data_Set_Details X = new Barcode_Software.View_Data_Set_Details();
                X.FileName = Datasetname;
                X.allow_editing = allow_editing;
                X.path = AS;
                X.Show_Image_Browse_Panel = show_ser_for_img_ctrl;
                if (!X.check)
                {
                    X.check = true;
                }
                else
                {
                    X.check = false;
                }

                RET = X.ShowDialog();

                if (RET == DialogResult.OK)
                {
                    // The textbox is optional; null skips this write.
                    if (show_val_TB != null)
                        show_val_TB.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Datasetname));

                    if (Selected_Control != null)
                    {
                        if (Selected_Control.GetType() == typeof (OrientedTextLabel) &&
                            !((OrientedTextLabel) Selected_Control).LOCKED)
                        {
                            this.Text_btn_view.Enabled = true;
                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Have_DataSet = true;

                            // The label branch takes its dataset name from
                            // Text_cb_series.SelectedItem, not from the Datasetname argument.
                            string Vl_Txt = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Text_cb_series.SelectedItem));
                            this.Text_textBox.Text = Vl_Txt;
                            Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(Text_cb_series.SelectedItem);
                            Right_Side_Properties.UPDATE_VALUES(c, true);

                            try
                            {
                                // Every OrientedTextLabel on the active side that has DataSet set
                                // and the same Datasetname gets the same first value, so all
                                // labels on one series stay in step. Plain Labels are skipped.
                                foreach (System.Windows.Forms.Control Cnt in Activepanel.Controls)
                                {
                                    if (Cnt.GetType() != typeof (System.Windows.Forms.Label))
                                    {
                                        if (Cnt.GetType() == typeof (OrientedTextLabel))
                                        {
                                            if (((OrientedTextLabel) Cnt).DataSet &&
                                                ((OrientedTextLabel) Cnt).Datasetname == Right_Side_Properties.RHS_DataSet_Name)
                                            {
                                                ((OrientedTextLabel) Cnt).Text = Vl_Txt;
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

                        if (Selected_Control.GetType() == typeof (T_PicBox) &&
                            !((T_PicBox) Selected_Control).LOCKED)
                        {
                            label_invalid_img.Visible = false; 
                            c = Selected_Control;
                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Have_DataSet = true;
                            // For image controls the first value of the series is taken as an
                            // image file path.
                            string DataSet_Name = Convert.ToString(imageediting_cb_series.SelectedItem);
                            string Img_path = MyFunctions.Get_First_Value_Of_Dataset(DataSet_Name);

                            refresh_image_with_blank_details();

                            if (File.Exists(Img_path))
                            {
                                try
                                {
                                    // _TempComboBox12_SelectedIndex holds the series index last
                                    // handled by imageediting_cb_series_SelectedIndexChanged. The
                                    // reset runs only when the selection differs from it.
                                    if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex)
                                        RHS_Reset_Image_Properties_For_Image_Control();

                                    Right_Side_Properties.RHS_Image_Address = Img_path;
                                    Right_Side_Properties.RHS_DataSet_Name = DataSet_Name;
                                    textBox_img_path.Text = Img_path;
                                    UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = Img_path;

                                    // Backslashes become forward slashes before loading. The image
                                    // is then copied into a new Bitmap and the original disposed,
                                    // because Image.FromFile keeps the file locked until disposal.
                                    Image IMG = Image.FromFile(Img_path.Replace('\\', '/'));
                                    this.pictureBox_img_copy.Image = new Bitmap(IMG);
                                    IMG.Dispose();
                                    IMG = null;
                                }
                                catch (Exception ex)
                                {
                                    // If the file exists but cannot be loaded, the dataset name
                                    // and flag are cleared so the control is not left bound to an
                                    // unreadable image.
                                    mainobj.Message_Box_Log(ex.Message);

                                    Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                                    Right_Side_Properties.RHS_Have_DataSet = false;
                                }
                            }
                            else
                            {
                                if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex)
                                    RHS_Reset_Image_Properties_For_Image_Control();

                                // A missing file still records the path and dataset name, but the
                                // property image becomes the Resources.no placeholder and the
                                // preview is cleared.
                                Right_Side_Properties.RHS_Image_Address = Img_path;
                                Right_Side_Properties.RHS_DataSet_Name = DataSet_Name;
                                textBox_img_path.Text = Img_path;
                                UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = Img_path;
                                Right_Side_Properties.RHS_ImageControl_IMAGE = Resources.no;
                                this.pictureBox_img_copy.Image = null;
                            }

                            Right_Side_Properties.UPDATE_VALUES(c, true);

                            try
                            {
                                // Copies the path to every T_PicBox on the active side whose
                                // Dataset_Address equals the dataset name now bound.
                                foreach (System.Windows.Forms.Control Cnt in Activepanel.Controls)
                                {
                                    if (Cnt.GetType() != typeof (System.Windows.Forms.Label))
                                    {
                                        if (Cnt.GetType() == typeof (T_PicBox))
                                        {
                                            if (((T_PicBox) Cnt).DataSet &&
                                                ((T_PicBox) Cnt).Dataset_Address == Right_Side_Properties.RHS_DataSet_Name)
                                            {
                                                ((T_PicBox) Cnt).Image_Location = Img_path;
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
                    }
                }
                X.Dispose();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            return RET;
        }
        #endregion 

        #region Text_cb_series_SelectedIndexChanged

        /// <summary>
        /// Acts only when the text source is "dataset series" (index 1). LAST_SEL_ROW_INDEX picks
        /// the row. Row 0 uses the first value of the series. Any other row reads
        /// mainobj.Binding_DataTable in the column that has the series name.
        /// </summary>
        private void Text_cb_series_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (loading_card) return;
                if (Selected_Control == null) return;
                if (Text_cb_datasource.SelectedIndex != 1) return;

                if (this.Text_cb_series.SelectedIndex != -1)
                {
                    c = Selected_Control;
                    if (Selected_Control.GetType() == typeof (OrientedTextLabel))
                    {
                        if (((OrientedTextLabel) Selected_Control).LOCKED) return;

                        this.Text_btn_view.Enabled = true;
                        Right_Side_Properties.RHS_Have_Excel_Binding = false;
                        Right_Side_Properties.RHS_Have_DataSet = true;

                        // Example: LAST_SEL_ROW_INDEX 3 and series "Name" read row 3 of the "Name"
                        // column. Columns.IndexOf returns -1 when no such column exists, and that
                        // -1 is passed on unchanged.
                        if (LAST_SEL_ROW_INDEX == 0)
                        {
                            this.Text_textBox.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Text_cb_series.SelectedItem));
                        }
                        else
                        {
                            string Series_Col_Name = Convert.ToString(Text_cb_series.SelectedItem);
                            int Indx = mainobj.Binding_DataTable.Columns.IndexOf(Series_Col_Name);
                            this.Text_textBox.Text = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, LAST_SEL_ROW_INDEX, Indx);
                        }

                        Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(Text_cb_series.SelectedItem);

                        Right_Side_Properties.UPDATE_VALUES(c, false);
                    }
                }
                else
                {
                    // With the selection cleared, an unlocked label loses its dataset flag, and
                    // UPDATE_VALUES still runs so the change reaches the control.
                    c = Selected_Control;
                    if (Selected_Control.GetType() == typeof (OrientedTextLabel) &&
                        !((OrientedTextLabel) Selected_Control).LOCKED)
                    {
                        Right_Side_Properties.RHS_Have_DataSet = false;
                    }

                    Right_Side_Properties.UPDATE_VALUES(c, false);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region imageediting_cb_selectsource_SelectedIndexChanged
        /// <summary>
        /// The image counterpart of the text-source handler. Index 0 means browse, library or
        /// camera; 1 a dataset series; 2 an Excel column. It only acts when a control was selected
        /// before and the current selection is a T_PicBox.
        /// </summary>
        private void imageediting_cb_selectsource_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (loading_card) return;

                label_invalid_img.Visible = false;
                if (c != null)
                {
                    label_IMG_Data_Source.Text = imageediting_cb_selectsource.SelectedItem.ToString();
                    c = Selected_Control;
                    if (Selected_Control.GetType() != typeof (T_PicBox)) return;

                    if (this.imageediting_cb_selectsource.SelectedIndex == 0)
                    {
                        Show_Hide_Image_DS_Field(false, "M");
                        Right_Side_Properties.RHS_Have_DataSet = false;

                        ((T_PicBox) Selected_Control).ExcelBinding = false;
                        Right_Side_Properties.RHS_Have_Excel_Binding = false;
                        Right_Side_Properties.RHS_Excel_Binding_Column = -1;
                        Right_Side_Properties.RHS_Excel_Binding_Row = -1;

                        // Manual source turns the library, browse and camera buttons back on.
                        UC_colorwheel_pic.UC_colorobj_pic.button_lib.Enabled = true;
                        UC_colorwheel_pic.UC_colorobj_pic.button_browse.Enabled = true;
                        UC_colorwheel_pic.UC_colorobj_pic.button_camera.Enabled = true;
                    }
                    else if (this.imageediting_cb_selectsource.SelectedIndex == 1)
                    {
                        Show_Hide_Image_DS_Field(true, "S");
                        ((T_PicBox) c).ExcelBinding = false;
                        // Refills imageediting_cb_series before the stored dataset name is looked
                        // up in it.
                        Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref imageediting_cb_series, false, false);
                        // Returns while the property panel is loading, so the series selection is
                        // not changed as it is being filled.
                        if (Right_Side_Properties.RHS_Loading_Properties) return;

                        string Tmp_Chk_Dataset_Name = Right_Side_Properties.RHS_DataSet_Name;
                        if (Tmp_Chk_Dataset_Name == null) return;

                        Tmp_Chk_Dataset_Name = Tmp_Chk_Dataset_Name.Trim();
                        if (Tmp_Chk_Dataset_Name.Length > 0)
                            Right_Side_Properties.RHS_DataSet_Name = Tmp_Chk_Dataset_Name;

                        // Prefix, case-insensitive match as with the text series. Setting
                        // SelectedIndex below raises imageediting_cb_series_SelectedIndexChanged,
                        // which loads the image.
                        int INDX = imageediting_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);
                        if (Right_Side_Properties.RHS_DataSet_Name != null && INDX != -1)
                        {
                            imageediting_cb_series.SelectedIndex = INDX;

                            Right_Side_Properties.RHS_Have_Excel_Binding = false;
                            Right_Side_Properties.RHS_Have_DataSet = true;
                        }
                        else
                        {
                            imageediting_cb_series.SelectedIndex = -1;
                            Right_Side_Properties.RHS_Have_DataSet = false;
                        }
                    }
                    else if (this.imageediting_cb_selectsource.SelectedIndex == 2)
                    {
                        Show_Hide_Image_DS_Field(true, "E");
                        Right_Side_Properties.RHS_Have_DataSet = false;
                        ((T_PicBox) c).ExcelBinding = true;

                        // The combo is set from the control's stored column first. The RHS column
                        // is then read back from the combo, so both hold the index the combo
                        // accepted.
                        image_cb_excel_col.SelectedIndex = ((T_PicBox) Selected_Control).ExcelBinding_ColumnIndex;

                        Right_Side_Properties.RHS_Have_Excel_Binding = true;
                        Right_Side_Properties.RHS_Excel_Binding_Column = image_cb_excel_col.SelectedIndex;
                        Right_Side_Properties.RHS_Excel_Binding_Row = image_cb_excel_row.SelectedIndex;
                    }
                    Right_Side_Properties.UPDATE_VALUES(c, false);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region refresh_image_with_blank_details
        public void refresh_image_with_blank_details()
        {
        }
        #endregion

        #region imageediting_cb_series_SelectedIndexChanged
        /// <summary>
        /// Acts only when the image source is "dataset series". The path comes from the first value
        /// of the series, or from row LAST_SEL_ROW_INDEX of the column with the same name in
        /// Binding_DataTable. That path is then loaded, or replaced by a placeholder, as in
        /// RHS_Show_Dataset.
        /// </summary>
        private void imageediting_cb_series_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (loading_card) return;
                if (Selected_Control == null) return;
                if (imageediting_cb_selectsource.SelectedIndex != 1) return;
                c = Selected_Control;
                if (imageediting_cb_series.SelectedIndex != -1 &&
                    Selected_Control.GetType() == typeof (T_PicBox) &&
                    !((T_PicBox) Selected_Control).LOCKED)
                {
                    label_invalid_img.Visible = false;
                    c = Selected_Control;
                    Right_Side_Properties.RHS_Have_Excel_Binding = false;
                    Right_Side_Properties.RHS_Have_DataSet = true;

                    string DataSet_Name = Convert.ToString(imageediting_cb_series.SelectedItem);
                    string Img_path = "";

                    // Example: on row 0, series "Photo" gives its first value. On row 2 it reads
                    // row 2 of the "Photo" column of Binding_DataTable.
                    if (LAST_SEL_ROW_INDEX == 0)
                    {
                        Img_path = MyFunctions.Get_First_Value_Of_Dataset(DataSet_Name);
                    }
                    else
                    {
                        int Indx = mainobj.Binding_DataTable.Columns.IndexOf(DataSet_Name);
                        Img_path = MyFunctions.Get_Batch_Series_Columns_Value(mainobj.Binding_DataTable, LAST_SEL_ROW_INDEX, Indx);
                    }
                    
                    refresh_image_with_blank_details();

                    if (File.Exists(Img_path))
                    {
                        try
                        {
                            if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex)
                                RHS_Reset_Image_Properties_For_Image_Control();

                            Right_Side_Properties.RHS_Image_Address = Img_path;
                            Right_Side_Properties.RHS_DataSet_Name = DataSet_Name;
                            textBox_img_path.Text = Img_path;
                            UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = Img_path;

                            // The image is copied into a new Bitmap and the original disposed, so
                            // the source file is not kept locked.
                            Image IMG = Image.FromFile(Img_path.Replace('\\', '/'));
                            this.pictureBox_img_copy.Image = new Bitmap(IMG);
                            IMG.Dispose();
                            IMG = null;

                        }
                        catch (Exception ex)
                        {
                            // A load failure unbinds the dataset so the control does not point to
                            // an unreadable image.
                            mainobj.Message_Box_Log(ex.Message);
                            Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                            Right_Side_Properties.RHS_Have_DataSet = false;
                        }
                    }
                    else
                    {
                        if (_TempComboBox12_SelectedIndex != imageediting_cb_series.SelectedIndex)
                            RHS_Reset_Image_Properties_For_Image_Control();

                        Right_Side_Properties.RHS_Image_Address = Img_path;
                        Right_Side_Properties.RHS_DataSet_Name = DataSet_Name;
                        textBox_img_path.Text = Img_path;
                        UC_colorwheel_pic.UC_colorobj_pic.textBox_img_path.Text = Img_path;

                        // Missing file: the path is kept, the placeholder image is shown in the
                        // properties and the preview is cleared.
                        Right_Side_Properties.RHS_ImageControl_IMAGE = Resources.no;
                        this.pictureBox_img_copy.Image = null;
                    }
                }
                else
                {
                    // No series selected: an unlocked image control loses its dataset flag.
                    c = Selected_Control;
                    if (Selected_Control.GetType() == typeof (T_PicBox) &&
                        !((T_PicBox) Selected_Control).LOCKED)
                    {
                        Right_Side_Properties.RHS_Have_DataSet = false;
                    }
                }
                Right_Side_Properties.UPDATE_VALUES(c, false);

                // The index is saved only after processing, so the next call here or in
                // RHS_Show_Dataset compares against this selection. An exception above skips the
                // save.
                _TempComboBox12_SelectedIndex = imageediting_cb_series.SelectedIndex; 
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region RHS_Reset_Image_Properties_For_Image_Control

        private void RHS_Reset_Image_Properties_For_Image_Control()
        {
            try
            {
                if (Right_Side_Properties.RHS_Loading_Properties)
                    return; 
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region imageediting_btn_view_Click
        private void imageediting_btn_view_Click(object sender, System.EventArgs e)
        {

        }
        #endregion
        
        /// <summary>
        /// To view Profile of User
        /// </summary>
        /// 
        #region toolStripButton_user_Profile_Click
        private void toolStripButton_user_Profile_Click(object sender, EventArgs e)
        {
            // Blocked in SingleLiveMode, ExcelMode and GroupLiveMode; in those modes it shows a
            // message and returns.
            if (mainobj.MyCard_StartPage_Option == StartPage_Option.SingleLiveMode || MyCard_StartPage_Option == StartPage_Option.ExcelMode || MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
            {
                mainobj.Message_Box_Show("This operation is not valid for selected mode of card design.");
                return;
            }
            try
            {
                pb.HideHandles();
                Make_Sides_Ready_For_Print_Export_Image_n_PDF();

                // The view combo index is saved here and restored at the end, after the panels
                // were normalized at 100.
                int indx = View_toolstrip_combobox.SelectedIndex;
                Do_Normalize_My_Panels(100);
                if (pb == null) pb = new PickBox(this);

                ShowUserProfile SUP = new ShowUserProfile();
                SUP.WindowState = FormWindowState.Maximized;
                
                // Side 0 opens Normalize_panel_1 with the front canvas grid settings. Any other
                // side opens Normalize_panel_2 with side2's grid settings.
                int T_Sider = (int)MyCard_Active_Side;
                if (T_Sider == 0)
                {
                    SUP.Text = "Front Side User Profile Information";
                    SUP.ActivePanel = Normalize_panel_1;
                    SUP.ActivePanel.GRID = canvas.GRID;
                    SUP.ActivePanel.GRID_COLOR = canvas.GRID_COLOR;
                }
                else
                {
                    SUP.Text = "Back Side User Profile Information";
                    SUP.ActivePanel = Normalize_panel_2;
                    SUP.ActivePanel.GRID = side2.GRID;
                    SUP.ActivePanel.GRID_COLOR = side2.GRID_COLOR;
                }

                // On OK the edited controls are moved back onto the live side and the data list
                // and property panel are refreshed. The clean-up after this block runs whether or
                // not the dialog was accepted.
                if (SUP.ShowDialog(this) == DialogResult.OK)
                {
                    pb.HideHandles();
                    pb.Red_Hide();
                    
                    // When the dialog reports a zoom, each control moves and grows by one pixel.
                    // For example, (10,20) with size 50x30 becomes (11,21) with size 51x31. If
                    // that fails, the control falls back to (0,0) with size 10x10.
                    if (SUP.Zoom_Value > 0)
                    {
                        foreach (System.Windows.Forms.Control Cnt in SUP.ActivePanel.Controls)
                        {
                            try
                            {
                                Cnt.Location = new Point(Cnt.Location.X + 1, Cnt.Location.Y + 1);
                                Cnt.Size = new Size(Cnt.Width + 1, Cnt.Height + 1);
                            }
                            catch (Exception ex)
                            {
                                mainobj.Message_Box_Log(ex.Message);
                                Cnt.Location = new Point(0, 0);
                                Cnt.Size = new Size(10, 10);
                            }
                        }
                    }
                    
                    // The controls are moved back onto the panel of the side that is active.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        Update_MyPanle_After_Show_User_Profile(ref canvas, SUP.ActivePanel);
                    else
                        Update_MyPanle_After_Show_User_Profile(ref side2, SUP.ActivePanel);

                    Fill_Card_Data_List();

                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                        Right_Side_Properties.Show_RightSide_Properties(this, canvas);
                    else
                        Right_Side_Properties.Show_RightSide_Properties(this, side2);

                    // Re-selects the control that was last held in c.
                    this.Selected_Control = c;
                }
                SUP.Dispose();
                SUP = null;

                // The status-bar profile button takes back the colour of the switch-cards button.
                toolStripButton__status_bar_user_profile.BackColor = toolStripButton_switch_cards.BackColor;
                Create_Control_Menu_List();
                Do_Null_My_Normalize_Panels();
                View_toolstrip_combobox.SelectedIndex = indx;
                panel_card_design.Invalidate();
                panel_card_design.PerformLayout();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region Update_MyPanle_After_Show_User_Profile

        /// <summary>
        /// Moves every non-Label control from the edited panel onto MySide. Each one is scaled by
        /// MySide's zoom over 100, gets its event handlers again and is brought to front. Finally
        /// the last selected control is re-shown in the property panel.
        /// </summary>
        private void Update_MyPanle_After_Show_User_Profile(ref Mypanel MySide, Mypanel UpDated_Side)
        {
            try
            {
                List<System.Windows.Forms.Control> LSC = new List<System.Windows.Forms.Control>();
                LSC.Clear();

                List<System.Windows.Forms.Control> C_col = new List<System.Windows.Forms.Control>();
                List<string> C_tab = new List<string>();
                // Example: zoom 150 gives Scalef 1.5, so (40,20) with size 100x30 becomes (60,30)
                // with size 150x45. The int cast truncates, so 33 × 1.5 = 49.5 becomes 49.
                float Scalef = (MySide.Curnt_ZoomValue_For_Mypanel);
                Scalef = Scalef / 100;

                // The controls are copied to a list first. Adding a control to MySide removes it
                // from UpDated_Side.Controls, which would break a loop over that collection.
                foreach (System.Windows.Forms.Control Cnt in UpDated_Side.Controls)
                {
                    if (Cnt.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        C_col.Add(Cnt);
                        C_tab.Add(Cnt.TabIndex.ToString());
                    }
                }

                // Clearing first means MySide ends up holding only the controls from the edited
                // panel.
                MySide.Controls.Clear();

                if (C_col.Count > 0)
                {
                    foreach (System.Windows.Forms.Control Cnt in C_col)
                    {
                        Cnt.Location = new Point((int)((Cnt.Location.X * Scalef)), (int)((Cnt.Location.Y * Scalef)));
                        Cnt.Size = new Size((int)((Cnt.Size.Width * Scalef)), (int)((Cnt.Size.Height * Scalef)));
                        // Handlers are re-attached for the new parent; Add_All_Events_in_MyCards
                        // removes any earlier subscription first, so none is doubled.
                        Add_All_Events_in_MyCards(Cnt);
                        MySide.Controls.Add(Cnt);
                        // Each control is brought to front as it is added, so the last one in the
                        // list ends up topmost.
                        Cnt.BringToFront();
                    }
                }
                MySide.Invalidate();
                LSC = null;
                C_col = null;
                C_tab = null;
                refresh_last_sel_control();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region refresh_last_sel_control

        /// <summary>
        /// Sets RHS_Loading_Properties and swaps RHS_Control for a new Label before re-selecting c,
        /// then loads c's properties. The loading flag is left set here, so handlers that check it,
        /// such as the image-source one, return early.
        /// </summary>
        public void refresh_last_sel_control()
        {
            try
            {
                if (c != null)
                {
                    Right_Side_Properties.RHS_Loading_Properties = true;
                    Right_Side_Properties.RHS_Control = new System.Windows.Forms.Label();
                    this.Selected_Control = c;
                    Right_Side_Properties.Show_RightSide_Properties(this, c);
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }
        #endregion

        #region button_template_extender_Click

        /// <summary>
        /// Builds a borderless popup holding the template flow control. The popup has the same
        /// width as flowLayoutPanel_Themes and is 600 high. It is placed at the panel's screen
        /// position shifted by (-2,-1); this Location replaces the Po point passed to the
        /// constructor. The popup is shown modelessly.
        /// </summary>
        private void button_template_extender_Click(object sender, EventArgs e)
        {
            try
            {
                Project_ID_Card_Part1.Forms.UC_flowlaout_Carddesign UC_Flow = new Project_ID_Card_Part1.Forms.UC_flowlaout_Carddesign();
                Point Po = new Point(flowLayoutPanel_Themes.Parent.Location.X + 14,
                                     flowLayoutPanel_Themes.Parent.Bounds.Location.Y +
                                     flowLayoutPanel_Themes.Parent.Bounds.Height - 16);
                Project_ID_Card_Part1.CustumConrolForm.Form_Flowlistout_carddesign X = new Form_Flowlistout_carddesign(Po, FormBorderStyle.None, Form_Flowlistout_carddesign.Action.HideWindow, Form_Flowlistout_carddesign.Action.HideWindow);
                X.Size = new Size(flowLayoutPanel_Themes.Size.Width, 600);
                Point pr = flowLayoutPanel_Themes.PointToScreen(Point.Empty);
                X.Location = new Point(pr.X - 2, pr.Y - 1);
                X.ShowInTaskbar = false;

                #region update selecteded theme if only ocne is selected  

                // With no category selected the first one is used. On an empty list, setting index
                // 0 throws, and the outer catch logs the exception.
                if (Templates_listbox_category.SelectedItem == null) Templates_listbox_category.SelectedIndex = 0;
                UC_Flow._Carddesign_file_path = Templates_listbox_category.SelectedItem.ToString();
                int Sel_Index = 0;
                int I_No = -1;
                // The loop casts every child of the flow panel to Template_button. I_No counts all
                // buttons, and the first selected one with a non-empty FILE_PATH gives the index.
                // Example: the third button selected gives 2. With none selected, the index stays
                // 0.
                foreach (Template_button TB in flowLayoutPanel_Themes.Controls)
                {
                    I_No++;
                    if (TB.MySelect == true && TB.FILE_PATH.Length > 0)
                    {
                        Sel_Index = I_No;
                        break;
                    }
                }
                // The same index goes to mainobj and to the popup, so both start on the same
                // template.
                mainobj.template_sel_index = Sel_Index;
                UC_Flow._Carddesign_selected = Sel_Index;

                #endregion

                X.Controls.Add(UC_Flow);
                // Show is modeless, so this method returns while the popup stays open.
                X.Show();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        #region View_toolstrip_combobox_Click
        private void View_toolstrip_combobox_Click(object sender, EventArgs e)
        {
            

        }
        #endregion

        #endregion
    }
}
