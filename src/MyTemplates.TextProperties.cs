/*
 * Handlers here carry edits from the right-hand property controls (text area, font button, wrap
 * and size boxes, alignment lists, angle, border settings, data source lists) onto the
 * OrientedTextLabel held in PB.Selected_Control, then invalidate the label's parent so it is drawn
 * again. Several of them also copy the value into the static Right_Side_Properties fields.
 * Templates_Load_Properties works the other way and fills those controls from a label. The
 * text_key_press_event flag decides whether a text-area change is written back to the label. On
 * close, a cancelled edit puts back the saved Excel table and user-profile field bindings, and
 * three index helpers report which item in a flow panel is selected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms.User_Profile;


namespace Project_ID_Card_Part1
{
    public partial class MyTemplates : Form
    {
        #region Methods

        #region Controls Event Methods

        #region MyTemplates_FormClosing(object sender, FormClosingEventArgs e)


        /// <summary>
        /// mytemplate is cleared on every close, whatever the result. The restore block runs only
        /// for Cancel outside the wizard, so OK, Ignore and wizard closes keep whatever was edited.
        /// An exception is logged and not rethrown, and e.Cancel is never set, so the form still
        /// closes. Any step after the throwing line is skipped.
        /// </summary>
        private void MyTemplates_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Runs before any check, so even a close that later fails in the try block has
                // already dropped this reference.
                mytemplate = null;

                if (this.DialogResult == DialogResult.Cancel && !From_Wizard)
                {

                    #region Excelcancel
                    // The saved table goes back into ExcelBatching.MyExcel_Table. The temp field
                    // is then nulled so a later close cannot apply the same snapshot a second
                    // time.
                    if (Excel_Temp_DataTable != null)
                    {
                        ExcelBatching.MyExcel_Table = Excel_Temp_DataTable;
                        Excel_Temp_DataTable = null;
                    }

                    #endregion Excelcancel
                    #region FillUserProfile Cancel
                    // Each saved control is matched to a profile field by exact, case-sensitive
                    // MyControl_IDname. For example, "Fup_PhoneNO" restores FupPhoneNo, while
                    // "Fup_PhoneNo" matches nothing and is skipped. The checks are separate ifs,
                    // not else-ifs, so every id test runs. Because the ids are distinct, at most
                    // one block copies per control.
                    if (FUP_Control_List_Temp.Count > 0)
                    {
                        foreach (Control FUP_Con in FUP_Control_List_Temp)
                        {
                            // Text fields copy five values back: Text, DataSet, Datasetname,
                            // ExcelBinding and ExcelBinding_ColumnIndex. The photo branch below
                            // copies its own set instead.
                            if (FUP_Con is OrientedTextLabel)
                            {
                                OrientedTextLabel otl_FUP = (OrientedTextLabel)FUP_Con;
                                if (otl_FUP.MyControl_IDname == "Fup_Name")
                                {
                                    MyFillUserProfileClass.FupName.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupName.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupName.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupName.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_Title")
                                {
                                    MyFillUserProfileClass.FupTitle.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupTitle.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupTitle.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupTitle.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_Company")
                                {
                                    MyFillUserProfileClass.FupCompanyName.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupCompanyName.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupCompanyName.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupCompanyName.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_CompanySlogan")
                                {
                                    MyFillUserProfileClass.FupCompanySlogan.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupCompanySlogan.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupCompanySlogan.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_Address")
                                {
                                    MyFillUserProfileClass.FupAddress.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupAddress.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupAddress.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupAddress.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }
                                if (otl_FUP.MyControl_IDname == "Fup_PhoneNO")
                                {
                                    MyFillUserProfileClass.FupPhoneNo.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupPhoneNo.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupPhoneNo.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }


                                if (otl_FUP.MyControl_IDname == "Fup_FaxNo")
                                {
                                    MyFillUserProfileClass.FupFaxNo.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupFaxNo.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupFaxNo.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupFaxNo.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_EmailID")
                                {
                                    MyFillUserProfileClass.FupEmailID.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupEmailID.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupEmailID.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupEmailID.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                                if (otl_FUP.MyControl_IDname == "Fup_Website")
                                {
                                    MyFillUserProfileClass.FupWebsite.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupWebsite.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupWebsite.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupWebsite.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }
                                if (otl_FUP.MyControl_IDname == "Fup_UniqueNo")
                                {
                                    MyFillUserProfileClass.FupUniqueNo.Text = otl_FUP.Text;
                                    MyFillUserProfileClass.FupUniqueNo.DataSet = otl_FUP.DataSet;
                                    MyFillUserProfileClass.FupUniqueNo.Datasetname = otl_FUP.Datasetname;
                                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding = otl_FUP.ExcelBinding;
                                    MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = otl_FUP.ExcelBinding_ColumnIndex;
                                }

                            }
                            // The photo restores its image path, GRAPHIC_IMAGE_TEST, dataset flag
                            // and address, and Excel binding. It has no Text. Only the id
                            // "Fup_Photo" is handled here.
                            if (FUP_Con is T_PicBox)
                            {
                                T_PicBox pb = (T_PicBox)FUP_Con;
                                if (pb.MyControl_IDname == "Fup_Photo")
                                {
                                    MyFillUserProfileClass.FupPhoto.Image_Location = pb.Image_Location;
                                    MyFillUserProfileClass.FupPhoto.GRAPHIC_IMAGE_TEST = pb.GRAPHIC_IMAGE_TEST;
                                    MyFillUserProfileClass.FupPhoto.DataSet = pb.DataSet;
                                    MyFillUserProfileClass.FupPhoto.Dataset_Address = pb.Dataset_Address;
                                    MyFillUserProfileClass.FupPhoto.ExcelBinding = pb.ExcelBinding;
                                    MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex = pb.ExcelBinding_ColumnIndex;
                                }
                            }
                        }
                    }
                    #endregion FillUserProfile Cancel
                }
                // Both template panels are emptied and disposed on every close path, including OK.
                // The form instance cannot show them again after this.
                f_Layout_Pnl_TEMPLATE.Controls.Clear();
                f_Layout_Pnl_TEMPLATE.Dispose();

                flowLayoutPanel_visitor.Controls.Clear();
                flowLayoutPanel_visitor.Dispose();

                // User_Profile.fup is cleared whatever the dialog result.
                User_Profile.fup = null;

                // Every result other than OK or Ignore is turned into Abort. A plain Cancel
                // therefore reaches the caller as Abort, and so would Yes or No.
                if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Ignore)
                {
                    this.DialogResult = DialogResult.Abort;
                }
               
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion MyTemplates_FormClosing(object sender, FormClosingEventArgs e)



        #region Templates_txt_textarea_TextChanged(object sender, EventArgs e)


        /// <summary>
        /// The label's text is only updated when text_key_press_event was set by a key press or by
        /// the series handler. Text that code assigns to the text area, as
        /// Templates_Load_Properties does, is therefore not written back. The flag is cleared after
        /// each run, but the early return below skips that reset.
        /// </summary>
        private void Templates_txt_textarea_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (text_key_press_event)
                {
                    // If nothing is selected, the method returns before the flag reset at the end.
                    // text_key_press_event then stays true into the next TextChanged.
                    if (PB.Selected_Control == null)
                        return;
                    OrientedTextLabel oLbl;
                    // If the selected control is not an OrientedTextLabel, such as a T_PicBox,
                    // this cast throws and the catch logs the message.
                    oLbl = ((OrientedTextLabel)PB.Selected_Control);
                    oLbl.Text = this.Templates_txt_textarea.Text;
                    oLbl.Parent.Invalidate();
                }
                text_key_press_event = false;
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_txt_textarea_TextChanged(object sender, EventArgs e)



        #region Templates_btn_font_Click(object sender, EventArgs e)


        /// <summary>
        /// Right_Side_Properties.GET_FONT is given the current RHS_Update_Font and the Autosize box
        /// state. A null result leaves the label unchanged. The selection check comes after
        /// GET_FONT, so the font step runs even when no label is selected.
        /// </summary>
        private void Templates_btn_font_Click(object sender, EventArgs e)
        {
            try
            {
                Font rft = Right_Side_Properties.GET_FONT(Right_Side_Properties.RHS_Update_Font, Autosize_checkBox.Checked);
                if (rft != null)
                {
                    if (PB.Selected_Control == null)
                        return;
                    OrientedTextLabel oLbl;
                    oLbl = ((OrientedTextLabel)PB.Selected_Control);
                    oLbl.TEXT_FONT = rft;
                    // The text is reassigned from the text area after the font changes, the same
                    // as in the wrap and size handlers.
                    oLbl.Text = this.Templates_txt_textarea.Text;
                    oLbl.Parent.Invalidate();
                }

            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_btn_font_Click(object sender, EventArgs e)



        #region Autowrap_checkBox_CheckedChanged(object sender, EventArgs e)


        /// <summary>
        /// AUTOWRAP and AUTOSIZE are kept exclusive from this side. Checking Autowrap unchecks
        /// Autosize, which raises Autosize_checkBox_CheckedChanged with Checked false. That handler
        /// sets AUTOSIZE false on the same label before this one sets AUTOWRAP true. Unchecking
        /// only clears AUTOWRAP and leaves Autosize as it was.
        /// </summary>
        private void Autowrap_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);

                if (Autowrap_checkBox.Checked)
                {
                    // This assignment re-enters the other handler in the middle of this one. The
                    // other label property is therefore already false when the next line runs.
                    Autosize_checkBox.Checked = false;
                    oLbl.AUTOWRAP = true;
                }
                else
                {
                    oLbl.AUTOWRAP = false;
                }
                oLbl.Text = this.Templates_txt_textarea.Text;
                oLbl.Parent.Invalidate();
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Autowrap_checkBox_CheckedChanged(object sender, EventArgs e)



        #region Autosize_checkBox_CheckedChanged(object sender, EventArgs e)


        /// <summary>
        /// This mirrors the wrap handler. Checking Autosize unchecks Autowrap, whose handler then
        /// sets AUTOWRAP false before AUTOSIZE is set true. For example, with wrap on, a user
        /// checks Autosize and ends with AUTOWRAP false and AUTOSIZE true.
        /// </summary>
        private void Autosize_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);

                if (Autosize_checkBox.Checked)
                {
                    Autowrap_checkBox.Checked = false;
                    oLbl.AUTOSIZE = true;
                }
                else
                {
                    oLbl.AUTOSIZE = false;
                }
                oLbl.Text = this.Templates_txt_textarea.Text;
                oLbl.Parent.Invalidate();
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Autosize_checkBox_CheckedChanged(object sender, EventArgs e)



        #region Template_cb_vertical_align_SelectedIndexChanged(object sender, EventArgs e)


        /// <summary>
        /// The list items must be StringAlignment values for this unboxing cast. With no item
        /// selected, SelectedItem is null, the cast throws, and the exception is logged. This and
        /// the horizontal handler do not reassign the text.
        /// </summary>
        private void Template_cb_vertical_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                oLbl.VERTICAL_ALLINGMENT = (StringAlignment)Template_cb_vertical_align.SelectedItem;
                oLbl.Parent.Invalidate();


            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Template_cb_vertical_align_SelectedIndexChanged(object sender, EventArgs e)



        #region Template_cb_horizotal_align_SelectedIndexChanged(object sender, EventArgs e)


        /// <summary>
        /// This works like the vertical handler, with the same requirement on item type. The value
        /// goes to HORIZONTAL_ALLINGMENT.
        /// </summary>
        private void Template_cb_horizotal_align_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                oLbl.HORIZONTAL_ALLINGMENT = (StringAlignment)Template_cb_horizotal_align.SelectedItem;
                oLbl.Parent.Invalidate();

            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Template_cb_horizotal_align_SelectedIndexChanged(object sender, EventArgs e)



        #region Templates_nm_angle_ValueChanged(object sender, EventArgs e)


        /// <summary>
        /// The numeric control's decimal Value is widened to double for RotationAngle. No range is
        /// enforced here beyond the control's own Minimum and Maximum.
        /// </summary>
        private void Templates_nm_angle_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                oLbl.RotationAngle = (double)this.Templates_nm_angle.Value;
                oLbl.Parent.Invalidate();
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_nm_angle_ValueChanged(object sender, EventArgs e)



        #region Templates_chb_textborder_CheckedChanged(object sender, EventArgs e)


        /// <summary>
        /// Right_Side_Properties.RHS_Have_Border is kept equal to the label's TEXT_BORDER, so both
        /// record the checkbox state.
        /// </summary>
        private void Templates_chb_textborder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                if (Templates_chb_textborder.Checked)
                {
                    Right_Side_Properties.RHS_Have_Border = true;
                    oLbl.TEXT_BORDER = true;
                }
                else
                {
                    Right_Side_Properties.RHS_Have_Border = false;
                    oLbl.TEXT_BORDER = false;
                }
                oLbl.Parent.Invalidate();

            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_chb_textborder_CheckedChanged(object sender, EventArgs e)



        #region Tempaltes_btn_boredercolor_Click(object sender, EventArgs e)


        /// <summary>
        /// The dialog opens with textBox13's back colour and the custom colours shared through
        /// Form1.mainobj. Any result other than Cancel is accepted. textBox13 then shows the chosen
        /// colour, and the custom colours are stored back so the next colour dialog offers them.
        /// The selection is checked before the dialog opens, so with nothing selected no dialog
        /// appears.
        /// </summary>
        private void Tempaltes_btn_boredercolor_Click(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                Form1.mainobj.colorDialog1.Color = textBox13.BackColor;
                Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;
                if (Form1.mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    textBox13.BackColor = Form1.mainobj.colorDialog1.Color;
                    Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;
                    OrientedTextLabel oLbl;
                    // The cast happens after the dialog returns. If the selection is not a label,
                    // the chosen colour is already on textBox13 when the cast throws.
                    oLbl = ((OrientedTextLabel)PB.Selected_Control);
                    oLbl.TEXT_BORDER_COLOR = textBox13.BackColor;
                    oLbl.Parent.Invalidate();
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Tempaltes_btn_boredercolor_Click(object sender, EventArgs e)



        #region Templates_nm_borderwidth_ValueChanged(object sender, EventArgs e)


        /// <summary>
        /// The decimal value is cast to int, which truncates toward zero, so 2.7 becomes 2. The
        /// same value goes to RHS_Border_Width and to the label's TEXT_BORDER_WIDTH.
        /// </summary>
        private void Templates_nm_borderwidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                Right_Side_Properties.RHS_Border_Width = (int)this.Templates_nm_borderwidth.Value;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                oLbl.TEXT_BORDER_WIDTH = (int)this.Templates_nm_borderwidth.Value;
                oLbl.Parent.Invalidate();
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_nm_borderwidth_ValueChanged(object sender, EventArgs e)



        #region Templates_cb_borderstyle_SelectedIndexChanged(object sender, EventArgs e)


        /// <summary>
        /// The list items must be DashStyle values. The style is stored in
        /// Right_Side_Properties.RHS_Border_Style and in the label's TEXT_BORDERSTYLE.
        /// </summary>
        private void Templates_cb_borderstyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (PB.Selected_Control == null)
                    return;
                Right_Side_Properties.RHS_Border_Style = (System.Drawing.Drawing2D.DashStyle)Templates_cb_borderstyle.SelectedItem;
                OrientedTextLabel oLbl;
                oLbl = ((OrientedTextLabel)PB.Selected_Control);
                oLbl.TEXT_BORDERSTYLE = (System.Drawing.Drawing2D.DashStyle)Templates_cb_borderstyle.SelectedItem;
                oLbl.Parent.Invalidate();
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Templates_cb_borderstyle_SelectedIndexChanged(object sender, EventArgs e)


        #region Right Side Functions

        #region Templates_Load_Properties(Control RHS_Control)


        /// <summary>
        /// The match uses an exact type test with GetType() ==, so subclasses of OrientedTextLabel
        /// or T_PicBox take neither branch. For a label, the right-side controls are loaded from it
        /// only when MyControl_visible is true. Otherwise the handles are hidden and the parent
        /// repainted. For a picture box, only its image path is passed to Right_Side_Properties.
        /// </summary>
        public void Templates_Load_Properties(Control RHS_Control)
        {
            try
            {


                if (RHS_Control.GetType() == typeof(OrientedTextLabel))
                {

                    OrientedTextLabel oLbl = (OrientedTextLabel)RHS_Control;
                    // The text area is filled from the label before the visibility test, so a
                    // hidden label's text is shown too. text_key_press_event is normally false
                    // here, so TextChanged does not write it back.
                    Templates_txt_textarea.Text = oLbl.Text;
                    c = oLbl;
                    if (oLbl.MyControl_visible)
                    {
                        // The selection is set before the checkboxes and lists. Their change
                        // handlers, raised by these assignments, then write to this label and not
                        // to the one selected before.
                        PB.Selected_Control = RHS_Control;
                        Templates_txt_textarea.Text = oLbl.Text;
                        // Setting these boxes raises their CheckedChanged handlers, which apply
                        // the exclusive wrap and size rule to the label. If a label had both true,
                        // the Autosize handler clears AUTOWRAP first, and the next line then reads
                        // false.
                        Autosize_checkBox.Checked = oLbl.AUTOSIZE;

                        Autowrap_checkBox.Checked = oLbl.AUTOWRAP;
                        Template_cb_vertical_align.SelectedItem = oLbl.VERTICAL_ALLINGMENT;
                        Template_cb_horizotal_align.SelectedItem = oLbl.HORIZONTAL_ALLINGMENT;

                        // Tab index 3 is selected whenever a visible label is loaded. A tab
                        // control with fewer pages would throw here.
                        tabControl_Sample_bk_clr.SelectedIndex = 3;

                        if (oLbl.Parent.Name == MySample_Side_1.Name)
                        {
                        }
                    }
                    else
                    {
                        // Hidden labels are not made the selection. Only the handles are hidden
                        // and the parent is invalidated.
                        PB.HideHandles();
                        oLbl.Parent.Invalidate();
                    }
                }

                if (RHS_Control.GetType() == typeof(T_PicBox))
                {
                    c = (T_PicBox)RHS_Control;
                    T_PicBox pb = (T_PicBox)RHS_Control;
                    Right_Side_Properties.RHS_Image_Address = pb.Image_Location;
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }

        }

        #endregion Templates_Load_Properties(Control RHS_Control)


        #endregion Right Side Functions


        #region Templates_txt_textarea_KeyPress(object sender, KeyPressEventArgs e)


        /// <summary>
        /// KeyPress comes before the character reaches the text and before TextChanged, so this
        /// flag is already set when TextChanged decides whether to update the label. Text set by
        /// code raises no KeyPress.
        /// </summary>
        private void Templates_txt_textarea_KeyPress(object sender, KeyPressEventArgs e)
        {
            text_key_press_event = true;
        }

        #endregion Templates_txt_textarea_KeyPress(object sender, KeyPressEventArgs e)



        #region Template_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)


        /// <summary>
        /// Index 0 means typed text and index 1 means a dataset. Any other index takes neither
        /// branch, but Right_Side_Properties.UPDATE_VALUES(this, true) is still called at the end.
        /// </summary>
        private void Template_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (this.Template_cb_datasource.SelectedIndex == 0)
                {
                    // In text mode the series list is disabled and the dataset flag and name are
                    // cleared. Blank or whitespace-only text is replaced with "Text". That
                    // assignment raises TextChanged, which only reaches the label if
                    // text_key_press_event is set.
                    Templates_txt_textarea.Enabled = true;
                    Template_cb_series.Enabled = false;
                    
                     Right_Side_Properties.RHS_Have_DataSet = false;
                     Right_Side_Properties.RHS_DataSet_Name = string.Empty;
                    if (Templates_txt_textarea.Text.Trim().Length <= 0)
                    {
                        Templates_txt_textarea.Text = "Text";
                    }
                    
                }

                if (this.Template_cb_datasource.SelectedIndex == 1)
                {
                    // The series list is filled first, and then the previous dataset name is
                    // reselected. FindString matches a case-insensitive prefix and returns the
                    // first hit. A saved name "Name" with items "Name_Full" then "Name" therefore
                    // selects index 0. No match gives -1, which clears the selection.
                    Templates_txt_textarea.Enabled = false;
                    Template_cb_series.Enabled = true;
                     Right_Side_Properties.RHS_Update_Dataset_in_ComboBox(ref Template_cb_series, false , true);
                    int FIND_INDEX=Template_cb_series.FindString(Right_Side_Properties.RHS_DataSet_Name);
                    if (Right_Side_Properties.RHS_DataSet_Name != null && FIND_INDEX!= -1)
                    {
                        // Setting SelectedIndex raises Template_cb_series_SelectedIndexChanged.
                        // For an index other than -1, that handler loads the dataset's first value
                        // into the text area and the label.
                        Template_cb_series.SelectedIndex =  FIND_INDEX;
                    }
                    else
                    {
                        Template_cb_series.SelectedIndex = -1;
                    }
                    // Dataset mode and Excel binding are kept exclusive: the Excel flag is cleared
                    // when the dataset flag is set.
                    Right_Side_Properties.RHS_Have_Excel_Binding = false;
                    Right_Side_Properties.RHS_Have_DataSet = true;
                   
                }
                Right_Side_Properties.UPDATE_VALUES(this, true);
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Template_cb_datasource_SelectedIndexChanged(object sender, EventArgs e)
        #region Template_cb_series_SelectedIndexChanged(object sender, EventArgs e)


        /// <summary>
        /// The flag is set before the text area is filled so that TextChanged copies the dataset's
        /// first value onto the selected label. It is cleared again afterwards because TextChanged
        /// does not fire when the new text equals the old. Without that reset, the flag would stay
        /// set for the next change made by code.
        /// </summary>
        private void Template_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Template_cb_series.SelectedIndex != -1)
                {
                    text_key_press_event=true;
                    // The list item is converted to a string and used as the dataset name, both
                    // for the first-value lookup and for RHS_DataSet_Name below.
                    Templates_txt_textarea.Text = MyFunctions.Get_First_Value_Of_Dataset(Convert.ToString(Template_cb_series.SelectedItem));
                    {
                        Right_Side_Properties.RHS_DataSet_Name = Convert.ToString(Template_cb_series.SelectedItem);
                        Right_Side_Properties.UPDATE_VALUES(this, true);
                    }
                    text_key_press_event = false;
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
        }

        #endregion Template_cb_series_SelectedIndexChanged(object sender, EventArgs e)
        #region Templates_btn_view_Click(object sender, EventArgs e)


        private void Templates_btn_view_Click(object sender, EventArgs e)
        {

        }

        #endregion Templates_btn_view_Click(object sender, EventArgs e)

        #endregion Control Event Methods


        #region Other Functions

        #region get_CLR_btn_index(string btn_name)


        /// <summary>
        /// The method returns the zero-based position of the first button in flowLayoutPanel_CLR
        /// whose Name equals btn_name. For buttons A, B, C, the name "C" returns 2. A name not
        /// found returns 0, the same as the first button. A child that is not a Button makes the
        /// foreach cast throw, and the error is logged and 0 is returned.
        /// </summary>
        public int get_CLR_btn_index(string btn_name)
        {
            int RETURN = 0;
            try
            {
                int i = -1;
                foreach (Button btn in flowLayoutPanel_CLR.Controls)
                {
                    i++;
                    if (btn.Name == btn_name)
                    {
                        RETURN = i;
                        break;
                    }
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
            return RETURN;
        }
        #endregion get_CLR_btn_index(string btn_name)


        #region get_bg_btn_index()


        /// <summary>
        /// The method returns the position of the first MiniBG in flowLayoutPanel_BKGND whose
        /// _MYIMAGEBorder is true. If none is marked, or a child is not a MiniBG, the result is 0,
        /// the same as the first item.
        /// </summary>
        public int get_bg_btn_index()
        {
            int RETURN = 0;
            try
            {
                int i = -1;
                foreach (MiniBG clr in flowLayoutPanel_BKGND.Controls)
                {
                    i++;
                    if (clr._MYIMAGEBorder == true)
                    {
                        RETURN = i;
                        break;
                    }
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
            return RETURN;
        }

        #endregion get_bg_btn_index()


        #region get_template_btn_index()


        /// <summary>
        /// The search uses the visitor panel only when its_Visitor_Pass is set and the first
        /// templates tab is open. Otherwise it uses f_Layout_Pnl_TEMPLATE. The result is the
        /// position of the first Template_button that is selected and has a non-empty FILE_PATH.
        /// For [unselected, selected with empty path, selected with path], it returns 2. No match
        /// gives 0. A null FILE_PATH throws, is logged, and also gives 0.
        /// </summary>
        public int get_template_btn_index()
        {
            int RETURN = 0;
            try
            {
                int i = -1;

                Control.ControlCollection control_collection_of_templates = this.f_Layout_Pnl_TEMPLATE.Controls;

                if (this.its_Visitor_Pass && this.tabControl_templates.SelectedIndex == 0)
                {
                    control_collection_of_templates = this.flowLayoutPanel_visitor.Controls;
                }
                foreach (Template_button tb_btn in control_collection_of_templates)
                {
                    i++;
                    if (tb_btn.MySelect && tb_btn.FILE_PATH.Length > 0)
                    {
                        RETURN = i;
                        break;
                    }
                }
            }
            catch (Exception ee)
            {
                Form1.mainobj.Message_Box_Log(ee.Message);
            }
            return RETURN;
        }
        #endregion get_template_btn_index()
        #endregion Other Functions
        #endregion Methods


    }
}
