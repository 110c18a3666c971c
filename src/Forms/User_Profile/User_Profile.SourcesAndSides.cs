/*
 * Validates and closes the user profile dialog, opens the data behind a field's series or Excel
 * column, previews each field's first value in its text box, loads or clears the photo, and
 * records which card side each field is printed on. Each field has its own group of controls: a
 * source mode selector (comboBox_ds_*), a series or Excel column selector (comboBox_ser_exl_* and
 * similar), a text box and a side selector (comboBox_side_*). Shared state lives in static
 * members: ExcelBatching holds the Excel path and table, and MyFillUserProfileClass holds the
 * chosen sides and the fill flag. The side handlers do nothing while _LoadingRunning is true, so
 * values set during loading are not written back.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Drawing;
using System.IO;

namespace Project_ID_Card_Part1.Forms.User_Profile
{
    public partial class User_Profile : UserControl
    {
        /// <summary>
        /// Returns false and keeps the dialog open when the Excel path is missing, when a required
        /// column is unselected with filling enabled, or when anything throws. Otherwise it sets
        /// the parent form's DialogResult to OK and returns true. That also happens when validation
        /// fails but filling of user profile information is unchecked.
        /// </summary>
        public bool ok_chk_fun()
        {
            try
            {
              // With Excel batching on, an empty or whitespace-only path blocks the OK before any
              // validation runs.
              if (checkBox_use_excel.Checked==true)
                {
                    if (textBox_exl_path.Text.Trim().Length==0)
                    {
                        Form1.mainobj.Message_Box_Show("Please browse excel file.");
                        return false;
                    }
                }

               else
                {
                    // Excel is off, so the shared Excel path and table are reset. Later lookups
                    // through ExcelBatching then see no loaded workbook.
                    ExcelBatching.MyExcelFile_Path = string.Empty;
                    ExcelBatching.MyExcel_Table = null;
                }


                // On success the field values are collected first, then the path is stored, then
                // DialogResult is set. Setting DialogResult is what closes a parent form shown
                // modally.
                if (Check_Validation())
                {
                  Fill_User_Profile_Value_Loading();
                  ExcelBatching.MyExcelFile_Path = textBox_exl_path.Text;
                  // A null ParentForm throws here, and the catch turns that into a logged message
                  // and a false result.
                  this.ParentForm.DialogResult = DialogResult.OK;
                }
                else
                {
                  // Gives the prompt a name when validation left none, so the message never ends
                  // with an empty field name.
                  if (Checked_Field_Name.Trim().Length == 0) { Checked_Field_Name = "Message"; }
                  // Only when filling is enabled does a failed validation block the OK. Otherwise
                  // the fill flag is stored as false on the next line and the dialog closes
                  // anyway.
                  if (checkBox_fill_user_prof.Checked)
                  {
                    Form1.mainobj.Message_Box_Show("Please select the 'Series / Excel Column' for " + Checked_Field_Name);
                    return false;
                  }
                    // Skip the Fill user profile information field entry

                  MyFillUserProfileClass.FillUserProfileEnable = checkBox_fill_user_prof.Checked;
                  // Closes the dialog with filling disabled, so the unselected columns are never
                  // used.
                  this.ParentForm.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex) 
            {
                // Exceptions are logged rather than shown as a prompt, and the dialog stays open
                // because false is returned.
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }

            return true;
        }

        public void button1_Click(object sender, EventArgs e)
        {
          // The bool result is discarded. On success the DialogResult set inside ok_chk_fun
          // already closes the parent form.
          ok_chk_fun();
        }
 


        /// <summary>
        /// Opens the data behind a field. In series mode (index 1 of the mode selector) it views
        /// the selected dataset. In Excel mode (index 2) it opens an editable copy of the Excel
        /// table at the selected column. Any other mode index does nothing.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
          try
          {
            Button btn = (Button)sender;

            // The button sits inside an inner container, so the mode selector and the text box are
            // looked for one level higher, among the grandparent's controls.
            Control parent_cont = btn.Parent.Parent; // Get parent container reference [ Ex : panel ]
            TextBox tb = null; Barcode_Software.ComboBox cb_ser_exl = null;
            // Only hidden controls are ignored. If several visible combo boxes or text boxes
            // match, the last one in the collection wins. GetType equality means subclasses of
            // these types are not picked up.
            foreach(Control cont in parent_cont.Controls) // Get the reference of Textbox and Combobox ( Dataset name and Dataset mode controls)
            {
              if (cont.Visible)
              {
                if (cont.GetType() != typeof(Panel))
                {
                  if (cont.GetType() == typeof(Barcode_Software.ComboBox))
                  {
                    cb_ser_exl = (Barcode_Software.ComboBox)cont;
                  }
                  if (cont.GetType() == typeof(TextBox))
                  {
                    tb = (TextBox)cont;
                  }
                }
              } 
            }
            // The value selector is looked for among the button's own siblings. If no mode
            // selector was found, cb_ser_exl is null, and the exception is caught and logged
            // below.
            foreach (Control ctrl in btn.Parent.Controls)
            {
              // The mode index is checked for every sibling, but only Barcode_Software.ComboBox
              // siblings take part. The loop stops at the first one that has a selection and
              // items.
              if (cb_ser_exl.SelectedIndex == 1)
              {
                  if (ctrl.GetType() == typeof(Barcode_Software.ComboBox))
                  {
                      // The warning is shown once for each matching combo box without a selection,
                      // because the loop keeps going after it.
                      if (((Barcode_Software.ComboBox)ctrl).SelectedIndex != -1)
                      {
                          if (((Barcode_Software.ComboBox)ctrl).Items.Count > 0)
                          {
                              // The flags passed here are true and false, whereas the photo button
                              // passes true and true. The dataset is named by the selected item's
                              // text and tied to the text box found above.
                              Form1.mainobj.View_DataSet_f(((Barcode_Software.ComboBox)ctrl).SelectedItem.ToString(), tb, true, false); 
                              // Stops at the first usable selector so the dataset view is opened
                              // only once per click.
                              break;
                          }
                      }
                      else { Form1.mainobj.Message_Box_Show("Please select batch processing series."); }
                  }
              }
              else if (cb_ser_exl.SelectedIndex == 2)
              {
                  if (ctrl.GetType() == typeof(Barcode_Software.ComboBox))
                  {
                      if (((Barcode_Software.ComboBox)ctrl).SelectedIndex != -1)
                      {
                          if (((Barcode_Software.ComboBox)ctrl).Items.Count > 0)
                          {
                              // The selected index is passed as the column position. This assumes
                              // the selector lists the Excel columns in table order.
                              ViewExcelBindTable obj_l = new ViewExcelBindTable();
                              obj_l.ReadOnly_List = false;
                              obj_l.selected_record_Column_index = ((Barcode_Software.ComboBox)ctrl).SelectedIndex;
                              // The dialog gets a DataTable copy, so the shared table is not
                              // altered directly by the dialog. A null shared table throws here
                              // and is logged.
                              obj_l.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();
                              obj_l.ShowDialog();
                              // The column headers are refreshed only when the dialog reports a
                              // change to the first row or to the data. An unchanged close leaves
                              // the selectors as they were.
                              if( obj_l.FirstRowModify || obj_l.Data_Modify)
                              {
                                  Excel_Columns_Header_Update();
                              }
                              // The modal form is disposed explicitly because ShowDialog does not
                              // dispose it on close.
                              obj_l.Dispose();
                              obj_l = null;
                              break;
                          }
                      }
                      else { Form1.mainobj.Message_Box_Show("Please select excel column."); }
                  }
              }
            }
          }
          catch (Exception ex)
          {
            Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }


        /// <summary>
        /// Same lookup and branching as button5_Click, but for the photo field. Series mode passes
        /// true as the last flag, and Excel mode turns on the image browse panel in the table
        /// dialog.
        /// </summary>
        private void button_View_photo_series_Click(object sender, EventArgs e)
        {
            try
            {
                Button btn = (Button)sender;

                Control parent_cont = btn.Parent.Parent; // Get parent container reference [ Ex : panel ]
                TextBox tb = null; Barcode_Software.ComboBox cb_ser_exl = null;
                foreach (Control cont in parent_cont.Controls) // Get the reference of Textbox and Combobox ( Dataset name and Dataset mode controls)
                {
                    if (cont.Visible)
                    {
                        if (cont.GetType() != typeof(Panel))
                        {
                            if (cont.GetType() == typeof(Barcode_Software.ComboBox))
                            {
                                cb_ser_exl = (Barcode_Software.ComboBox)cont;
                            }
                            if (cont.GetType() == typeof(TextBox))
                            {
                                tb = (TextBox)cont;
                            }
                        }
                    }
                }
                foreach (Control ctrl in btn.Parent.Controls)
                {
                    if (cb_ser_exl.SelectedIndex == 1)
                    {
                        if (ctrl.GetType() == typeof(Barcode_Software.ComboBox))
                        {
                            if (((Barcode_Software.ComboBox)ctrl).SelectedIndex != -1)
                            {
                                if (((Barcode_Software.ComboBox)ctrl).Items.Count > 0)
                                {
                                    // The last argument is true here, unlike the general view
                                    // button, which passes false.
                                    Form1.mainobj.View_DataSet_f(((Barcode_Software.ComboBox)ctrl).SelectedItem.ToString(), tb, true, true);
                                    break;
                                }
                            }
                            else { Form1.mainobj.Message_Box_Show("Please select batch processing series."); }
                        }
                    }
                    else if (cb_ser_exl.SelectedIndex == 2)
                    {
                        if (ctrl.GetType() == typeof(Barcode_Software.ComboBox))
                        {
                            if (((Barcode_Software.ComboBox)ctrl).SelectedIndex != -1)
                            {
                                if (((Barcode_Software.ComboBox)ctrl).Items.Count > 0)
                                {
                                    ViewExcelBindTable obj_l = new ViewExcelBindTable();
                                    obj_l.ReadOnly_List = false;
                                    // Enables the image browse panel, which is the only setup
                                    // difference from the general Excel view.
                                    obj_l.Show_Image_Browse_Panel = true;
                                    obj_l.selected_record_Column_index = ((Barcode_Software.ComboBox)ctrl).SelectedIndex;
                                    // Works on a copy, as in button5_Click. A null shared table
                                    // throws and is logged.
                                    obj_l.ExcelBatching_Table = ExcelBatching.MyExcel_Table.Copy();
                                    obj_l.ShowDialog();
                                    if (obj_l.FirstRowModify || obj_l.Data_Modify)
                                    {
                                        Excel_Columns_Header_Update();
                                    }
                                    obj_l.Dispose();
                                    obj_l = null;
                                    break;
                                }
                            }
                            else { Form1.mainobj.Message_Box_Show("Please select excel column."); }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// Previews the name field. For Excel it shows the value from the selected column with 0 as
        /// the second argument. For a series it shows the dataset's first value. In any other mode
        /// the text box is left unchanged.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
          // Index -1 means nothing is selected, for example while the selector is being cleared or
          // refilled, so nothing is looked up.
          if (comboBox_ser_exl_name.SelectedIndex != -1)
          {
            // Unboxing the mode selector's item assumes it holds a FillUserProfile_SourceMode. A
            // null or differently typed item throws, and this handler has no catch.
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_name.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
              // The column position is the selector's index, so with Excel mode and the third
              // column chosen (index 2), the text box gets Get_ExcelColumns_Value(2, 0).
              textBox_name.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_name.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                // For a series, the item text is the dataset name.
                textBox_name.Text=MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_name.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Position field, driven by comboBox_ser_el_position and comboBox_ds_position. It follows
        /// the same Excel or series preview rule as the name field.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_el_position.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_position.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_position.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_el_position.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_position.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_el_position.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Company name field. It uses the selected column index for Excel, or the first dataset
        /// value for a series.
        /// </summary>
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_comp_name.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_comp_name.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_comp_name.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_comp_name.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_comp_name.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_comp_name.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Slogan field. A manual mode leaves whatever the user typed in textBox_slogan.
        /// </summary>
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_slogan.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_slogan.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_slogan.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_slogan.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_slogan.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_slogan.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Address field. The mode selector is read only when a column or series is selected.
        /// </summary>
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_address.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_address.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_address.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_address.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_address.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_address.SelectedItem.ToString());
            }
          }
        }
        
        /// <summary>
        /// Phone field. The same uncaught cast applies if comboBox_ds_phone has no selected item.
        /// </summary>
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_phone.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_phone.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_phone.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_phone.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_phone.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_phone.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Fax field, following the shared preview pattern.
        /// </summary>
        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_fax.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_fax.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_fax.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_fax.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_fax.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_fax.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Email field. The preview shows only the first value, not every record.
        /// </summary>
        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_email.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_email.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_email.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_email.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_email.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_email.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Website field, previewed from the column index or the first dataset value.
        /// </summary>
        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_website.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_website.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_website.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_website.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_website.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_website.SelectedItem.ToString());
            }
          }
        }

        /// <summary>
        /// Unique number field, which writes into textBox_idNUM.
        /// </summary>
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (comboBox_ser_exl_idNUM.SelectedIndex != -1)
          {
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_idNUM.SelectedItem;
            if (mode == FillUserProfile_SourceMode.Excel)
            {
                   textBox_idNUM.Text = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_idNUM.SelectedIndex, 0);
            }
            if (mode == FillUserProfile_SourceMode.Series)
            {
                textBox_idNUM.Text = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_idNUM.SelectedItem.ToString()); 
            }
          }
        }

        /// <summary>
        /// Loads the photo preview from the first Excel or series value. It falls back to the
        /// default blank image when that path does not exist, and it clears the image when the mode
        /// is manual or nothing is selected.
        /// </summary>
        private void comboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            // The mode is read before the selection check, unlike the text fields. A null mode
            // item therefore throws here and is handled by the catch.
            FillUserProfile_SourceMode mode = (FillUserProfile_SourceMode)comboBox_ds_photo.SelectedItem;
            if (mode != FillUserProfile_SourceMode.Manual)
            {
              if (comboBox_ser_exl_photo.SelectedIndex!=-1)
              {
                string fpath = string.Empty;
                if (mode == FillUserProfile_SourceMode.Excel)
                {
                    // The value found is treated as a file path. If the mode is neither Excel nor
                    // Series, fpath stays empty, File.Exists returns false, and the blank default
                    // image is shown.
                    fpath = ExcelBatching.Get_ExcelColumns_Value(comboBox_ser_exl_photo.SelectedIndex, 0);
                }
                if (mode == FillUserProfile_SourceMode.Series)
                {
                  fpath = MyFunctions.Get_First_Value_Of_Dataset(comboBox_ser_exl_photo.SelectedItem.ToString());
                }
                // An existing but undecodable file makes Image.FromFile throw. The catch then
                // clears the image.
                if (File.Exists (fpath))
                {
                  // The image is loaded only to check that it decodes, and it is disposed right
                  // after so the file is not left locked.
                  Image imgae = Image.FromFile(fpath.Replace('\\', '/'));
                  // The control is given the original path, not the slash-converted one used for
                  // the check.
                  set_image_on_control(fpath);
                  label_invalid_img.Visible = false;
                  imgae.Dispose();
                  imgae = null;
                }
                else
                  {
                      // label_invalid_img is not changed on this path, so it keeps its previous
                      // visibility.
                      set_image_on_control(Form1.mainobj.blank_def_img_path);
                  }
              }
              else
              {
                label_invalid_img.Visible = false;
                // PerformClick raises Click only when the button is visible and enabled. If
                // button_rem_image is hidden, no image is cleared through it.
                button_rem_image.PerformClick();
              }
            }
            else 
            {
              label_invalid_img.Visible = false;
              button_rem_image.PerformClick();
            }
          }
          catch (Exception ex)
          {
            // On any failure the preview is reset to an empty path, so a stale photo is not kept.
            Form1.mainobj.Message_Box_Log(ex.Message);
            set_image_on_control(string.Empty);
          }
        }

        /// <summary>
        /// Lets the user pick an image file and applies it only after it decodes. Files that cannot
        /// be read end in the invalid image message and a cleared preview.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
          try
          {
            // A cancelled dialog leaves the current image unchanged.
            if (MyOpenImageFileDilog_Obj.OpenMyImageDilog())
            {
              // Decoding here rejects non-image files before the path reaches
              // set_image_on_control. The Image is then disposed to release the file.
              Image imgae = Image.FromFile(MyOpenImageFileDilog_Obj.ImagePath.Replace('\\', '/'));
              string file_path = MyOpenImageFileDilog_Obj.ImagePath;
              set_image_on_control(file_path);
              imgae.Dispose();
              imgae = null;
            }
          }
          catch (Exception ex)
          {
            Form1.mainobj.Message_Box_Log(ex.Message);
            Form1.mainobj.Message_Box_Show("Invalid image file");
            // Clears the preview so an unreadable choice does not leave the previous picture
            // looking accepted.
            set_image_on_control(string.Empty);
          }
        }

        /// <summary>
        /// Hides button_rem_image and clears the preview by passing an empty path to
        /// set_image_on_control.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
          try
          {
            button_rem_image.Visible = false;
            set_image_on_control(string.Empty);
          }
          catch (Exception ex)
          {
            Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }

        private void radioButton_manual_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void radioButton_Batch_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the side chosen for the name field. In wizard start mode it also tells the wizard
        /// to show the name on the front, back or both. The F and B calls are always made as a
        /// pair, so neither side keeps an old value.
        /// </summary>
        private void comboBox_side_name_SelectedIndexChanged(object sender, EventArgs e)
        {
          // Selections made while the profile is being loaded would otherwise overwrite the stored
          // side and push changes to the wizard.
          if (_LoadingRunning) { return; }
          // The side is stored before the wizard check, so it is kept in non-wizard mode too. A
          // null item would throw here, with no catch.
          MyFillUserProfileClass.FUPAS_Name = (FillUserProfile_AddSide)this.comboBox_side_name.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Name;
          // Any side value other than Front, Back or Front_Back leaves this empty, and no wizard
          // call is made.
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front)           { skin_side = "F"; } 
            else if (tp_mode == FillUserProfile_AddSide.Back )    { skin_side = "B"; } 
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          // This local shadows the class member of the same name read by ok_chk_fun, so that
          // member is not changed. The string is the key the wizard uses for this field.
          string Checked_Field_Name = "Fup_Name";
          // Outside the wizard start page the side is only stored, not applied to the card.
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                // Example: Back gives "B", which makes the calls F false and B true, so the name
                // moves to the back only.
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B" ,false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Handles the position selector, but stores the side in FUPAS_Title and uses the wizard
        /// key "Fup_Title".
        /// </summary>
        private void comboBox_side_position_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          // As with the name field, the side is stored even outside wizard mode.
          MyFillUserProfileClass.FUPAS_Title = (FillUserProfile_AddSide)this.comboBox_side_position.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Title;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          // The key differs from the control's name. Any change to the wizard keys must keep this
          // exact string.
          string Checked_Field_Name = "Fup_Title";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Company name side, stored in FUPAS_CompanyName and sent under "Fup_Company".
        /// </summary>
        private void comboBox_side_comp_name_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_CompanyName = (FillUserProfile_AddSide)this.comboBox_side_comp_name.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_CompanyName;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          // Front_Back sets both F and B to true, so the company name appears on both sides.
          string Checked_Field_Name = "Fup_Company";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Slogan side, stored in FUPAS_CompanySlogan and sent under "Fup_CompanySlogan" in wizard
        /// mode.
        /// </summary>
        private void comboBox_side_slogan_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_CompanySlogan = (FillUserProfile_AddSide)this.comboBox_side_slogan.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_CompanySlogan;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_CompanySlogan";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Address side. It writes FUPAS_Address and updates both card sides through "Fup_Address".
        /// </summary>
        private void comboBox_side_address_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_Address = (FillUserProfile_AddSide)this.comboBox_side_address.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Address;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_Address";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }
        
        /// <summary>
        /// Phone side, using the pair of wizard calls keyed "Fup_PhoneNO".
        /// </summary>
        private void comboBox_side_phone_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_PhoneNO = (FillUserProfile_AddSide)this.comboBox_side_phone.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_PhoneNO;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_PhoneNO";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Fax side. It stores FUPAS_FaxNo, and the wizard key is "Fup_FaxNo".
        /// </summary>
        private void comboBox_side_fax_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_FaxNo = (FillUserProfile_AddSide)this.comboBox_side_fax.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_FaxNo;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_FaxNo";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Email side, stored in FUPAS_EmailID under the wizard key "Fup_EmailID".
        /// </summary>
        private void comboBox_side_email_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_EmailID = (FillUserProfile_AddSide)this.comboBox_side_email.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_EmailID;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_EmailID";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        /// <summary>
        /// Website side. Like the others, it is skipped entirely while _LoadingRunning is set.
        /// </summary>
        private void comboBox_side_website_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_Website = (FillUserProfile_AddSide)this.comboBox_side_website.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Website;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          string Checked_Field_Name = "Fup_Website";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }
        
        /// <summary>
        /// Unique number side, driven by comboBox_side_idNUM and stored in FUPAS_Unique_No.
        /// </summary>
        private void comboBox_side_idNUM_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_Unique_No = (FillUserProfile_AddSide)this.comboBox_side_idNUM.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Unique_No;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          // Here the key is "Fup_UniqueNo" without the underscore used in the stored property's
          // name.
          string Checked_Field_Name = "Fup_UniqueNo";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }
        
        /// <summary>
        /// Photo side. It stores FUPAS_Photo and, in wizard mode, shows the photo under "Fup_Photo"
        /// on the chosen sides.
        /// </summary>
        private void comboBox_side_photo_SelectedIndexChanged(object sender, EventArgs e)
        {
          if (_LoadingRunning) { return; }
          MyFillUserProfileClass.FUPAS_Photo = (FillUserProfile_AddSide)this.comboBox_side_photo.SelectedItem;
          FillUserProfile_AddSide tp_mode = MyFillUserProfileClass.FUPAS_Photo;
          string skin_side = "";
          if (tp_mode == FillUserProfile_AddSide.Front) { skin_side = "F"; }
          else if (tp_mode == FillUserProfile_AddSide.Back) { skin_side = "B"; }
          else if (tp_mode == FillUserProfile_AddSide.Front_Back) { skin_side = "FB"; }

          // Front gives "F", which makes the calls F true and B false, so the photo is removed
          // from the back.
          string Checked_Field_Name = "Fup_Photo";
          if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
          {
            if (skin_side == "F")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", false);
            }
            else if (skin_side == "B")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", false);
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            }
            else if (skin_side == "FB")
            {
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "F", true );
                New_File.mywizard.Change_Card_Value_Acc_Select_Side(Checked_Field_Name, "B", true );
            } 
          }
        }

        private void checkBox_without_office_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void User_Profile_VisibleChanged(object sender, EventArgs e)
        {
          
        }
    }
}
