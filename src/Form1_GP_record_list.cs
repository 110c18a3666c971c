/*
 * Loads saved visitor records and group-mode data bindings onto the two card sides of this form.
 * Set_Excel_CB_Val_Index records, for each card field, whether it takes an Excel column or a named
 * series, and can then call Refresh_Group_Mode_List, which rebuilds the group list while keeping
 * the selected row. Manage_Visitor_Details_ON_CARD starts a background worker whose work method
 * removes old label and field controls and reads one Visitor_Records row. It then fills the front
 * (canvas) and the back (side2) by switching Activepanel and MyCard_Active_Side, and restores both
 * afterwards. Control work is marshalled with Invoke, while a modal alert keeps the UI thread
 * pumping. The remaining helpers measure the screen and look up picture and text controls on
 * Activepanel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Stubs.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System;
using System.Runtime.CompilerServices;


namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Records which data source drives the card control ctrl_id. When ds_is_excel is true the
        /// Excel column xl_col_number (0-based, see the +1 below) is used; otherwise, when
        /// ds_is_series is true, the series dataset_name is used; when both are false the field is
        /// left unbound. Ids containing "Fup" are fixed card fields kept in eleven column/series
        /// slot pairs. Ids containing "field", and any other non-empty id, are dynamic controls
        /// handed to mainobj. Any exception is logged rather than rethrown.
        /// </summary>
        public void Set_Excel_CB_Val_Index(string ctrl_id, bool ds_is_excel, int xl_col_number, bool ds_is_series, string dataset_name, bool refresh_data_and_load_again)
        {
            try
            {

                // Goes on only when this form is in GroupLiveMode or mainobj is in ExcelMode. In
                // every other mode the call does nothing, and that includes the optional refresh
                // at the end.
                if(MyCard_StartPage_Option!=StartPage_Option.GroupLiveMode && mainobj.MyCard_StartPage_Option!=StartPage_Option.ExcelMode)
                {
                    return;
                }


                // Fixed card fields. Each id below owns one slot pair: excel_cbvalue_N holds a
                // column index or -1, and ser_cbvalue_N holds a series name or "". Every branch
                // sets both members of the pair, so a field is never bound to a column and a
                // series at the same time.
                if (ctrl_id.Contains("Fup"))
                {

                    if (ctrl_id == "Fup_Name")
                    {

                        // Not Excel: the column slot becomes -1. The series slot takes
                        // dataset_name only when the source is a series, so a source that is
                        // neither clears both slots.
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_1 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_1 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_1 = "";
                            }
                        }
                        else
                        {
                            // Excel: stores the column and clears any earlier series binding.
                            // Example: xl_col_number 3 for "Fup_Name" gives excel_cbvalue_1 = 3
                            // and ser_cbvalue_1 = "".
                            excel_cbvalue_1 = xl_col_number;
                            ser_cbvalue_1 = "";


                        }


                    }

                    // Same three-way rule as above, using slot pair 2.
                    if (ctrl_id == "Fup_Title")
                    {
                        if (!ds_is_excel)
                        {

                            excel_cbvalue_2 = -1;
                            if (ds_is_series)
                            {

                                ser_cbvalue_2 = dataset_name;

                            }
                            else
                            {
                                ser_cbvalue_2 = "";

                            }
                        }
                        else
                        {
                            excel_cbvalue_2 = xl_col_number;
                            ser_cbvalue_2 = "";


                        }

                    }



                    // Same rule, using slot pair 3.
                    if (ctrl_id == "Fup_Company")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_3 = -1;
                            if (ds_is_series)
                            {

                                ser_cbvalue_3 = dataset_name;

                            }
                            else
                            {
                                ser_cbvalue_3 = "";

                            }
                        }
                        else
                        {
                            excel_cbvalue_3 = xl_col_number;
                            ser_cbvalue_3 = "";


                        }

                    }

                    // Same rule, using slot pair 4.
                    if (ctrl_id == "Fup_CompanySlogan")
                    {
                        if (!ds_is_excel)
                        {

                            excel_cbvalue_4 = -1;
                            if (ds_is_series)
                            {

                                ser_cbvalue_4 = dataset_name;

                            }
                            else
                            {
                                ser_cbvalue_4 = "";

                            }

                        }
                        else
                        {
                            excel_cbvalue_4 = xl_col_number;
                            ser_cbvalue_4 = "";


                        }
                    }
                    // Same rule, using slot pair 5.
                    if (ctrl_id == "Fup_Address")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_5 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_5 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_5 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_5 = xl_col_number;
                            ser_cbvalue_5 = "";


                        }
                    }
                    // Same rule, using slot pair 6.
                    if (ctrl_id == "Fup_PhoneNO")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_6 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_6 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_6 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_6 = xl_col_number;
                            ser_cbvalue_6 = "";


                        }
                    }

                    // Same rule, using slot pair 7.
                    if (ctrl_id == "Fup_FaxNo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_7 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_7 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_7 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_7 = xl_col_number;
                            ser_cbvalue_7 = "";


                        }
                    }
                    // Same rule, using slot pair 8.
                    if (ctrl_id == "Fup_EmailID")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_8 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_8 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_8 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_8 = xl_col_number;
                            ser_cbvalue_8 = "";


                        }
                    }
                    // Same rule, using slot pair 9.
                    if (ctrl_id == "Fup_Website")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_9 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_9 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_9 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_9 = xl_col_number;
                            ser_cbvalue_9 = "";


                        }
                    }
                    // Same rule, using slot pair 10.
                    if (ctrl_id == "Fup_UniqueNo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_10 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_10 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_10 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_10 = xl_col_number;
                            ser_cbvalue_10 = "";


                        }
                    }
                    // The photo uses slot pair 11. Below it is copied to position 10 of both lists
                    // through a literal index instead of a CARDFIELDS value.
                    if (ctrl_id == "Fup_Photo")
                    {
                        if (!ds_is_excel)
                        {
                            excel_cbvalue_11 = -1;
                            if (ds_is_series)
                            {
                                ser_cbvalue_11 = dataset_name;
                            }
                            else
                            {
                                ser_cbvalue_11 = "";
                            }
                        }
                        else
                        {
                            excel_cbvalue_11 = xl_col_number;
                            ser_cbvalue_11 = "";


                        }
                    }

                    // All eleven slots are copied into the shared lists after any "Fup" id, even
                    // one that matched none of the names above, so the lists always mirror the
                    // current slot values. Positions follow the CARDFIELDS values, with the photo
                    // at the literal index 10.
                    list_of_selected_col_index[(int)CARDFIELDS.name] = excel_cbvalue_1;
                    list_of_selected_col_index[(int)CARDFIELDS.position] = excel_cbvalue_2;
                    list_of_selected_col_index[(int)CARDFIELDS.company] = excel_cbvalue_3;
                    list_of_selected_col_index[(int)CARDFIELDS.slogen] = excel_cbvalue_4;
                    list_of_selected_col_index[(int)CARDFIELDS.adderss] = excel_cbvalue_5;
                    list_of_selected_col_index[(int)CARDFIELDS.phone] = excel_cbvalue_6;
                    list_of_selected_col_index[(int)CARDFIELDS.fax] = excel_cbvalue_7;
                    list_of_selected_col_index[(int)CARDFIELDS.email] = excel_cbvalue_8;
                    list_of_selected_col_index[(int)CARDFIELDS.website] = excel_cbvalue_9;
                    list_of_selected_col_index[(int)CARDFIELDS.unique] = excel_cbvalue_10;
                    list_of_selected_col_index[10] = excel_cbvalue_11;

                    // The series list mirrors the column list position by position. For a field
                    // bound to Excel the series entry is "", and for a field bound to a series the
                    // column entry is -1.
                    list_of_selected_SER_index[(int)CARDFIELDS.name] = ser_cbvalue_1;
                    list_of_selected_SER_index[(int)CARDFIELDS.position] = ser_cbvalue_2;
                    list_of_selected_SER_index[(int)CARDFIELDS.company] = ser_cbvalue_3;
                    list_of_selected_SER_index[(int)CARDFIELDS.slogen] = ser_cbvalue_4;
                    list_of_selected_SER_index[(int)CARDFIELDS.adderss] = ser_cbvalue_5;
                    list_of_selected_SER_index[(int)CARDFIELDS.phone] = ser_cbvalue_6;
                    list_of_selected_SER_index[(int)CARDFIELDS.fax] = ser_cbvalue_7;
                    list_of_selected_SER_index[(int)CARDFIELDS.email] = ser_cbvalue_8;
                    list_of_selected_SER_index[(int)CARDFIELDS.website] = ser_cbvalue_9;
                    list_of_selected_SER_index[(int)CARDFIELDS.unique] = ser_cbvalue_10;
                    list_of_selected_SER_index[10] = ser_cbvalue_11;


                }
                else if (ctrl_id.Contains("field"))
                {
                    // Dynamic field controls are stored by mainobj instead of in the slots above.
                    // The kind of source is sent as a one-letter tag: "S" with the series name,
                    // "M" with "0", and "E" with the column number.
                    if (!ds_is_excel)
                    {
                        if (ds_is_series)
                        {
                            mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, dataset_name, "S");


                        }
                        else
                        {
                            mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, "0", "M");

                        }
                    }
                    else
                    {

                        // The column is passed as 1-based text, so column index 0 is sent as "1"
                        // and index 4 as "5".
                        mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, (xl_col_number + 1).ToString(), "E");

                    }
                }
                else if (!ctrl_id.Contains("Fup_Photo"))
                {
                    // Any remaining id takes the same dynamic-control path as "field" ids. An
                    // empty id is ignored, so it changes nothing apart from the optional refresh.
                    if (ctrl_id != "")
                    {
                        if (!ds_is_excel)
                        {
                            if (ds_is_series)
                            {
                                mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, dataset_name, "S");


                            }
                            else
                            {
                                mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, "0", "M");

                            }
                        }
                        else
                        {

                            mainobj.Set_Col_Number_From_Dyn_Ctrl_List(ctrl_id, (xl_col_number + 1).ToString(), "E");

                        }





                    }


                }


                // Passing false lets a caller set several bindings in a row and refresh only once
                // at the end, since each refresh rebuilds the whole group list.
                if(refresh_data_and_load_again==true)
                {
                  
                    Refresh_Group_Mode_List();
                }



            }

            catch (Exception ex)
            {
                // Failures are only logged, so the caller continues whether or not the binding was
                // stored.
                mainobj.Message_Box_Log(ex.Message);


            }

        }


      

        /// <summary>
        /// Rebuilds the group-mode list from the current data without losing the user's place. The
        /// selected row index is read before gridview_colomn_to_listview replaces the rows and is
        /// applied again afterwards; -1 is passed when no row was selected. This only happens when
        /// this form is in ExcelMode; errors are logged.
        /// </summary>
        public void Refresh_Group_Mode_List()
        {
            try
            {
                if(MyCard_StartPage_Option!=StartPage_Option.ExcelMode) {

                    return ; 
                }


                Check_Dataset_OR_Excel_is_Used();


                // -1 stands for "no selection" and is passed unchanged to
                // Select_Row_IN_Exl_Mode_Rite_List.
                int sl_row = -1; 
                if (listBox_gp_mode_data.SelectedRows.Count > 0)
                {

                    // Only the first selected row is kept, even if several rows are selected.
                    sl_row = listBox_gp_mode_data.SelectedRows[0].Index;
                }


                gridview_colomn_to_listview();


                // The front image is reset with an empty path before the saved row is selected
                // again.
                Visitor_Mode_Front_Image("",null);



                // Uses the index captured before the rebuild. If the rebuilt list is shorter, the
                // index may no longer point to the same record.
                Select_Row_IN_Exl_Mode_Rite_List(sl_row);

            }

            catch (Exception ex)
            {

                mainobj.Message_Box_Log(ex.Message);




            }




        }


        /// <summary>
        /// Lets the user rebuild the group list on demand, with the same mode check and row
        /// restore.
        /// </summary>
        private void button_refresh_gp_data_Click(object sender, EventArgs e)
        {
            Refresh_Group_Mode_List();
           
        }

        /// <summary>
        /// Copies the titles and values stored in one visitor record onto one card side. With
        /// side_str "F" it reads the column named by field_name[i] and its "_lb" title column; with
        /// any other value (callers pass "B") it reads "_B" and "_lb_B". For each index with a
        /// non-empty title or value it sets the matching *_detail_lbl / *_detail fields (with the
        /// _B suffix for "B"). It also writes the text into the boxes named by
        /// Main_Field_Title_ID[i] and Main_Field_Value_ID[i] and ticks their check boxes.
        /// field_name must be filled first.
        /// </summary>
        public void Check_and_create_label_and_field(OleDbDataReader dr3, String side_str)
        {


            try
            {
                String f0 = "";  // only used as control field for orignal db name , 

                String fn1 = "";
                String fn2 = "";

                String name_lbl = "";
                String side_str1 = "";
                int cnt = 1;

                // Example: side "B" with field_name[0] = "VName" reads the title from column
                // "VName_lb_B" and the value from column "VName_B".
                for (int i = 0; i < field_name.Length; i++)
                {

                    if (side_str == "F")
                    {
                        side_str1 = field_name[i];
                        fn1 = side_str1 + "_lb";
                    }
                    else
                    {

                        f0 = field_name[i];
                            side_str1 = f0 + "_B";
                            fn1 = f0 + "_lb_B";

                    }
                   

                    fn2 = dr3[fn1].ToString();



                    name_lbl = dr3[side_str1].ToString();



                    // After trimming, a value made only of spaces counts as empty, so it neither
                    // fills nor ticks anything.
                    fn2 = fn2.Trim();
                    name_lbl = name_lbl.Trim();

                    //used for date and time,

                    if (i == field_name.Length - 1 || i == field_name.Length - 2)
                    {

                        // The last two entries of field_name are the date and time columns;
                        // Manage_Visitor_Details_ON_CARD_Function sets them as EntryDate and
                        // EntryTime. Their value is blanked when the record's Use_Date or Use_Time
                        // flag (Use_Date_B or Use_Time_B on the back) reads as the text "False". A
                        // disabled date or time then shows only its title, or nothing at all if
                        // the title is empty too.
                        if (i == field_name.Length - 2)
                        {
                            String x1 = "";
                            if (side_str == "F")
                            {
                                x1 = dr3["Use_Date"].ToString();
                            }
                            else
                            {
                                x1 = dr3["Use_Date_B"].ToString();

                            }


                            if (x1 == "False")
                            {
                                name_lbl = "";

                            }
                        }
                        else
                        {

                            String x1 = "";
                            if (side_str == "F")
                            {
                                x1 = dr3["Use_Time"].ToString();
                            }
                            else
                            {
                                x1 = dr3["Use_Time_B"].ToString();


                            }

                            if (x1 == "False")
                            {
                                name_lbl = "";

                            }


                        }



                    }






                    // Indices with neither a title nor a value are skipped completely, and cnt
                    // only advances for indices that pass this test.
                    if (name_lbl.Length > 0 || fn2.Length > 0)
                    {



                        String new_ctrl_lb_name = "";
                        String new_ctrl_val_name = "";

                        new_ctrl_lb_name = "label_" + side_str + "_" + cnt.ToString();

                        new_ctrl_val_name = "value_" + side_str + "_" + cnt.ToString();

                        // Control names come from the shared id arrays.
                        // Create_Dynamic_Filed_Using_Other_String can point entries of these
                        // arrays at dyn_label/dyn_field boxes, so the same index may target a
                        // dynamic box once that method has run.
                        new_ctrl_lb_name = Main_Field_Title_ID[i];
                        new_ctrl_val_name = Main_Field_Value_ID[i];
                        if (fn2.Length > 0)
                        {

                            if (side_str == "F")
                            {

                                // The index selects a fixed field: 0 name, 1 position, 2 company,
                                // 3 slogan, 4 address, 5 phone, 6 fax, 7 email, 8 website, 9
                                // unique number, 10 date, 11 time. Any higher index falls to
                                // default and is not stored.
                                switch (i)
                                {
                                    case 0:
                                        name_detail_lbl = fn2;
                                        break;
                                    case 1:
                                        position_detail_lbl = fn2;
                                        break;
                                    case 2:
                                        company_name_detail_lbl = fn2;
                                        break;
                                    case 3:
                                        slogan_detail_lbl = fn2;
                                        break;
                                    case 4:
                                        Address_detail_lbl = fn2;
                                        break;
                                    case 5:
                                        Phone_detail_lbl = fn2;
                                        break;
                                    case 6:
                                        fax_detail_lbl = fn2;
                                        break;
                                    case 7:
                                        email_detail_lbl = fn2;
                                        break;
                                    case 8:
                                        website_detail_lbl = fn2;
                                        break;
                                    case 9:
                                        unique_detail_lbl = fn2;
                                        break;
                                    case 10:
                                        Date_detail_lbl = fn2;
                                        break;
                                    case 11:
                                        Time_detail_lbl = fn2;
                                        break;
                                    default:
                                        break;
                                }


                            }
                        }




                        // Front values are stored only for "F". The back keeps its own copies with
                        // the _B suffix in the two blocks below, so filling one side never
                        // overwrites the other.
                        if (name_lbl.Length > 0 && side_str == "F")
                        {

                            switch (i)
                            {
                                case 0:
                                    name_detail = name_lbl;
                                    break;
                                case 1:
                                    position_detail = name_lbl;
                                    break;
                                case 2:
                                    company_name_detail = name_lbl;
                                    break;
                                case 3:
                                    slogan_detail = name_lbl;
                                    break;
                                case 4:
                                    Address_detail = name_lbl;
                                    break;
                                case 5:
                                    Phone_detail = name_lbl;
                                    break;
                                case 6:
                                    fax_detail = name_lbl;
                                    break;
                                case 7:
                                    email_detail = name_lbl;
                                    break;
                                case 8:
                                    website_detail = name_lbl;
                                    break;
                                case 9:
                                    unique_detail = name_lbl;
                                    break;
                                case 10:
                                    Date_detail = name_lbl;
                                    break;
                                case 11:
                                    Time_detail = name_lbl;
                                    break;
                                default:
                                    break;
                            }
                        }



                        // Back-side titles; these replace the defaults that were copied from
                        // mainobj before this call.
                        if (fn2.Length > 0 && side_str == "B")
                        {

                            switch (i)
                            {
                                case 0:
                                    name_detail_lbl_B = fn2;
                                    break;
                                case 1:
                                    position_detail_lbl_B = fn2;
                                    break;
                                case 2:
                                    company_name_detail_lbl_B = fn2;
                                    break;
                                case 3:
                                    slogan_detail_lbl_B = fn2;
                                    break;
                                case 4:
                                    Address_detail_lbl_B = fn2;
                                    break;
                                case 5:
                                    Phone_detail_lbl_B = fn2;
                                    break;
                                case 6:
                                    fax_detail_lbl_B = fn2;
                                    break;
                                case 7:
                                    email_detail_lbl_B = fn2;
                                    break;
                                case 8:
                                    website_detail_lbl_B = fn2;
                                    break;
                                case 9:
                                    unique_detail_lbl_B = fn2;
                                    break;
                                case 10:
                                    Date_detail_lbl_B = fn2;
                                    break;
                                case 11:
                                    Time_detail_lbl_B = fn2;
                                    break;
                                default:
                                    break;
                            }


                        }

                        // Back-side values, stored by the same index mapping as the front switch
                        // above.
                        if (name_lbl.Length > 0 && side_str == "B")
                        {

                            switch (i)
                            {
                                case 0:
                                    name_detail_B = name_lbl;
                                    break;
                                case 1:
                                    position_detail_B = name_lbl;
                                    break;
                                case 2:
                                    company_name_detail_B = name_lbl;
                                    break;
                                case 3:
                                    slogan_detail_B = name_lbl;
                                    break;
                                case 4:
                                    Address_detail_B = name_lbl;
                                    break;
                                case 5:
                                    Phone_detail_B = name_lbl;
                                    break;
                                case 6:
                                    fax_detail_B = name_lbl;
                                    break;
                                case 7:
                                    email_detail_B = name_lbl;
                                    break;
                                case 8:
                                    website_detail_B = name_lbl;
                                    break;
                                case 9:
                                    unique_detail_B = name_lbl;
                                    break;
                                case 10:
                                    Date_detail_B = name_lbl;
                                    break;
                                case 11:
                                    Time_detail_B = name_lbl;
                                    break;
                                default:
                                    break;
                            }
                        }









                        CheckBox chk_box = new CheckBox();
                        chk_box.Checked = true;
                        TextBox fld;     //used for label and filed control






                        // The title goes into the box named by Main_Field_Title_ID[i] and the
                        // value into the box named by Main_Field_Value_ID[i]. Each box's own check
                        // box is looked up and ticked.
                        if (fn2.Length > 0)
                        {
                            fld = Get_Text_Control_in_Visitor_Mode(new_ctrl_lb_name, side_str);
                            
                            fld.Text = fn2;
                            chk_box = Get_Check_Box_Of_Visitor_Mode(new_ctrl_lb_name);


                            // When called from Manage_Visitor_Details_ON_CARD_Function this
                            // already runs on the UI thread, where Invoke runs the delegate at
                            // once. The box just looked up is therefore ticked before chk_box is
                            // reassigned for the value box.
                            this.Invoke((MethodInvoker)(delegate
                            {
                                chk_box.Checked = true;

                            }));

                        }

                        if (name_lbl.Length > 0)
                        {
                            fld=Get_Text_Control_in_Visitor_Mode(new_ctrl_val_name, side_str);
                            fld.Text = name_lbl;
                            chk_box = Get_Check_Box_Of_Visitor_Mode(new_ctrl_val_name);
                            this.Invoke((MethodInvoker)(delegate
                            {
                                chk_box.Checked = true;

                            }));
                        }

                        // cnt only counts indices that passed the non-empty test.
                        cnt++;
                    }
                }


            }
            catch (Exception ex) {
                // One exception ends the loop, so fields after the failing index on this side are
                // left as they were.
                mainobj.Message_Box_Log(ex.Message);
            
            
            
            }
        }



        /// <summary>
        /// Fills the dynamic label and field text boxes on Activepanel from a record's free-form
        /// text. other holds one "title:value" entry per line. Line i targets the TextBoxes
        /// dyn_label{n} and dyn_field{n}, where n is i for the front, i+1000 for card_side "B" and
        /// i+2000 for "C". When a title is written, index i of the shared id arrays and of
        /// dyn_field_name is pointed at that pair. A failure on one line is logged and the next
        /// line is still tried.
        /// </summary>
        public void Create_Dynamic_Filed_Using_Other_String(String other,String card_side)
        {
            try
            {
                // Splits on both line endings and drops empty entries, so blank lines do not use
                // up an index; a line's index is its position among the non-empty lines. Example:
                // "Dept:Sales\r\n\r\nFloor:2" gives two lines, which target dyn_label0/dyn_field0
                // and dyn_label1/dyn_field1 on the front.
                String[] words = other.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                String str = "";


                CheckBox chk_box = new CheckBox();
                chk_box.Checked = true;

                for (int i = 0; i < words.Length; i++)
                {
               
                    try
                    {
                        str = words[i];
                        str = str.Trim();

                        bool lbl_chk_state = true;
                        bool fld_chk_state = true;



                        // Invoke waits until the UI thread has finished the delegate, so the
                        // captured i and str still hold this iteration's values when the delegate
                        // reads them.
                        this.Invoke((MethodInvoker)delegate
                        {
                            // words2[0] is the title and words2[1] the value. Empty pieces are
                            // removed, so ":x" yields just "x". For "a:b:c" the value is "b" and
                            // "c" is not used. For a line with no colon, reading words2[1] throws
                            // once a matching dyn_field box is found; the exception comes back
                            // through Invoke and is logged by the per-line catch.
                            String[] words2 = str.Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);

                            int cnt = i;
                            if (card_side == "B")
                            {

                                // Example: the third line (i = 2) on the back side uses
                                // dyn_label1002 and dyn_field1002.
                                cnt += 1000;
                            }
                            if (card_side == "C")
                            {

                                cnt += 2000;
                            }
                            String lbl_name = "dyn_label" + cnt.ToString();
                            String fld_name = "dyn_field" + cnt.ToString();



                            String temp_lb = "";
                            String temp_text = "";

                            //...............................
                            foreach (Control newctrl1 in Activepanel.Controls)
                            {
                                // Matches by exact TextBox type and name, so controls of other
                                // types that share the name are ignored.
                                if (newctrl1.GetType() == typeof(TextBox) && ((TextBox)newctrl1).Name == lbl_name.ToString())
                                {
                                    ((TextBox)newctrl1).Text = words2[0];
                                    lbl_chk_state = true;
                                    temp_lb = words2[0];


//=======================================================================================new
                                    {
                                       try
                                            {
                                                //Move Dyn Label
                                            {
                                                // After the title is written, the label box is found
                                                // again by name, focused, and
                                                // set_pos_gp_dyn_ctrl(false) is called for it.
                                                // Exceptions in this block are caught by the empty
                                                // handler below, so a failure here does not stop the
                                                // field box from being filled.
                                                foreach (Control ctrl in Activepanel.Controls)
                                                {
                                                    if (ctrl.GetType() == typeof(System.Windows.Forms.TextBox) )
                                                    {


                                                        if (((System.Windows.Forms.TextBox)ctrl).Name==lbl_name.ToString()) {


                                                            int temp_Menu_Contrl_Index = Menu_Contrl_Index;
                                                            System.Windows.Forms.Control ctrl1=null;
                                                            String lnk_name="";
                                                            double ctrl_left=0;
                                                            double ctrl_top=0;
                                                            double ctrl_height=0;

                                                            Menu_Contrl_Index = temp_Menu_Contrl_Index;
                                                             ctrl1 = ctrl;
                                                            if (ctrl1 == null)
                                                            {
                                                                return;
                                                            }
                                                            ctrl1.Focus();
                                                             lnk_name = ((System.Windows.Forms.TextBox)ctrl1).Name.ToString();
                                                            ctrl_left = ctrl1.Left;
                                                             ctrl_top = ctrl1.Top;
                                                             ctrl_height = ctrl1.Height;
                                                            //......................................
                                                            try
                                                            {

                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                    mainobj.Message_Box_Log(ex.Message);

                                                            }
                                                            //...............................................................
                                                            set_pos_gp_dyn_ctrl(false);



                                                        }
                                                    }


                                                }







                                            }

                                            }
      //-------------------------------------------
                                        catch (Exception ex1) { 
                                    
                                    
                                        }
                                    
                                    }
//==========================================================================

                                }
                                // The value box is only written when it exists; a line whose label
                                // box is missing can still fill its value.
                                if (newctrl1.GetType() == typeof(System.Windows.Forms.TextBox) && ((System.Windows.Forms.TextBox)newctrl1).Name == fld_name.ToString())
                                {
                                    ((TextBox)newctrl1).Text = words2[1];
                                    fld_chk_state = true;
                                    temp_text = words2[1];

                                }
                            }
                            //...............................
                            if (temp_lb.Length > 0)
                            {
                                // Only a label box that was found and given a non-empty title
                                // repoints index i here. Check_and_create_label_and_field reads
                                // these same arrays by index, so its later calls use the dynamic
                                // names for every index repointed here.
                                Main_Field_Title_ID[i] = lbl_name;
                                Main_Field_Value_ID[i] = fld_name;
                                dyn_field_name[i] = words2[0];
                                // Only indices 0 to 9 have a Visitor_records_dyn_field holder.
                                // Later lines are still mapped in the arrays above but keep no
                                // copy here.
                                switch (i)
                                {
                                    case 0:
                                        Visitor_records_dyn_field0 = words2[0];
                                        break;
                                    case 1:
                                        Visitor_records_dyn_field1 = words2[0];
                                        break;
                                    case 2:
                                        Visitor_records_dyn_field2 = words2[0];
                                        break;
                                    case 3:
                                        Visitor_records_dyn_field3 = words2[0];
                                        break;
                                    case 4:
                                        Visitor_records_dyn_field4 = words2[0];
                                        break;
                                    case 5:
                                        Visitor_records_dyn_field5 = words2[0];
                                        break;
                                    case 6:
                                        Visitor_records_dyn_field6 = words2[0];
                                        break;
                                    case 7:
                                        Visitor_records_dyn_field7 = words2[0];
                                        break;
                                    case 8:
                                        Visitor_records_dyn_field8 = words2[0];
                                        break;
                                    case 9:
                                        Visitor_records_dyn_field9 = words2[0];
                                        break;
                                    default:
                                        break;
                                }


                                if (card_side == "F")
                                {

                                    switch (i)
                                    {
                                        case 0:
                                            Visitor_records_dyn_field0 = words2[0];
                                            break;
                                        case 1:
                                            Visitor_records_dyn_field1 = words2[0];
                                            break;
                                        case 2:
                                            Visitor_records_dyn_field2 = words2[0];
                                            break;
                                        case 3:
                                            Visitor_records_dyn_field3 = words2[0];
                                            break;
                                        case 4:
                                            Visitor_records_dyn_field4 = words2[0];
                                            break;
                                        case 5:
                                            Visitor_records_dyn_field5 = words2[0];
                                            break;
                                        case 6:
                                            Visitor_records_dyn_field6 = words2[0];
                                            break;
                                        case 7:
                                            Visitor_records_dyn_field7 = words2[0];
                                            break;
                                        case 8:
                                            Visitor_records_dyn_field8 = words2[0];
                                            break;
                                        case 9:
                                            Visitor_records_dyn_field9 = words2[0];
                                            break;
                                        default:
                                            break;
                                    }
                                }

                            }
                            //...............................
                        });


                    }
                    catch (Exception ex) 
                    {
                        // Per-line handler: the error is logged and the loop goes on with the next
                        // line.
                        mainobj.Message_Box_Log(ex.Message);
                
                    }

                




                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
        }


        /// <summary>
        /// Background work that loads the selected visitor record onto the card. It clears text
        /// values and, on the UI thread, removes the old dynamic label and field controls from both
        /// sides. It resets titles and column names from mainobj, then reads the Visitor_Records
        /// row whose ID is mainobj.sel_db_record_id and fills the front and then the back. The
        /// closing steps (flags, control menu, first-stage save, timing) run even when loading
        /// failed, because every error is caught inside.
        /// </summary>
        public void Manage_Visitor_Details_ON_CARD_Function()
        {
            // Raised for the whole load and lowered again after the record has been applied.
            pass_vistor_db_record = true;
            Assign_Start_Time();
            if (alert != null)
            {
                alert.Message="Loading Visitor Details ...";
            }


           // _LoadingRunning is true only while the text values are being cleared.
           _LoadingRunning = true;
           clear_textbox_values();
           _LoadingRunning = false;


                    try
                    {
                        refresh_visitor_mode_control_list();

                        // Control collections are changed on the UI thread. Invoke also makes the
                        // worker wait until removal is finished before the record is read.
                        this.Invoke((MethodInvoker)delegate
                        {
                        // Removal is done in two passes: matches are collected first, then removed
                        // and disposed. Removing from canvas.Controls while enumerating it would
                        // break the enumeration.
                        Clear_Control_List = new List<Control>();

                        Clear_Control_List.Clear();

                        foreach (Control ctrl in canvas.Controls)
                        {
                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {


                                // Every text label with an id is hidden, but only ids containing
                                // "label" or "field" are removed. A fixed field such as "Fup_Name"
                                // is hidden but stays on the card.
                                if (((OrientedTextLabel)ctrl).MyControl_IDname != "")
                                {

                                    ((OrientedTextLabel)ctrl).MyControl_visible = false;
                                }


                                if (((OrientedTextLabel)ctrl).MyControl_IDname.Contains("label"))
                                {



                                    Clear_Control_List.Add(ctrl);

                                }
                                if (((OrientedTextLabel)ctrl).MyControl_IDname.Contains("field"))
                                {
                                    Clear_Control_List.Add(ctrl);
                                }

                            }
                             // The front photo box is kept rather than removed; its id is added to
                             // List_old_control.
                             if (ctrl.GetType() == typeof(T_PicBox) && ((T_PicBox)ctrl).MyControl_IDname == "Fup_Photo")
                             {
                                List_old_control.Add("Fup_Photo");

                             }
                        }

                        foreach (Control ctrl in Clear_Control_List)
                        {


                            // Controls are disposed as well as removed, so references to them must
                            // not be reused.
                            canvas.Controls.Remove(ctrl);
                            ctrl.Dispose();

                        }




                        //=============

                        Clear_Control_List.Clear();

                        // The same hide-and-remove passes for the back side (side2), without the
                        // photo check.
                        foreach (Control ctrl in side2.Controls)
                        {
                            if (ctrl.GetType() == typeof(OrientedTextLabel))
                            {


                                if (((OrientedTextLabel)ctrl).MyControl_IDname != "")
                                {

                                    ((OrientedTextLabel)ctrl).MyControl_visible = false;
                                }


                                if (((OrientedTextLabel)ctrl).MyControl_IDname.Contains("label"))
                                {



                                    Clear_Control_List.Add(ctrl);

                                }
                                if (((OrientedTextLabel)ctrl).MyControl_IDname.Contains("field"))
                                {
                                    Clear_Control_List.Add(ctrl);
                                }

                            }
                        }

                        foreach (Control ctrl in Clear_Control_List)
                        {


                            side2.Controls.Remove(ctrl);
                            ctrl.Dispose();

                        }

                        Clear_Control_List.Clear();
                        });

                        //============
                        if (alert != null)
                        {
                            alert.Message="Loading Visitor Details ...";
                        }



                        // Titles on both sides start from mainobj's defaults.
                        // Check_and_create_label_and_field then replaces any title that the record
                        // stores.
                        name_detail_lbl = mainobj.Title_Name;
                        position_detail_lbl = mainobj.Title_Position;
                        company_name_detail_lbl = mainobj.Title_Comp_Name;
                        slogan_detail_lbl = mainobj.Title_Slogan;
                        Address_detail_lbl = mainobj.Title_Address;
                        Phone_detail_lbl = mainobj.Title_Phone;
                        fax_detail_lbl = mainobj.Title_Fax;
                        email_detail_lbl = mainobj.Title_Email;
                        website_detail_lbl = mainobj.Title_Website;
                        unique_detail_lbl = mainobj.Title_Id_Num;
                        Date_detail_lbl = mainobj.Title_Date;
                        Time_detail_lbl = mainobj.Title_Time;

                        //.......................................................


                        name_detail_lbl_B = mainobj.Title_Name;
                        position_detail_lbl_B = mainobj.Title_Position;
                        company_name_detail_lbl_B = mainobj.Title_Comp_Name;
                        slogan_detail_lbl_B = mainobj.Title_Slogan;
                        Address_detail_lbl_B = mainobj.Title_Address;
                        Phone_detail_lbl_B = mainobj.Title_Phone;
                        fax_detail_lbl_B = mainobj.Title_Fax;
                        email_detail_lbl_B = mainobj.Title_Email;
                        website_detail_lbl_B = mainobj.Title_Website;
                        unique_detail_lbl_B = mainobj.Title_Id_Num;
                        Date_detail_lbl_B = mainobj.Title_Date;
                        Time_detail_lbl_B = mainobj.Title_Time;

                        //=======================================================
                        field_name[0] = "VName";
                        // Column base names in Visitor_Records, in the index order used by the
                        // switches in Check_and_create_label_and_field. The last two must stay
                        // date and time, because that method treats the final two entries that
                        // way.
                        field_name[1] = "Position";
                        field_name[2] = "CompanyName";
                        field_name[3] = "Slogan";
                        field_name[4] = "Address";
                        field_name[5] = "Phone";
                        field_name[6] = "Fax";
                        field_name[7] = "Email";
                        field_name[8] = "Website";
                        field_name[9] = "UniqueNo";
                        field_name[10] = "EntryDate";
                        field_name[11] = "EntryTime";
                      
                        /////
                        real_title_name[0] = mainobj.Title_Name;
                         // real_title_name keeps mainobj's default titles, using the same index
                         // order as field_name.
                         real_title_name[1] = mainobj.Title_Position;
                        real_title_name[2] = mainobj.Title_Comp_Name;
                        real_title_name[3] = mainobj.Title_Slogan;
                        real_title_name[4] = mainobj.Title_Address;
                        real_title_name[5] = mainobj.Title_Phone;
                        real_title_name[6] = mainobj.Title_Fax;
                        real_title_name[7] = mainobj.Title_Email;
                        real_title_name[8] = mainobj.Title_Website;
                        real_title_name[9] = mainobj.Title_Id_Num;
                        real_title_name[10] = mainobj.Title_Date;
                        real_title_name[11] = mainobj.Title_Time;
                        //........................
                        if (alert != null)
                        {
                            alert.Message="Loading Visitor Details ...";
                        }
                        // The database read and all card building run on the UI thread through
                        // this Invoke, so the worker thread just waits here. The modal alert's
                        // message loop lets the call finish.
                        this.Invoke((MethodInvoker)delegate
                    {
                        try
                        {



                            String v_id = "";
                            OleDbConnection con3;
                            String sql_string3;
                            OleDbCommand cmd3;
                            OleDbDataReader dr3;
                            con3 = new OleDbConnection(mainobj.connectionString);
                            con3.Open();

                            // ID is bound as a parameter. OleDb uses positional "?" markers, so
                            // the name passed to AddWithValue is not matched. Convert.ToInt32
                            // throws on a non-numeric id; the catch below then shows the message
                            // in a box.
                            sql_string3 = "SELECT * FROM Visitor_Records WHERE ID=?";
                            cmd3 = new OleDbCommand(sql_string3, con3);
                            cmd3.Connection = con3;
                            cmd3.Parameters.AddWithValue("?", Convert.ToInt32(mainobj.sel_db_record_id));
                            dr3 = cmd3.ExecuteReader();
                         
                            String date = "";
                            String photo = "";
                            String other = "";
                                String other_b="";
                            // Only the first matching row is used. When no row matches, nothing on
                            // the card is filled, but the reader and connection are still closed.
                            if (dr3.Read())
                            {
                                v_id = dr3["ID"].ToString();
                                date = dr3["Date_Time_Stamp"].ToString();

                            date_time_detail=date;
                                photo = dr3["Photo"].ToString();

                                // Photo path fallback. Example: a stored D:\old\p1.jpg that no
                                // longer exists becomes <App_startup_Path>\Visitor_Log\p1.jpg if
                                // that file exists, and the blank default image otherwise. A
                                // missing path containing "lp.dld" goes straight to the blank
                                // image.
                                if (photo.Length > 0)
                                {

                                    if (File.Exists(photo) == false)
                                    {

                                        if (photo.Contains("lp.dld")) {

                                            photo = mainobj.blank_def_img_path;
                                        }
                                        else { 

                                        String getfile_name = Path.GetFileName(photo);

                                        String newpath = mainobj.App_startup_Path + @"\Visitor_Log\" + getfile_name;
                                        if (File.Exists(newpath) == true)
                                        {
                                            photo = newpath;
                                        }
                                        else
                                        {
                                            photo = mainobj.blank_def_img_path;
                                        }
                                        }


                                    }
                                }


                                // The front is built by pointing Activepanel at canvas and the
                                // active side at Side_1, because the helpers below work on
                                // Activepanel. The previous panel and side are saved here and
                                // restored after both sides are filled.
                                ACTIVE_SIDE temp_active_side = this.MyCard_Active_Side;
                                Mypanel temp_mypanel=Activepanel;
                                Activepanel = canvas;
                                this.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
                                CheckBox chk_box = new CheckBox();
                                chk_box.Checked = true;
                                // This already runs on the UI thread, so Invoke runs the delegate
                                // at once. photo_added tells Change_Value whether new_cntrol_add
                                // placed the picture.
                                this.Invoke((MethodInvoker)(delegate
                                {
                                    bool photo_added = new_cntrol_add(photo, "Fup_Photo", textBox_vstr_f_pic, chk_box);
                                    Change_Value(photo, "Fup_Photo", true, photo_added);
                                }));
                                Visitor_Mode_Front_Image(photo,null);
                                // Order matters. Fixed fields come first, then the "Other" text,
                                // whose dynamic pass can repoint the shared id arrays that the
                                // back side's call below will use.
                                Check_and_create_label_and_field(dr3, "F");



                                other = dr3["Other"].ToString();


                                Create_Dynamic_Filed_Using_Other_String(other, "F");

                                // Switches to the back side for the "_B" columns and the "Other_B"
                                // text.
                                Activepanel = side2;
                                this.MyCard_Active_Side = ACTIVE_SIDE.Side_2;

                                
                                //.............................
                                Check_and_create_label_and_field(dr3, "B");



                                other_b = dr3["Other_B"].ToString();


                                Create_Dynamic_Filed_Using_Other_String(other_b, "B");
                                //.................
                        
                                set_pos_gp_dyn_ctrl(false);
                                // The saved side and panel are restored before dynamic controls
                                // are collected from both panels and positioned again.
                                this.MyCard_Active_Side = temp_active_side;
                                Activepanel = temp_mypanel;
                                get_dynamic_control_from_panels_for_visitor_mode();
                                set_pos_gp_dyn_ctrl(false);
                            }

                            // The reader is closed before its connection.
                            dr3.Close();
                            dr3.Dispose();
                            con3.Close();
                            con3.Dispose();
                          
                        }
                        catch (Exception ex)
                        {

                            // Failures during the read or card building are shown to the user, not
                            // only logged.
                            mainobj.Message_Box_Show(ex.Message);
                        }

                    });

                    }
                    catch (Exception ex)
                    {

                        mainobj.Message_Box_Log(ex.Message);
                    }


                // These run after both handlers, so they happen whether or not the record was
                // loaded.
                MyFillUserProfileClass.FillUserProfileEnable = true;
                mainobj.Blank_Fresh_card = false;
                pass_vistor_db_record = false;
                Create_Control_Menu_List();

                // Runs after the menu list is rebuilt, once the card holds the loaded record.
                Save_Card_First_Stage();
                Calculate_Time_Taken("Manage_Visitor_Details_ON_CARD ");

        }
        /// <summary>
        /// UI-thread entry point. Replaces any earlier alert with a fresh wait dialog, starts the
        /// worker and blocks in ShowDialog. While the dialog is open, its message loop carries out
        /// the worker's Invoke calls, and RunWorkerCompleted closes it. The completion event is
        /// posted to the UI thread, so it is handled only once that loop runs, even if the worker
        /// finishes before the dialog appears.
        /// </summary>
        public void Manage_Visitor_Details_ON_CARD()
        {
            

            if (alert != null)
            {
                // An earlier alert is disposed before being replaced, so only one wait dialog
                // exists at a time.
                alert.Dispose();
            }
            alert = null;
            alert = new ELTETIX_Rich_Snippet_Generator.AlertForm();

            // No cancel button and a hidden progress bar: the load cannot be stopped from the
            // dialog.
            alert.buttonCancel.Visible = false;
            alert.progressBar_alert.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            alert.Text = "Please wait....";
            alert.label1.Text = "It may take a while, Please wait...";
            alert.Message="Loading Visitor Details ...";
            alert.Show_Pic_Box=false;
            alert.progressBar_alert.Visible = false;
            Visito_DB_To_Card_Details_Thread.RunWorkerAsync();
            
            alert.ShowDialog();

            

        }

        /// <summary>
        /// Runs on a pool thread. All control work inside the called method goes through Invoke.
        /// </summary>
        private void Visito_DB_To_Card_Details_Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            if (alert != null)
            {
                alert.Message="Loading Visitor Details ...";
            }
            Manage_Visitor_Details_ON_CARD_Function();

        }

        /// <summary>
        /// Closing the alert ends the ShowDialog call in Manage_Visitor_Details_ON_CARD, which then
        /// returns.
        /// </summary>
        private void Visito_DB_To_Card_Details_Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (alert != null)
            {
                alert.Close();
            }
        }

        private void Visito_DB_To_Card_Details_Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }



        /// <summary>
        /// Returns the desktop size in logical pixels, taken from the HORZRES and VERTRES values of
        /// the desktop device context. If anything fails it logs the error and falls back to the
        /// form's own size.
        /// </summary>
        public Size Get_Screen_Size()
        {
            Size screenSize = this.Size;
            try
            {

                System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
                // GetHdc is paired with ReleaseHdc before Dispose: Mono refuses to dispose a
                // Graphics whose device context is still out. Keep it disposed on every path.
                IntPtr desktop = g.GetHdc();
                int LogicalScreenWidth = GetDeviceCaps(desktop, (int)DeviceCap.HORZRES);
                int LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                g.ReleaseHdc(desktop);
                g.Dispose();
                screenSize = new Size(LogicalScreenWidth, LogicalScreenHeight);
                return screenSize;
            }
            catch (Exception ex) { 
               mainobj.Message_Box_Log(ex.Message);
            
            
            
            }
            return screenSize;

        }
        /// <summary>
        /// Ratio of the desktop's physical height (DESKTOPVERTRES) to its logical height (VERTRES).
        /// Example: physical 1080 and logical 864 give 1.25; with no scaling both are equal and the
        /// result is 1. Returns 1 when an exception is caught.
        /// </summary>
        public float getScalingFactor()
        {
            try
            {
                int PhysicalScreenHeight;
                int LogicalScreenHeight;
                System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
                IntPtr desktop = g.GetHdc();
                LogicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                PhysicalScreenHeight = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                float ScreenScalingFactor = (float)PhysicalScreenHeight / LogicalScreenHeight;
                g.ReleaseHdc(desktop);
                g.Dispose();
                return ScreenScalingFactor;
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            
            
            }
            return 1;
        }

        /// <summary>
        /// Opens the Excel data viewer read-only on the current table, at the group-list selection
        /// (row 0 if there is none). If the viewer reports Data_Modify, both Excel combo boxes are
        /// repopulated with their selected indices kept, and the main grid is rebound to
        /// ExcelBatching.MyExcel_Table. In Excel or GroupLive mode the group list is then rebuilt,
        /// the project saved and the row selected again.
        /// </summary>
        private void button_View_Excel_Data_Click(object sender, EventArgs e)
        {
            ViewExcelBindTable form = new ViewExcelBindTable();


            form.Show_Image_Browse_Panel = false;
            int excel_row=0;

            // With no selection, excel_row stays 0, so the viewer opens on the first row.
            if (listBox_gp_mode_data.SelectedRows != null)
            {

                 if (listBox_gp_mode_data.SelectedRows.Count > 0)
                 {
                     excel_row = listBox_gp_mode_data.SelectedRows[0].Index;
                 }


                
            }

                form.selected_record_row_index = excel_row;


               
                form.ReadOnly_List = true;
                form.dataGridView1.AllowUserToDeleteRows = false;
                form.dataGridView1.AllowUserToAddRows = false;

                // Both properties get the same DataTable reference from the grid's DataSource, not
                // two separate tables.
                form.ExcelBatching_Table = (DataTable)mainobj.dataGridView_All_Excel_Data.DataSource;
                form.ExcelBatching_Table_ORG_COPY = (DataTable)mainobj.dataGridView_All_Excel_Data.DataSource;


                form.ShowDialog(this);

                if (form.Data_Modify == true)
                {
                    // The selected index is saved before the combo box is repopulated and set back
                    // afterwards by position.
                    int txt_index=  Text_cb_Excel_Col.SelectedIndex ;
                    ExcelBatching.Help_Populate_Excel_ComboBox(ref Text_cb_Excel_Col);
                    Text_cb_Excel_Col.SelectedIndex=txt_index;

                    int image_index = image_cb_excel_row.SelectedIndex;
                    ExcelBatching.Help_Populate_Excel_ComboBox(ref image_cb_excel_row);
                    image_cb_excel_row.SelectedIndex=image_index;

                    // Rebinding here makes the main grid show the table the helper populated,
                    // which the group list rebuild reads next.
                    mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;

                    if (mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode || mainobj.MyCard_StartPage_Option == StartPage_Option.GroupLiveMode)
                    {
                        gridview_colomn_to_listview();
                        Save_Group_Mode_Project(false,true,false);
                        Select_Row_IN_Exl_Mode_Rite_List(excel_row);
                    }
                
                
                
                
                }


                
            

            // The viewer is disposed after its results have been read.
            form.Dispose();
            form = null;
        }
        /// <summary>
        /// True only when the first T_PicBox on Activepanel with this id is visible. The search
        /// stops at that first match either way, so a visible duplicate later in the list is not
        /// considered. False means the box is missing or hidden.
        /// </summary>
        public bool Check_Image_Control_Is_Visible_On_Card(String ctrl_ID)
        {
            bool exist = false;
            try {

                foreach (Control ctrl in Activepanel.Controls)
                {
                    if (ctrl.GetType() == typeof(T_PicBox) && ((T_PicBox)ctrl).MyControl_IDname == ctrl_ID)
                    {

                        if (((T_PicBox)ctrl).MyControl_visible == false)
                        {

                            break;
                        }
                        exist = true;
                        break;

                       
                    }

                }
                
            }
            catch (Exception ex) {
                mainobj.Message_Box_Log(ex.Message);
            
            }
            return exist;
        }

        /// <summary>
        /// Finds the first T_PicBox on Activepanel with id ctrl_ID and returns whether one exists.
        /// With make_it_visible it is also shown: an empty imagepath only reports its current
        /// Image_Location through activepanel_image_path, and otherwise the new path is stored, the
        /// image loaded and sized, and the path reported. A failed load is only logged, so the new
        /// path is still stored and reported and the result is still true.
        /// </summary>
        public bool Check_Image_Control_Is_Exist_On_Card(String ctrl_ID,bool make_it_visible,String imagepath)
        {
            bool exist = false;
            try
            {

                foreach (Control ctrl in Activepanel.Controls)
                {
                    if (ctrl.GetType() == typeof(T_PicBox) && ((T_PicBox)ctrl).MyControl_IDname == ctrl_ID)
                    {
                        exist = true;

                        if (make_it_visible == false)
                        {

                            break;
                        }


                        ((T_PicBox)ctrl).MyControl_visible = true;
                       
                            if (imagepath == "")
                            {
                                activepanel_image_path(((T_PicBox)ctrl).Image_Location);
                                break;
                            }

                            ((T_PicBox)ctrl).Image_Location = imagepath;
                            // Backslashes are turned into forward slashes before the file is
                            // loaded, and the loaded image goes through
                            // Image_Processor.SET_IMAGE_DIMENSION before it is assigned.
                            try
                            {
                                ((T_PicBox)ctrl).GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(System.Drawing.Image.FromFile(imagepath.Replace('\\', '/')));
                            }
                            catch (Exception ex) {
                                mainobj.Message_Box_Log(ex.Message);
                            
                            }
                            
                            activepanel_image_path(imagepath);
                        break;


                    }

                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
            return exist;
        }
        /// <summary>
        /// True if any OrientedTextLabel on Activepanel has this id. Unlike the picture check
        /// above, visibility is not tested.
        /// </summary>
        public bool Check_TEXT_Control_Is_Exist_On_Card(String ctrl_ID)
        {
            bool exist = false;
            try
            {

                foreach (Control ctrl in Activepanel.Controls)
                {
                    if (ctrl.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)ctrl).MyControl_IDname == ctrl_ID)
                    {
                        exist = true;

                        break;
                    }

                }

            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);

            }
            return exist;
        }

    }
}
