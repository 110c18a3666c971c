/*
 * Manages print profiles and page setup for a print preview form. Each profile is a .drp file in
 * the Formats folder beside the executable, holding a BinaryFormatter list of two
 * save_print_profile entries: the PageSettings first and the layout property struct second.
 * Selecting a profile in listBox1 deserializes it and fills the layout controls, then selects its
 * printer in pv_cb_printer, whose handler rebuilds the paper size, margin and orientation text
 * from the shared Current_setting. The edit, save, page-setup and unit handlers write back into
 * Current_setting and the .drp files, converting between the shown unit and the hundredths of an
 * inch that PageSettings uses. Main_flag, form_load, list_box_selected and change_margin are
 * shared switches that tell each handler whether a change comes from the user or from code filling
 * the controls.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using Project_ID_Card_Part1;
namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {
        #region Right side Panel function

        /// <Function>
        /// Functionality: 
        ///1) Existing print profile can be edited Here
        /// </Function>       
        private void pv_btn_edit_Click(object sender, EventArgs e)
        {
          try
          {
          // Print_profile_name opens in edit mode, filled with the selected file name minus its
          // .drp ending and the current printer; only an OK result goes on to page setup, saving
          // and renaming.
          Print_profile_name print_profile_name = new Print_profile_name();
        print_profile_name.ADD_PROFILE = false;
        print_profile_name.Print_Profile_Name = Convert.ToString(listBox1.SelectedItem).Replace(".drp", "");
        print_profile_name.Selcted_Printer = Convert.ToString(pv_cb_printer.SelectedItem);
        print_profile_name.ShowDialog(this);
        if (print_profile_name.DialogResult == DialogResult.OK)
        {
            string prof_name = print_profile_name.Print_Profile_Name;
            string selected_Printer = print_profile_name.Selcted_Printer;

            // The printer button is hidden because the printer comes from the name dialog instead;
            // Reset clears earlier dialog settings before PageSettings is assigned below.
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            pageSetupDialog.AllowPrinter = false;
            pageSetupDialog.EnableMetric = true;
            pageSetupDialog.Reset();
        try
        {
            // Reading PaperName makes the PageSettings query its printer, and System.Drawing
            // raises InvalidPrinterException when that printer is not valid;
            // Create_Default_Print_Profile then replaces Current_setting with a default-printer
            // profile before the branches below read it.
            string t;//To check if current_setting.papersize.papername does not cause any exception

            t = Current_setting.PaperSize.PaperName.ToString();
        }
        catch (InvalidPrinterException)
        {
            Create_Default_Print_Profile();
        }
            // Custom paper, a printer other than the chosen one, or #10 Envelope paper all start
            // the dialog from a new PageSettings with zero margins on the chosen printer. Only the
            // remaining case reuses Current_setting, switched to the chosen printer, so its paper
            // and margins appear in the dialog. The "custom" match is exact and case-sensitive.
            if (Current_setting.PaperSize.PaperName == "custom")
            {
                pageSetupDialog.PageSettings = new PageSettings();
                pageSetupDialog.PageSettings.Margins.Top = 0;
                pageSetupDialog.PageSettings.Margins.Bottom = 0;
                pageSetupDialog.PageSettings.Margins.Left = 0;
                pageSetupDialog.PageSettings.Margins.Right = 0;
                pageSetupDialog.PageSettings.PrinterSettings.PrinterName = selected_Printer;
            }
            else if (Current_setting.PrinterSettings.PrinterName != selected_Printer.ToString())
            {
                pageSetupDialog.PageSettings = new PageSettings();
                pageSetupDialog.PageSettings.Margins.Top = 0;
                pageSetupDialog.PageSettings.Margins.Bottom = 0;
                pageSetupDialog.PageSettings.Margins.Left = 0;
                pageSetupDialog.PageSettings.Margins.Right = 0;
                pageSetupDialog.PageSettings.PrinterSettings.PrinterName = selected_Printer;

            }
            else if (Current_setting.PaperSize.PaperName == "#10 Envelope")
            {
                pageSetupDialog.PageSettings = new PageSettings();
                pageSetupDialog.PageSettings.Margins.Top = 0;
                pageSetupDialog.PageSettings.Margins.Bottom = 0;
                pageSetupDialog.PageSettings.Margins.Left = 0;
                pageSetupDialog.PageSettings.Margins.Right = 0;
                pageSetupDialog.PageSettings.PrinterSettings.PrinterName = selected_Printer;
            }
            else
            {
                Current_setting.PrinterSettings.PrinterName = selected_Printer;
                pageSetupDialog.PageSettings = Current_setting;
            }
            // Any result but Cancel counts as accepted, and the dialog's page settings become
            // Current_setting.
            if (pageSetupDialog.ShowDialog() != DialogResult.Cancel)
            {
                Current_setting = pageSetupDialog.PageSettings;



                // FileMode.Open needs the selected profile file to exist; a missing file throws
                // here, and the outer catch logs it, so nothing is saved or renamed.
                FileStream file = new FileStream(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem, FileMode.Open);
                BinaryWriter wr = new BinaryWriter(file);
                try
                {
                    // The entry order is a format rule: index 0 carries the PageSettings and index
                    // 1 the layout struct, which listBox1_SelectedIndexChanged reads back as
                    // readed_Setting[1].MyStruct.
                    List<save_print_profile> sp = new List<save_print_profile>();
                    save_print_profile.Page_Prop_Setting_Struct my_stru = Create_Prop_sturct_with_values();
                    sp.Add(new save_print_profile(Current_setting));
                    sp.Add(new save_print_profile(my_stru));
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(file, sp);

                }
                catch (System.Exception er)
                {
                    Form1.mainobj.Message_Box_Log(er.Message);
                }
                finally
                {
                    // The writer and stream are closed in finally, so the file is released even
                    // when serializing fails, before File.Move below touches it.
                    wr.Close();
                    file.Close();
                }
                string old_name = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
                string new_name = Application.StartupPath + "\\Formats\\" + prof_name + ".drp";
                // A rename happens only when the edited name differs from the selected item.
                // File.Move throws if a file with the new name already exists, and the outer catch
                // logs that with the list unchanged. Otherwise the list entry is swapped for the
                // new name and the profile is reloaded, so the controls show what was saved.
                if (listBox1.SelectedItem.ToString() != (prof_name + ".drp").ToString())
                {
                    if (File.Exists(old_name) == true)
                    {

                        File.Move(old_name, new_name);
                        listBox1.Items.Remove(listBox1.SelectedItem.ToString());
                        listBox1.Items.Add(prof_name + ".drp");
                        listBox1.SelectedItem = prof_name + ".drp";
                        listBox1_SelectedIndexChanged(sender, e);
                    }

                }
                else
                {
                    // The name is unchanged, so the saved profile is reloaded into the controls.
                    listBox1_SelectedIndexChanged(sender, e);
                }


            }
            pageSetupDialog.Dispose();
        }
        print_profile_name.Dispose();
          }
          catch(Exception ex)
          {
          Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }

        /// <summary>
        /// Writes the margin text boxes and the layout struct into Default.drp, creating the file
        /// when absent. Each margin goes from the shown unit to hundredths of an inch as text * 100
        /// / unit factor. For example, 1 with a factor of 2.54 gives 39.37, which Convert.ToInt32
        /// rounds to 39. Non-numeric margin text throws a FormatException, which is logged, and
        /// nothing is written.
        /// </summary>
        public void Save_Last_Setting_In_Default()
        {
          try
          {
        List<save_print_profile> sp = new List<save_print_profile>();
        save_print_profile.Page_Prop_Setting_Struct my_stru = Create_Prop_sturct_with_values();

        pageSetupDialog1.AllowPrinter = true;
        pageSetupDialog1.EnableMetric = true;
        pageSetupDialog1.AllowMargins = true;

        double unit_convert = Get_unit_convertor();

        Current_setting.Margins.Left = Convert.ToInt32(Convert.ToDouble(pv_txt_leftmargin.Text) * 100 / unit_convert);
        Current_setting.Margins.Right = Convert.ToInt32(Convert.ToDouble(pv_txt_rightmargin.Text) * 100 / unit_convert);
        Current_setting.Margins.Top = Convert.ToInt32(Convert.ToDouble(pv_txt_Topmarging.Text) * 100 / unit_convert);
        Current_setting.Margins.Bottom = Convert.ToInt32(Convert.ToDouble(pv_txt_bottommargin.Text) * 100 / unit_convert);

        sp.Add(new save_print_profile(Current_setting));
        sp.Add(new save_print_profile(my_stru));
        // OpenOrCreate lets the first call create Default.drp.
        FileStream file = new FileStream(Application.StartupPath + "\\Formats\\Default.drp", FileMode.OpenOrCreate);
        BinaryWriter wr = new BinaryWriter(file);
        BinaryFormatter bf = new BinaryFormatter();
        bf.Serialize(file, sp);
        wr.Close();
        file.Close();
          }

          catch (System.Exception er)
 {
     Form1.mainobj.Message_Box_Log(er.Message);
 }
        }
        /// <Function>
        /// Functionality:     
        ///1) saving new properties with exsiting profile file.
        /// </Function>       
        private void pv_btn_Save_Click(object sender, EventArgs e)
        {
          try
          {
              // prof_name is the selected item with every .drp removed. For a name like Card.drp,
              // prof_name + .drp equals the item and the else branch below only reloads. A name
              // such as A.drp.drp gives A and is renamed to A.drp.
              string prof_name = Convert.ToString(listBox1.SelectedItem).Replace(".drp", "");
        string PrinterName = Convert.ToString(pv_cb_printer.SelectedItem);


        // The file is opened before the margins are parsed, so a parse error is logged by the
        // inner catch while the rename and reload below still run.
        FileStream file = new FileStream(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem, FileMode.Open);
        BinaryWriter wr = new BinaryWriter(file);
        try
        {


              List<save_print_profile> sp = new List<save_print_profile>();
              save_print_profile.Page_Prop_Setting_Struct my_stru = Create_Prop_sturct_with_values();

              pageSetupDialog1.AllowPrinter = true;
              pageSetupDialog1.EnableMetric = true;
              pageSetupDialog1.AllowMargins = true;

              double unit_convert = Get_unit_convertor();

              // This is the same conversion as in Save_Last_Setting_In_Default, from the shown
              // unit to hundredths of an inch.
              Current_setting.Margins.Left = Convert.ToInt32(Convert.ToDouble(pv_txt_leftmargin.Text) * 100 / unit_convert);
              Current_setting.Margins.Right = Convert.ToInt32(Convert.ToDouble(pv_txt_rightmargin.Text) * 100 / unit_convert);
              Current_setting.Margins.Top = Convert.ToInt32(Convert.ToDouble(pv_txt_Topmarging.Text) * 100 / unit_convert);
              Current_setting.Margins.Bottom = Convert.ToInt32(Convert.ToDouble(pv_txt_bottommargin.Text) * 100 / unit_convert);

              sp.Add(new save_print_profile(Current_setting));
              sp.Add(new save_print_profile(my_stru));
              BinaryFormatter bf = new BinaryFormatter();
              bf.Serialize(file, sp);






        }
        catch (System.Exception er)
        {
            Form1.mainobj.Message_Box_Log(er.Message);
        }
        finally
        {
            wr.Close();
            file.Close();
        }
        string old_name = Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem;
            string new_name = Application.StartupPath + "\\Formats\\" + prof_name + ".drp";
            if (listBox1.SelectedItem.ToString() != (prof_name + ".drp").ToString())
            {
                if (File.Exists(old_name) == true)
                {

                    File.Move(old_name, new_name);
                    listBox1.Items.Remove(listBox1.SelectedItem.ToString());
                    listBox1.Items.Add(prof_name + ".drp");
                    listBox1.SelectedItem = prof_name + ".drp";
                    listBox1_SelectedIndexChanged(sender, e);
                }

            }
            else
            {
                listBox1_SelectedIndexChanged(sender, e);
            }
          }
          catch(Exception ex)
          {
           Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }

        /// <summary>
        /// Builds a profile for the system default printer with zero margins and A4 paper, makes it
        /// Current_setting and writes it to Default.drp. The default printer is found by giving
        /// each installed name to one PrinterSettings and testing IsDefaultPrinter. When no printer
        /// is the default, str stays empty, and Current_setting and the file are left as they were;
        /// the printer combo is refilled either way.
        /// </summary>
        private void Create_Default_Print_Profile()
        {
          try
          {
          string str = string.Empty;
        PrinterSettings pget = new PrinterSettings();
        Refresh_Installed_Printer_List();
        foreach (string pkInstalledPrinters in PrinterSettings.InstalledPrinters)
        {
            pget.PrinterName = pkInstalledPrinters;
            if (pget.IsDefaultPrinter)
            {
                str = pkInstalledPrinters;
                break;
            }
        }
        if (str.Trim().Length > 0)
        {
            PageSettings Default_Page_Setting = new PageSettings();
            Default_Page_Setting.Margins.Bottom = 0;
            Default_Page_Setting.Margins.Top = 0;
            Default_Page_Setting.Margins.Left = 0;
            Default_Page_Setting.Margins.Right = 0;
            Default_Page_Setting.PrinterSettings.PrinterName = str;
            // Any paper other than A4 is replaced by Form1.mainobj.A4_Paper_Size, so a profile
            // made here prints on A4.
            if (Default_Page_Setting.PaperSize.Kind != PaperKind.A4)
            {
                Default_Page_Setting.PaperSize = Form1.mainobj.A4_Paper_Size;
            }
            Current_setting = null;
            Current_setting = Default_Page_Setting;


            FileStream file = new FileStream(Application.StartupPath + "\\Formats\\Default.drp", FileMode.OpenOrCreate);
            BinaryWriter wr = new BinaryWriter(file);

            List<save_print_profile> sp = new List<save_print_profile>();
            // The layout struct is taken from the current controls, so the default profile keeps
            // the present card layout.
            save_print_profile.Page_Prop_Setting_Struct my_stru = Create_Prop_sturct_with_values();

            sp.Add(new save_print_profile(Default_Page_Setting));
            sp.Add(new save_print_profile(my_stru));
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(file, sp);
            wr.Close();
            file.Close();
        }
          }
          catch (System.Exception er)
          {
              Form1.mainobj.Message_Box_Log(er.Message);
          }
        }

        /// <summary>
        /// Refills pv_cb_printer from the installed printers, skipping null or blank names. Callers
        /// check pv_cb_printer.Items.Count afterwards to tell whether any printer exists.
        /// </summary>
        private void Refresh_Installed_Printer_List()
        {
            try
            {
                pv_cb_printer.Items.Clear();
                foreach (string PkInstalledPrinters in PrinterSettings.InstalledPrinters)
                {
                    if (PkInstalledPrinters != null)
                    {
                        if (PkInstalledPrinters.Trim().Length > 0)
                        {
                            pv_cb_printer.Items.Add(PkInstalledPrinters);
                        }
                    }
                }

            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
        }

        /// <Function>
        /// Functionality: 
        ///1)Existing profile can be deleted
        ///2)Default Profile can not be deleted.
        /// </Function>
        private void pv_btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                // The Default.drp name is compared exactly, so the default profile cannot be
                // removed here. With no selection, SelectedItem is null and ToString throws, which
                // the outer catch logs.
                if (listBox1.SelectedItem.ToString() != "Default.drp")
                {
                    try
                    {
                        DialogResult dr = MessageBox.Show("Are you sure want to delete print profile ?", "Message", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        switch (dr)
                        {
                            case DialogResult.Yes:
                                // Only a Yes answer deletes the file through
                                // Form1.mainobj.Delete_File and rebuilds the list with
                                // Refresh_listbox_f.
                                Form1.mainobj.Delete_File(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem.ToString());

                                Refresh_listbox_f();
                                break;
                            case DialogResult.No:
                                break;

                        }
                    }
                    catch (System.Exception er)
                    {
                        Form1.mainobj.Message_Box_Log(er.Message);
                    }

                }
                else
                {
                    Form1.mainobj.Message_Box_Show("Default profile cannot be delete.");
                }
            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
        }
        }
        #endregion

        #region Button_Event_Handler
        private void pv_btn_changeprint_setting_Click(object sender, EventArgs e)
        {
          try
          {
              if (printDialog1.ShowDialog() == DialogResult.OK)
          {
              // After a Print dialog OK, the chosen printer is selected in the combo, and the
              // column and cell limits are recomputed for it.
              pv_cb_printer.SelectedItem = printDialog1.PrinterSettings.PrinterName;
                 
                 
              list_box_selected = false;
              MAX_NO_OF_COLUMN();
              MAX_NO_OF_CELLS();
          } 
          }
          catch(Exception ex)
          {
           Form1.mainobj.Message_Box_Log(ex.Message);
          }

             }
              #endregion

        #region Selectedindex Change

        private void pv_btn_changepage_Click(object sender, EventArgs e)
        {
          try
          {
          // Main_flag stays true for the whole page-setup round and is cleared on every exit,
          // including both catches.
          Main_flag = true;
          try
          {
              string temp = "";
              // With no printer chosen, SelectedItem is null; ToString then throws, and the inner
              // catch logs it before the dialog opens.
              temp = pv_cb_printer.SelectedItem.ToString();
              string rr = "";
              rr = pv_txt_paper.Text;

              // Custom paper, seen either in pv_txt_paper or in Current_setting's paper kind,
              // starts the dialog from a new PrinterSettings for the chosen printer and its
              // default page settings, keeping only Current_setting's margins. Other paper opens
              // the dialog on Current_setting itself.
              if ( ( rr == "custom")||(Current_setting.PaperSize.Kind == PaperKind.Custom))
              {
                  pageSetupDialog1.Reset();
                  PrinterSettings prnst = new PrinterSettings();
                  prnst.PrinterName = Convert.ToString(temp);
                   
                  prnst.DefaultPageSettings.Margins = Current_setting.Margins;
                  pageSetupDialog1.PrinterSettings = prnst;
                  pageSetupDialog1.PageSettings = prnst.DefaultPageSettings;
          
              }
              else
              {
                  pageSetupDialog1.Reset();
                  pageSetupDialog1.PageSettings = Current_setting;
              }

                pageSetupDialog1.AllowPrinter = true;                            
                pageSetupDialog1.EnableMetric = true;
                pageSetupDialog1.AllowMargins = true;

                double unit_convert = Get_unit_convertor();

                // The margin text boxes override whatever margins the dialog was given, converted
                // from the shown unit to hundredths of an inch as text * 100 / unit factor.
                pageSetupDialog1.PageSettings.Margins.Left = Convert.ToInt32((Convert.ToDouble(pv_txt_leftmargin.Text) * 100) / unit_convert);
                pageSetupDialog1.PageSettings.Margins.Right = Convert.ToInt32((Convert.ToDouble(pv_txt_rightmargin.Text) * 100) / unit_convert);
                pageSetupDialog1.PageSettings.Margins.Top = Convert.ToInt32((Convert.ToDouble(pv_txt_Topmarging.Text) * 100) / unit_convert);
                pageSetupDialog1.PageSettings.Margins.Bottom = Convert.ToInt32((Convert.ToDouble(pv_txt_bottommargin.Text) * 100) / unit_convert);
              


              if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
              {
                  Current_setting = pageSetupDialog1.PageSettings;

                  double width = 0;
                  double height = 0;

                  // PaperSize holds the sheet in portrait order in hundredths of an inch, so
                  // landscape swaps width and height. A4 at 827 x 1169 becomes width 11.69 and
                  // height 8.27 inches before the unit factor is applied.
                  if (pageSetupDialog1.PageSettings.Landscape)
                  {
                      Current_setting.Landscape = true;
                      // Previous_selectedindex is set together with the orientation combo, so both
                      // record the same orientation.
                      Previous_selectedindex = 1;
                      pv_cb_orientation.SelectedIndex = 1;
                      height = (Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Width) / 100);
                      width = (Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Height) / 100);
                  }
                  else
                  {
                      Current_setting.Landscape = false;
                      Previous_selectedindex = 0;
                      pv_cb_orientation.SelectedIndex = 0;
                      width = (Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Width) / 100);
                      height = (Convert.ToDouble(pageSetupDialog1.PageSettings.PaperSize.Height) / 100);
                  }
                  pv_txt_paper.Text = pageSetupDialog1.PageSettings.PaperSize.PaperName;

                  // Margins come back in hundredths of an inch: dividing by 100 gives inches, and
                  // the unit factor gives the shown unit. For example, 25 becomes 0.25 inch.
                  double tempLeft = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Left) / 100;
                  double tempRight = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Right) / 100;
                  double tempBottom = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Bottom) / 100;
                  double tempTop = Convert.ToDouble(pageSetupDialog1.PageSettings.Margins.Top) / 100;
                  pv_txt_leftmargin.Text = (tempLeft * unit_convert).ToString();
                  pv_txt_rightmargin.Text = (tempRight * unit_convert).ToString();
                  pv_txt_Topmarging.Text = (tempTop * unit_convert).ToString();
                  pv_txt_bottommargin.Text = (tempBottom * unit_convert).ToString();
                  //display width and height.
                  pv_txt_width.Text = (width * unit_convert).ToString();
                  pv_txt_height.Text = (height * unit_convert).ToString();
                  pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
                  // Once the text boxes are filled, the pixel size, preview panel, column and cell
                  // limits and preview are recomputed from them, with Main_flag cleared before the
                  // panel update.
                  Paper_size_in_pixel();
                  Main_flag = false;
                  panel_size_changed();
                  MAX_NO_OF_COLUMN();
                  MAX_NO_OF_CELLS();
                  Update_Preview_View();
                  // selected_index_on_textvalueupadte records the unit the text boxes were just
                  // written in.
                  selected_index_on_textvalueupadte = pv_cb_sizein.SelectedIndex;
                  Check_no_of_Cell_per_page();
              }
          }
          catch (System.Exception er)
          {
              Form1.mainobj.Message_Box_Log(er.Message);
          }
        Main_flag = false;

          }
          catch(Exception ex)
          {
           Form1.mainobj.Message_Box_Log(ex.Message);
           Main_flag = false;
          }
        }

        /// <Function>
        /// Functionality:     
        ///1) To show selected Print profile into print view Page (GUI)
        /// </Function>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
              // SelectedIndex is -1 when the list has no selection, for example right after the
              // selected item is removed, and then nothing loads.
              if (listBox1.SelectedIndex != -1)
              {
                  // change_margin starts false so that printer changes during the load leave the
                  // margin text alone. It is raised only around selecting the profile's printer
                  // below.
                  change_margin = false;
                  Refresh_Installed_Printer_List();
                  if (pv_cb_printer.Items.Count > 0)
                  {

                      // Struct_variable starts from the current controls. A file holding only the
                      // PageSettings entry therefore leaves the layout controls as they are, and
                      // the clamp below uses these values.
                      save_print_profile.Page_Prop_Setting_Struct Struct_variable = Create_Prop_sturct_with_values();
                      FileStream file = new FileStream(Application.StartupPath + "\\Formats\\" + listBox1.SelectedItem, FileMode.Open);
                      BinaryReader wr = new BinaryReader(file);
                      try
                      {
                          BinaryFormatter bf = new BinaryFormatter();
                          // The Binder set here decides which types the stored type names resolve
                          // to while the list is deserialized.
                          bf.Binder = new Project_ID_Card_Part1.CustumControl.Class.BindChanger();
                          List<save_print_profile> readed_Setting = (List<save_print_profile>)bf.Deserialize(file);
                          // The first entry sets Current_setting. When a second entry exists, its
                          // struct is loaded and the loop breaks, so only entry 0's PageSettings
                          // is used.
                          foreach (save_print_profile SP in readed_Setting)
                          {
                              Current_setting = SP.pagesettings;

                              if (readed_Setting.Count > 1)
                              {
                                  Struct_variable = readed_Setting[1].MyStruct;
                                  // Main_flag and form_load stay true while the controls are
                                  // filled, and pv_cb_printer_SelectedIndexChanged returns at once
                                  // while form_load is true.
                                  Main_flag = true;
                                  form_load = true;

                                  double unit_convert = Get_unit_convertor();
                                  // Stored spacing is in inches and is multiplied by the unit
                                  // factor for the shown unit. For example, 0.1 inch with a factor
                                  // of 25.4 shows 2.54.
                                  pv_nm_horizontal.Value = Convert.ToDecimal(Struct_variable.horizontalM * unit_convert);
                                  pv_nv_vertical.Value = Convert.ToDecimal(Struct_variable.verticalM * unit_convert);
                                  pv_nm_margin_btw_side.Value = Convert.ToDecimal(Struct_variable.sideM * unit_convert);
                                  // A stored count or copy number of zero becomes 1, so the
                                  // controls never receive 0.
                                  if (Struct_variable.rowsN == 0)
                                  {
                                      Struct_variable.rowsN = 1;
                                  }
                                  if (Struct_variable.columnsN == 0)
                                  {
                                      Struct_variable.columnsN = 1;
                                  }
                                  // Setting a NumericUpDown Value outside its Minimum and Maximum
                                  // throws ArgumentOutOfRangeException. Here that is logged, and
                                  // the count is set again, clamped, once the printer and page
                                  // size are loaded.
                                  try
                                  {
                                      pv_nm_noofcol.Value = Convert.ToDecimal(Struct_variable.columnsN);
                                  }
                                  catch (System.Exception er)
                                  {
                                      Form1.mainobj.Message_Box_Log(er.Message);
                                  }
                                  if (Struct_variable.max_label_per_page == 0)
                                  {
                                      Struct_variable.max_label_per_page = 1;
                                  }
                                  try
                                  {
                                      pv_nm_maxcells.Value = Convert.ToDecimal(Struct_variable.max_label_per_page);
                                  }
                                  catch (System.Exception er)
                                  {
                                      Form1.mainobj.Message_Box_Log(er.Message);
                                  }
                                  // A side alignment of -1 falls back to 2, and a layout of -1
                                  // falls back to 0. The layout index then goes to the combo for
                                  // that alignment: 2 to pv_cb_printside_align_2, 0 to
                                  // comboBox_FRNT_ORI, and any other value to comboBox_BACK_ORI.
                                  if (Struct_variable.side_alignment == -1)
                                  {
                                      Struct_variable.side_alignment = 2;
                                  }
                                  if (Struct_variable.side_layout == -1)
                                  {
                                      Struct_variable.side_layout = 0;
                                  }
                                  pv_cb_printside.SelectedIndex = Struct_variable.side_alignment;
                                  if (Struct_variable.side_alignment == 2)
                                      pv_cb_printside_align_2.SelectedIndex = Struct_variable.side_layout;
                                  else if (Struct_variable.side_alignment == 0)
                                      comboBox_FRNT_ORI.SelectedIndex = Struct_variable.side_layout;
                                  else
                                      comboBox_BACK_ORI.SelectedIndex = Struct_variable.side_layout;


                                  checkBox_mirror_image.Checked = Struct_variable.print_mirror;
                                  panel_mirror_printing.Enabled = checkBox_mirror_image.Checked;

                                  // mirror_opt_h_v false selects horizontal flipping and true
                                  // selects vertical; with mirroring off, the radio buttons are
                                  // left as they were.
                                  if (checkBox_mirror_image.Checked == true)
                                  {
                                      if (Struct_variable.mirror_opt_h_v == false)
                                      {
                                          radioButton_mirr_img_FH.Checked = true;
                                          radioButton_mirr_img_FV.Checked = false;
                                      }
                                      else
                                      {
                                          radioButton_mirr_img_FH.Checked = false;
                                          radioButton_mirr_img_FV.Checked = true;
                                      }
                                  }
                                  pv_chb_fitpic.Checked = Struct_variable.fit_to_frame;
                                  pv_chb_cropmark.Checked = Struct_variable.show_crop_mark;
                                  if (Struct_variable.copies_number == 0)
                                  {
                                      Struct_variable.copies_number = 1;
                                  }
                                  pv_nm_printcopies.Value = Struct_variable.copies_number;
                                  Main_flag = false;
                                  form_load = false;
                                  break;
                              }
                          }
                      }
                      catch (System.Exception er)
                      {
                          Form1.mainobj.Message_Box_Log(er.Message);
                      }
                      finally
                      {
                          wr.Close();
                          file.Close();
                      }
                      // The page size below sets the most columns and cards per page; the saved counts are set again after it, each no higher than its most.


                      if (listBox1.SelectedItem.ToString() == "Default.drp")
                      {
                          // For Default.drp, a saved printer that is no longer installed triggers
                          // Create_Default_Print_Profile, which rewrites the file and
                          // Current_setting for the system default printer.
                          bool printer_fount = false;
                          list_box_selected = true;
                          string selectedliststr1 = Current_setting.PrinterSettings.PrinterName;
                          foreach (string pkey in PrinterSettings.InstalledPrinters)
                          {
                              if (selectedliststr1 == pkey)
                              {
                                  printer_fount = true;
                                  break;
                              }
                          }
                          if (printer_fount == false)
                          {
                              Create_Default_Print_Profile();
                          }

                      }
                      // When pv_cb_printer_SelectedIndexChanged runs for this selection,
                      // change_margin makes it copy the profile margins into the text boxes, and
                      // list_box_selected makes it keep Current_setting instead of the printer
                      // defaults. The saved counts are then applied, clamped to the new maximums:
                      // for example, 6 saved columns with a maximum of 4 gives 4.
                      if (pv_cb_printer.Items.Contains(Current_setting.PrinterSettings.PrinterName))
                      {
                          change_margin = true;
                          pv_cb_printer.SelectedItem = Current_setting.PrinterSettings.PrinterName;
                          list_box_selected = true;
                          change_margin = false;
                          pv_nm_noofcol.Value = Math.Min(Struct_variable.columnsN, pv_nm_noofcol.Maximum);
                          pv_nm_maxcells.Value = Math.Min(Struct_variable.max_label_per_page, pv_nm_maxcells.Maximum);

                      }
                  }
                  else
                  {
                      // When no printer is installed, the message is skipped if the form's
                      // DialogResult is Abort.
                      if (DialogResult != DialogResult.Abort)
                          Form1.mainobj.Message_Box_Show("No printer found.");
                  }
              }

          }
          catch(Exception ex)
          {
           Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }
        #endregion

        #region Help Function

        /// <summary>
        /// A click marks that a profile was chosen, so the next printer change keeps
        /// Current_setting rather than loading that printer's defaults.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            list_box_selected = true;
        }

        /// <summary>
        /// Centres the side preview picture in panel_side_prev using integer halves of the size
        /// differences. A picture larger than the panel gets a negative offset: a panel 200 wide
        /// with a picture 240 wide gives x = -20.
        /// </summary>
        public void Arrange_side_prev_image_to_center()
        {
          try
          {
              int x_point = (panel_side_prev.Width - pictureBox_print_side_img.Width) / 2;
        int y_point = (panel_side_prev.Height - pictureBox_print_side_img.Height) / 2;
        pictureBox_print_side_img.Location = new Point(x_point, y_point);
          }
          catch(Exception ex)
          {
           Form1.mainobj.Message_Box_Log(ex.Message);
          }
        }

        /// <Function>
        /// Functionality:     
        ///1) to display properties of selected printer
        ///2) some function of orientation
        ///and selection of pageSize.
        /// </Function>
        private void pv_cb_printer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While form_load is true, as during a profile load, the handler does nothing.
            if (form_load == true)
                return;             
         
            flag = false;
            Main_flag = true;
            try
            {
                if (pv_cb_printer.SelectedIndex != -1)
                {

                    PrinterSettings prnst = new PrinterSettings();
                    prnst.PrinterName = pv_cb_printer.SelectedItem.ToString();

                    // Unless a profile selection has set list_box_selected, the chosen printer's
                    // default page settings replace Current_setting.
                    if (list_box_selected == false)
                    {
                        Current_setting = prnst.DefaultPageSettings;

                    }
                    
                    // form_load is always false by this point, so this branch runs only when
                    // form_loading is set.
                    if (form_load == true || form_loading == true)
                    {
                        // For visitor slips, the paper is forced to A4, and with MyCard_Preset 0
                        // it is also set to landscape; Main_flag is dropped only around that
                        // orientation change. Mirroring is hidden and switched off. The card size
                        // shrinks by 10 on each pass, in the 96-per-inch units that
                        // pv_cb_sizein_SelectedIndexChanged divides by.
                        if (Form1.mainobj.VISITOR_SLIP_SEL == true)
                        {
                            if (Current_setting.PaperSize.Kind != PaperKind.A4)
                            {
                                Current_setting.PaperSize = Form1.mainobj.A4_Paper_Size;
                            }
                            if (Form1.mainobj.MyCard_Preset == 0)
                            {
                                Main_flag = false;
                                Current_setting.Landscape = true;
                                pv_cb_orientation.SelectedIndex = 1;
                                Main_flag = true;
                            }
                            panel_mirror.Visible = false;
                            checkBox_mirror_image.Checked = false;


                            MyCard_Orignal_Width = MyCard_Orignal_Width - 10;
                            MyCard_Orignal_Height = MyCard_Orignal_Height - 10;
                        }
                        else
                        {
                            panel_mirror.Visible = true;
                        }
                        pv_txt_paper.Text = Current_setting.PaperSize.PaperName;
                        Arrange_side_prev_image_to_center();
                    }
                    else
                    {
                        pv_txt_paper.Text = Current_setting.PaperSize.PaperName;
                    }

                    double unit_convert = Get_unit_convertor();
                    // PaperSize is in hundredths of an inch, so dividing by 100 gives inches
                    // before the unit factor is applied. Letter at 850 x 1100 shows as 8.5 x 11
                    // with a factor of 1.
                    pv_txt_papersize.Text = (Current_setting.PaperSize.Width / 100f * unit_convert) + " x " + (Current_setting.PaperSize.Height / 100f * unit_convert);
                    pv_txt_width.Text = ((Current_setting.PaperSize.Width / 100f) * unit_convert).ToString();
                    pv_txt_height.Text = ((Current_setting.PaperSize.Height / 100f * unit_convert)).ToString();



                    // Only when change_margin is set are the margin text boxes refilled from
                    // Current_setting and the Current_Setting_* margins recomputed in pixels at 96
                    // per inch, as shown value / unit factor * 96. For example, 0.25 inch gives
                    // 24.
                    if (change_margin == true)
                    {
                        pv_txt_leftmargin.Text = ((Current_setting.Margins.Left / 100f) * unit_convert).ToString();
                        pv_txt_rightmargin.Text = ((Current_setting.Margins.Right / 100f) * unit_convert).ToString();
                        pv_txt_Topmarging.Text = ((Current_setting.Margins.Top / 100f) * unit_convert).ToString();
                        pv_txt_bottommargin.Text = ((Current_setting.Margins.Bottom / 100f) * unit_convert).ToString();

                        try
                        {
                            Current_Setting_Left_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_leftmargin.Text)) / unit_convert) * 96);
                            Current_Setting_Top_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_Topmarging.Text)) / unit_convert) * 96);
                            Current_Setting_Right_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_rightmargin.Text)) / unit_convert) * 96);
                            Current_Setting_Bottom_Margin = Convert.ToInt32(((Convert.ToDouble(pv_txt_bottommargin.Text)) / unit_convert) * 96);
                        }
                        catch (System.Exception er)
                        {
                            Form1.mainobj.Message_Box_Log(er.Message);
                        }

                    }
                    selected_index_on_textvalueupadte = pv_cb_sizein.SelectedIndex;
                    // The width and height text is written in portrait order above, so landscape
                    // swaps it: "8.27" and "11.69" become width 11.69 and height 8.27, while
                    // pv_txt_papersize keeps the portrait order.
                    if (Current_setting.Landscape == true)
                    {

                        Previous_selectedindex = 1;
                        // flag_orientation is set only while pv_cb_orientation is changed here,
                        // and it is cleared after either branch.
                        flag_orientation = true;
                        orientation_height = pv_txt_height.Text;
                        orientation_width = pv_txt_width.Text;
                        pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;

                        pv_txt_width.Text = orientation_height;
                        pv_txt_height.Text = orientation_width;
                        pv_cb_orientation.SelectedItem = "Landscape";


                    }
                    else
                    {
                        Previous_selectedindex = 0;
                        flag_orientation = true;
                        pv_cb_orientation.SelectedItem = "Portrait";

                    }
                    flag_orientation = false;
                    Paper_size_in_pixel();
                    // When fit-to-frame is checked, its handler runs again for the new paper.
                    if (pv_chb_fitpic.Checked == true)
                    {
                        pv_chb_fitpic_CheckedChanged(sender, e);
                    }

                    panel_size_changed();
                    // list_box_selected is cleared, so a later printer change without a new
                    // profile selection loads that printer's defaults.
                    list_box_selected = false;
                    Main_flag = false;
                    MAX_NO_OF_COLUMN();
                    MAX_NO_OF_CELLS();
                    flag_for_Hor_cell = false;
                    flag_for_Ver_cell = false;
                    flag_for_margin_btw_side = false;
                    Update_Preview_View();

                }

            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
            // Main_flag is cleared on every path, including after a logged error.
            Main_flag = false;
            
        }
        /// <summary>
        /// Every flag_for_* is raised while the unit changes. The selected index picks the suffix
        /// shown in the group titles: 0 in, 1 cm, 2 mm, 3 px, 4 pt, 5 pc; any other index leaves
        /// the suffix empty.
        /// </summary>
        private void pv_cb_sizein_SelectedIndexChanged(object sender, EventArgs e)
        {
            Main_flag = true;
            flag = true;

            flag_for_width = true;
            flag_for_height = true;
            flag_for_leftM = true;
            flag_for_RightM = true;
            flag_for_TopM = true;
            flag_for_BottomM = true;
            flag_for_Hor_cell = true;
            flag_for_Ver_cell = true;
            flag_for_margin_btw_side = true;
            string temp = "";
            double unit_convert = Get_unit_convertor();
     
            if (pv_cb_sizein.SelectedIndex == 0)
            {
                temp = "(in)";

            }
            else if (pv_cb_sizein.SelectedIndex == 1)
            {
                temp = "(cm)";

            }
            else if (pv_cb_sizein.SelectedIndex == 2)
            {
                temp = "(mm)";

            }
            else if (pv_cb_sizein.SelectedIndex == 3)
            {
                temp = "(px)";

            }
            else if (pv_cb_sizein.SelectedIndex == 4)
            {
               
                temp = "(pt)";
               
            }
            else if (pv_cb_sizein.SelectedIndex == 5)
            {
                temp = "(pc)";

            }
            

            // The card size and the *_tobe_convert values are held at 96 per inch. Dividing by 96
            // gives inches, rounded to four decimals for the page values, and the unit factor
            // gives the new unit. For example, a width of 816 is 8.5 inches, shown as 215.9 with a
            // factor of 25.4.
            pv_nm_cardwidth.Value = Convert.ToDecimal(MyCard_Orignal_Width / 96 * unit_convert);
            pv_nm_cardheight.Value = Convert.ToDecimal( MyCard_Orignal_Height / 96 * unit_convert);
            try
            {
                pv_txt_width.Text = Convert.ToString((Math.Round(width_tobe_convert / 96, 4)) * unit_convert);
                pv_txt_height.Text = Convert.ToString((Math.Round(height_tobe_convert / 96, 4)) * unit_convert);
                pv_txt_papersize.Text = pv_txt_width.Text + " x " + pv_txt_height.Text;
            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
            groupBox_pg_prop.Text = "Page Properties " + temp;
            groupBox_pg_margins.Text = "Page Margins " + temp;
            groupBox_spacing.Text = "Margin Between Cards " + temp;
            groupBox_card_size.Text = "Card Size " + temp;
            try
            {
                pv_txt_leftmargin.Text = Convert.ToString((Math.Round(leftmargin_tobe_convert / 96, 4)) * unit_convert);
                pv_txt_rightmargin.Text = Convert.ToString((Math.Round(rightmargin_tobe_convert / 96, 4)) * unit_convert);
                pv_txt_Topmarging.Text = Convert.ToString((Math.Round(topmargin_tobe_convert / 96, 4)) * unit_convert);
                pv_txt_bottommargin.Text = Convert.ToString((Math.Round(bottommargin_tobe_convert / 96, 4)) * unit_convert);
            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }

            try
            {
                // The spacing controls throw when a converted value falls outside their range; the
                // catch logs it, and any spacing control after the failing one keeps its old
                // value.
                pv_nm_horizontal.Value = Convert.ToDecimal((Convert.ToDouble(horizontalcells_tobe_convert) / 96) * unit_convert);
                pv_nv_vertical.Value = Convert.ToDecimal((verticalcells_tobe_convert / 96) * unit_convert);
                pv_nm_margin_btw_side.Value = Convert.ToDecimal((margin_btw_side_tobe_convert / 96) * unit_convert);

            }
            catch (System.Exception er)
            {
                Form1.mainobj.Message_Box_Log(er.Message);
            }
            // Main_flag is cleared only when the handler reaches its end.
            Main_flag = false;
        }
        #endregion

        }
    }
