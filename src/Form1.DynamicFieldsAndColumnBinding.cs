/*
 * Builds the text and picture controls placed on the two card sides and tracks how each one is
 * filled for a data row: from a spreadsheet column, from a named series, or by hand.
 * column_selected_index collects these bindings into list_of_selected_col_index and
 * list_of_selected_SER_index. In Excel mode it reads them from the controls themselves; otherwise,
 * or as a fallback, it reads an XML file through selected_index_arraylist. Positions 0–10 of those
 * lists are then copied into the excel_cbvalue and ser_cbvalue slot fields, which
 * create_and_draw_textbox_on_panel reads for the fixed Fup fields. Other controls are recorded in
 * New_Dynamic_control_List as id, value and type entries ("M", "E" or "S").
 * Get_Value_From_Dyn_Ctrl_List resolves those entries to a row's value, Change_Value_of_Text
 * writes values onto matching labels, and Check_image_Column_Than_Create_Select makes sure the
 * photo position has a column to read from.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using BarcodeLib;
using System.Xml;
using System.Xml.XPath;
using DataMatrix.net;
using ThoughtWorks.QRCode.Codec;
using SYSDATE = System.DateTime;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using Excel;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.IO.Compression;
using System.Management;
namespace Project_ID_Card_Part1
{
    public partial class Form1 : Form
    {
        #region New Dynamic Control Add, Set and Get Functions

        /// <summary>
        /// Builds an OrientedTextLabel for a card field and adds it to the active card through
        /// Control_Adder. The id becomes both the shown text and MyControl_IDname, which every
        /// lookup in this file matches on. Ids containing "Fup" take their Excel and series
        /// bindings from the slot fields filled by column_selected_index. Other ids are registered
        /// in New_Dynamic_control_List as manual "M" entries. Errors are logged, not rethrown.
        /// </summary>
        public void create_and_draw_textbox_on_panel(string tetxbox_id)
        {
            try
            {
                // An empty id skips the duplicate check, so several unnamed labels can be created.
                // A named id already on the card is logged and nothing is added.
                if (tetxbox_id != "")
                {
                    if (Check_TEXT_Control_Is_Exist_On_Card(tetxbox_id))
                    {
                        Message_Box_Log("text control with id is already on card :3:   " + tetxbox_id);
                        return;
                    }
                }

                // The label object is built before the photo check below, so an early return there
                // drops it without having added it anywhere.
                OrientedTextLabel OTL = new OrientedTextLabel();

                OTL.Text = tetxbox_id;
                // Every label made here shares the Name "Oriented_Text". Lookups in this file
                // therefore go by MyControl_IDname and never by Name.
                OTL.Name = "Oriented_Text";
                OTL.Location = new Point(70, 50);
                OTL.TEXT_FONT = new Font("Microsoft Sans Serif", 9f);
                OTL.MyControl_IDname = tetxbox_id;

                // col_change/col_value carry an Excel column binding, where -1 means none.
                // col_change2/col_value2 carry a series binding by name. Both can be set at once,
                // and then both flags are written onto the label.
                bool col_change = false;
                int col_value = -1;

                bool col_change2 = false;
                string col_value2 = "";

                // Each of the ten known Fup ids maps to one slot, from Fup_Name to slot 1 through
                // Fup_UniqueNo to slot 10. A slot's Excel index counts only when it is 0 or more,
                // and its series name only when it is non-empty. For example, excel_cbvalue_3 = 2
                // gives Fup_Company col_value 2 and ExcelBinding true. An id containing "Fup" that
                // matches none of the ten stays unbound.
                if (OTL.MyControl_IDname.Contains("Fup"))
                {
                    if (tetxbox_id == "Fup_Name")
                    {
                        if (excel_cbvalue_1 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_1;
                        }
                        if (ser_cbvalue_1 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_1;
                        }
                    }
                    if (tetxbox_id == "Fup_Title")
                    {
                        if (excel_cbvalue_2 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_2;
                        }
                        if (ser_cbvalue_2 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_2;
                        }
                    }
                    if (tetxbox_id == "Fup_Company")
                    {
                        if (excel_cbvalue_3 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_3;
                        }
                        if (ser_cbvalue_3 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_3;
                        }
                    }
                    if (tetxbox_id == "Fup_CompanySlogan")
                    {
                        if (excel_cbvalue_4 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_4;
                        }
                        if (ser_cbvalue_4 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_4;
                        }
                    }
                    if (tetxbox_id == "Fup_Address")
                    {
                        if (excel_cbvalue_5 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_5;
                        }
                        if (ser_cbvalue_5 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_5;
                        }
                    }
                    if (tetxbox_id == "Fup_PhoneNO")
                    {
                        if (excel_cbvalue_6 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_6;
                        }
                        if (ser_cbvalue_6 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_6;
                        }
                    }
                    if (tetxbox_id == "Fup_FaxNo")
                    {
                        if (excel_cbvalue_7 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_7;
                        }
                        if (ser_cbvalue_7 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_7;
                        }
                    }
                    if (tetxbox_id == "Fup_EmailID")
                    {
                        if (excel_cbvalue_8 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_8;
                        }
                        if (ser_cbvalue_8 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_8;
                        }
                    }
                    if (tetxbox_id == "Fup_Website")
                    {
                        if (excel_cbvalue_9 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_9;
                        }
                        if (ser_cbvalue_9 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_9;
                        }
                    }
                    if (tetxbox_id == "Fup_UniqueNo")
                    {
                        if (excel_cbvalue_10 >= 0)
                        {
                            col_change = true;
                            col_value = excel_cbvalue_10;
                        }
                        if (ser_cbvalue_10 != "")
                        {
                            col_change2 = true;
                            col_value2 = ser_cbvalue_10;
                        }
                    }
                }

                // When the active side is in image mode (sm_rb_imagetype for side 1,
                // sm_rb_imagetype_b for side 2), an id containing "_Photo" gets no text label at
                // all. Side 2 is tested only when MySample_Side_2 exists.
                if ((MySample_Side_1.Name == Activepanel.Name) && (sm_rb_imagetype.Checked) && (tetxbox_id.Contains("_Photo")))
                {
                    return;
                }
                else
                {
                    if ((MySample_Side_2 != null) && (MySample_Side_2.Name == Activepanel.Name) && (sm_rb_imagetype_b.Checked) && (tetxbox_id.Contains("_Photo")))
                    {
                        return;
                    }
                }
                // col_value is only ever assigned from a slot that is 0 or more, so this keeps the
                // pair consistent: no column means ExcelBinding false and index -1.
                if (col_value < 0)
                {
                    col_change = false;
                    col_value = -1;
                }
                OTL.ExcelBinding = col_change;
                OTL.ExcelBinding_ColumnIndex = col_value;
                // Row 0 is only the starting row. Change_Value_of_Text later replaces it with the
                // selected grid row for Excel-bound labels.
                OTL.ExcelBinding_RowIndex = 0;

                OTL.DataSet = col_change2;
                OTL.Datasetname = col_value2;

                // The click handlers are attached before the control goes onto the card, so it
                // responds as soon as it appears.
                OTL.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                OTL.MouseClick += new MouseEventHandler(lb_MouseClick);

                // Only non-Fup ids enter New_Dynamic_control_List, as an "M" entry with value "0".
                // They are tracked in dynamic_control_arraylist_field only when that insert
                // returns true. Fup fields rely on the slot fields instead. Control_Adder runs in
                // both cases.
                if (!OTL.MyControl_IDname.Contains("Fup"))
                {
                    if (Insert_Item_In_Gp_Mode_Dyn_List(OTL.MyControl_IDname, "0", "M", OTL, "T"))
                    {
                        dynamic_control_arraylist_field.Add(OTL);
                    }
                }
                Control_Adder(OTL, false, false);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }

        }

        /// <summary>
        /// Places a plain caption label. It uses the same duplicate check but sits at (20, 50), has
        /// no Excel or series binding and gets no New_Dynamic_control_List entry. It is tracked in
        /// dynamic_control_arraylist_label after being added to the card.
        /// </summary>
        public void create_and_draw_label_of_text_as_label(string tetxbox_id)
        {
            try
            {
                if (tetxbox_id != "")
                {
                    if (Check_TEXT_Control_Is_Exist_On_Card(tetxbox_id))
                    {
                        Message_Box_Log("text control with id is already on card :4:   " + tetxbox_id);
                        return;
                    }
                }

                OrientedTextLabel OTL = new OrientedTextLabel();

                OTL.Text = tetxbox_id;
                OTL.Name = "Oriented_Text";
                OTL.Location = new Point(20, 50);
                OTL.TEXT_FONT = new Font("Microsoft Sans Serif", 9f);
                OTL.MyControl_IDname = tetxbox_id;

                // Column index 0 here goes with ExcelBinding false. The binding lookups in this
                // file test the flag first, so they ignore this label.
                OTL.ExcelBinding = false;
                OTL.ExcelBinding_ColumnIndex = 0;

                OTL.MouseDoubleClick += new MouseEventHandler(lb_MouseDoubleClick);
                OTL.MouseClick += new MouseEventHandler(lb_MouseClick);

                Control_Adder(OTL, false, false);
                dynamic_control_arraylist_label.Add(OTL);
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// For the picture box whose id equals Prop_Name, passes its current image path and the
        /// requested visibility to update_dynamic_image_and_path. Separately, any picture box whose
        /// id equals the Name of a checkbox in lchb_list_right gets that checkbox's Checked state
        /// copied into MyControl_visible.
        /// </summary>
        public void Show_Hide_Image_On_Gp_Mode_Custom_Ctrl(string Prop_Name, bool control_visiblty)
        {
            try
            {
                foreach (T_PicBox pb in dynamic_control_arraylist_picbox)
                {
                    if (pb.MyControl_IDname == Prop_Name)
                    {
                        update_dynamic_image_and_path(pb.Image_Location, pb.MyControl_IDname, control_visiblty);
                    }

                    // This checkbox pass runs for every picture box, not only the one named
                    // Prop_Name, and it runs after the update call. A matching right-side checkbox
                    // therefore decides the final MyControl_visible. Boxes with no checkbox of the
                    // same name keep their current value, and break stops at the first checkbox
                    // that matches.
                    foreach (CheckBox Mychb in lchb_list_right) //For fixed control which is on right
                    {
                        if ((pb.MyControl_IDname == Mychb.Name) && (!Mychb.Checked))
                        {
                            pb.MyControl_visible = false;
                            break;
                        }
                        else if ((pb.MyControl_IDname == Mychb.Name) && (Mychb.Checked))
                        {
                            pb.MyControl_visible = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        public void Apply_Dynamic_Custom_Control()
        {
            try
            {
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Loads bindings from the XML file at XML_PATH, reading the children of the first
        /// "textbox" element in document order. Each child's trimmed text must be an integer, with
        /// empty text counting as 0. Photo and "_field" children become Excel "E" entries,
        /// Header_Contains sets Header_contains, and every other child is appended to
        /// list_of_selected_col_index. list_of_selected_SER_index is not touched.
        /// </summary>
        public void selected_index_arraylist()
        {
            try
            {
                // Both tables are emptied first, so the file replaces what was loaded before
                // rather than adding to it. Any failure, such as a missing file, no "textbox"
                // element or non-numeric text, is caught and logged. The lists then keep whatever
                // was filled before the failure.
                New_Dynamic_control_List.Clear();
                list_of_selected_col_index.Clear();
                System.IO.FileInfo Myfi = new System.IO.FileInfo(XML_PATH);
                string MyCard_name = Myfi.FullName;

                // Create an instance of XmlDataDocument.  
                XmlDataDocument Myxm = new XmlDataDocument();// takes the help of XmlDocument        
                XmlNodeList nodelist; // XMLNodeList provides a cursor over a collection of XML node.

                int charpos = 0;

                int nodetext2 = 0;

                string nodetext1 = "";

                FileStream MYfst;

                MYfst = new FileStream(MyCard_name, FileMode.Open, FileAccess.Read);

                // Read the file into a XmlDataDocument. Load the XML documnent in the memory applying the help of FileStream.  
                Myxm.Load(MYfst);

                // Get a list of nodes, setting XmlNodeList object equal to the node's child node's value.  
                nodelist = Myxm.GetElementsByTagName("textbox");

                nodetext1 = "";
                // Child order matters because plain children fill list_of_selected_col_index by
                // position. column_selected_index reads positions up to 10, so that read needs at
                // least eleven plain children.
                for (charpos = 0; charpos <= nodelist[0].ChildNodes.Count - 1; charpos++) // Cycling through every node.  
                {
                    nodetext1 = nodelist[0].ChildNodes[charpos].InnerText.Trim();
                    if (nodetext1 == "")
                    {
                        nodetext1 = "0";
                    }

                    // Convert.ToInt32 throws FormatException on non-numeric text, which ends the
                    // whole load in the catch below.
                    nodetext2 = Convert.ToInt32(nodetext1);

                    // Fup_Photo is excluded here. Other "_Photo" children and "_field" children
                    // are stored as "E" entries whose number is a 1-based column, with 0 meaning
                    // unbound, as Get_Value_From_Dyn_Ctrl_List reads it.
                    if ((!nodelist[0].ChildNodes[charpos].Name.Contains("Fup_Photo")) &&
                        (nodelist[0].ChildNodes[charpos].Name.Contains("_Photo")))
                    {
                        Insert_Item_In_Gp_Mode_Dyn_List(nodelist[0].ChildNodes[charpos].Name, nodetext2.ToString(), "E", null, "");
                    }
                    else if (nodelist[0].ChildNodes[charpos].Name.Contains("_field"))
                    {
                        Insert_Item_In_Gp_Mode_Dyn_List(nodelist[0].ChildNodes[charpos].Name, nodetext2.ToString(), "E", null, "");
                    }
                    else if (nodelist[0].ChildNodes[charpos].Name.Contains("Header_Contains"))
                    {
                        // A stored 1 turns Header_contains off. Any other number turns it on,
                        // including the 0 that empty text becomes.
                        if (nodetext2 == 1)
                        {
                            Header_contains = false;
                        }
                        else
                        {
                            Header_contains = true;
                        }
                    }
                    else
                    {
                        // Everything not matched above, Fup_Photo included, lands here in document
                        // order.
                        list_of_selected_col_index.Add(nodetext2);
                    }
                }
                MYfst.Close();
                MYfst.Dispose();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Finds the Excel column bound to the control whose MyControl_IDname is ID_Name, searching
        /// canvas first and then side2. Returns the 0-based ExcelBinding_ColumnIndex, or -1 when
        /// nothing is bound. Types are compared exactly with GetType(), so subclasses of these
        /// control types never match.
        /// </summary>
        public int Get_Excel_Col_Index_Of_Control(string ID_Name)
        {
            int col_index = -1;

            try
            {
                bool col_index_found = false;

                // A matching text label without ExcelBinding does not stop the search. A bound
                // control with the same id later in the list, or on side 2, can still supply the
                // column.
                foreach (Control cont1 in canvas.Controls)
                {
                    if (cont1.GetType() == typeof(Label))
                    {
                        continue;
                    }
                    else if (cont1.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;
                        if ((OTL1.MyControl_IDname == ID_Name) && (OTL1.ExcelBinding))
                        {
                            col_index = OTL1.ExcelBinding_ColumnIndex;
                            col_index_found = true;
                            break;
                        }
                    }
                    else if (cont1.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox OTL1 = (T_PicBox)cont1;

                        if (OTL1.MyControl_IDname == ID_Name)
                        {
                            if (OTL1.ExcelBinding)
                            {
                                col_index = OTL1.ExcelBinding_ColumnIndex;
                                col_index_found = true;
                                break;
                            }
                            else if (OTL1.DataSet)
                            {
                                // A picture box bound to a series counts as found but carries no
                                // column. The method then returns -1 without searching side 2.
                                col_index_found = true;
                                break;
                            }
                        }
                    }
                }

                // Side 2 is searched only when side 1 gave no answer, so an id present on both
                // sides resolves to the side-1 binding.
                if (!col_index_found)
                {
                    foreach (Control cont1 in side2.Controls)
                    {
                        if (cont1.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;
                            if ((OTL1.MyControl_IDname == ID_Name) && (OTL1.ExcelBinding))
                            {
                                col_index = OTL1.ExcelBinding_ColumnIndex;
                                break;
                            }
                        }
                        else if (cont1.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox OTL1 = (T_PicBox)cont1;

                            if (OTL1.MyControl_IDname == ID_Name)
                            {
                                if (OTL1.ExcelBinding)
                                {
                                    col_index = OTL1.ExcelBinding_ColumnIndex;
                                    break;
                                }
                                else if (OTL1.DataSet)
                                {
                                    break;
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

            // When an exception is logged, the value read so far is returned, which is -1 if
            // nothing matched.
            return (col_index);
        }
        /// <summary>
        /// Uses the same two-pass search as Get_Excel_Col_Index_Of_Control, but for series
        /// bindings. A text label yields Datasetname and a picture box yields Dataset_Address, in
        /// each case only when its DataSet flag is set. Returns "" when nothing matches.
        /// </summary>
        public string Get_DataSet_Series_Name_Of_Control(string ID_Name)
        {
            string SER_name = "";

            try
            {
                bool col_index_found = false;

                foreach (Control cont1 in canvas.Controls)
                {
                    if (cont1.GetType() == typeof(Label))
                    {
                        continue;
                    }
                    else if (cont1.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;
                        if ((OTL1.MyControl_IDname == ID_Name) && (OTL1.DataSet))
                        {
                            SER_name = OTL1.Datasetname;
                            col_index_found = true;
                            break;
                        }
                    }
                    else if (cont1.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox OTL1 = (T_PicBox)cont1;

                        if (OTL1.MyControl_IDname == ID_Name)
                        {
                            // Unlike the Excel lookup, an Excel-bound picture box does not end
                            // this search, so only a series binding counts.
                            if (OTL1.DataSet)
                            {
                                SER_name = OTL1.Dataset_Address;
                                col_index_found = true;
                                break;
                            }
                        }
                    }
                }

                if (!col_index_found)
                {
                    foreach (Control cont1 in side2.Controls)
                    {
                        if (cont1.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;
                            if ((OTL1.MyControl_IDname == ID_Name) && (OTL1.DataSet))
                            {
                                SER_name = OTL1.Datasetname;
                                break;
                            }
                        }
                        else if (cont1.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox OTL1 = (T_PicBox)cont1;

                            if (OTL1.MyControl_IDname == ID_Name)
                            {
                                if (OTL1.DataSet)
                                {
                                    SER_name = OTL1.Dataset_Address;
                                    break;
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

            return (SER_name);
        }

        /// <summary>
        /// Rebuilds the binding tables used to fill cards row by row. In Excel mode it reads
        /// bindings from the controls on the card. In group live mode it reloads them from the XML
        /// at XML_PATH. Either way it then copies positions 0–10 into excel_cbvalue_1–11 and
        /// ser_cbvalue_1–11 and resets slot 12. Any other start mode returns at once and leaves
        /// everything unchanged.
        /// </summary>
        public void column_selected_index()
        {
            try
            {
                if ((mainobj.MyCard_StartPage_Option != StartPage_Option.ExcelMode) &&
                    (mainobj.MyCard_StartPage_Option != StartPage_Option.GroupLiveMode))
                {
                    return;
                }
                if (mainobj.MyCard_StartPage_Option == StartPage_Option.ExcelMode)
                {
                    // The three tables are cleared together so positions stay aligned: entry k of
                    // the column list and entry k of the series list describe the same field.
                    list_of_selected_col_index.Clear();
                    New_Dynamic_control_List.Clear();
                    list_of_selected_SER_index.Clear();

                    int Col_Index = 0;
                    string Col_SER = "";

                    // Becomes true if any fixed field has either an Excel column or a series name.
                    // It decides below whether the sidecar XML file is consulted.
                    bool col_index_found = false;

                    // Fields are appended in a fixed order: Name, Title, Company, Slogan, Address,
                    // Phone, Fax, Email, Website, UniqueNo, then Fup_Photo twice. That gives
                    // twelve entries per list, with the photo at position 10. For example, a
                    // Fup_Name label bound only to column 4 puts 4 in the column list and "" in
                    // the series list, both at position 0.
                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Name");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Name");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Title");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Title");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Company");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Company");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_CompanySlogan");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_CompanySlogan");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Address");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Address");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_PhoneNO");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_PhoneNO");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_FaxNo");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_FaxNo");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_EmailID");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_EmailID");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Website");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Website");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_UniqueNo");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_UniqueNo");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Photo");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = Get_DataSet_Series_Name_Of_Control("Fup_Photo");
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    // The second Fup_Photo entry repeats the column lookup but always stores "" as
                    // its series, which fills position 11 of both lists.
                    Col_Index = Get_Excel_Col_Index_Of_Control("Fup_Photo");
                    if (Col_Index != -1)
                    {
                        col_index_found = true;
                    }
                    list_of_selected_col_index.Add(Col_Index);

                    Col_SER = "";
                    if (Col_SER != "")
                    {
                        col_index_found = true;
                    }
                    list_of_selected_SER_index.Add(Col_SER);

                    // With no binding on any fixed field, an XML file with the spreadsheet's base
                    // name in the same folder is loaded instead; staff.xlsx gives staff.xml.
                    // XML_PATH holds that path only for the call. The load replaces the column
                    // list and clears New_Dynamic_control_List, but leaves the series list as
                    // built above.
                    if (!col_index_found)
                    {
                        string MyExcelFileName = SaveAS_Filename;
                        string RawFilename = System.IO.Path.GetFileNameWithoutExtension(MyExcelFileName);
                        string RawFolderPath = System.IO.Path.GetDirectoryName(MyExcelFileName);

                        string XMLfilenamePath = System.IO.Path.Combine(RawFolderPath, RawFilename + ".xml");
                        if (System.IO.File.Exists(XMLfilenamePath))
                        {
                            XML_PATH = XMLfilenamePath;
                            selected_index_arraylist();
                            XML_PATH = "";
                        }
                    }

                    try
                    {
                        // Every other text label, except Fup_ fields and ids containing "label",
                        // gets a New_Dynamic_control_List entry. By default this is "M" with "0".
                        // An Excel binding gives "E" with the 1-based column, so
                        // ExcelBinding_ColumnIndex 2 is stored as "3". A series binding gives "S"
                        // with the series name. The series check runs last, so a label with both
                        // flags is stored as "S".
                        foreach (Control cont1 in canvas.Controls)
                        {
                            if (cont1.GetType() == typeof(OrientedTextLabel))
                            {
                                OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;

                                if ((!OTL1.MyControl_IDname.Contains("Fup_")) && (!OTL1.MyControl_IDname.Contains("label")))
                                {
                                    string BindType = "M";
                                    string BindNameOrIndex = "0";
                                    if (OTL1.ExcelBinding)
                                    {
                                        BindType = "E";
                                        BindNameOrIndex = (OTL1.ExcelBinding_ColumnIndex + 1).ToString();
                                    }
                                    if (OTL1.DataSet)
                                    {
                                        BindType = "S";
                                        BindNameOrIndex = OTL1.Datasetname;
                                    }
                                    Insert_Item_In_Gp_Mode_Dyn_List(OTL1.MyControl_IDname, BindNameOrIndex, BindType, null, "");
                                }
                            }
                        }
                        // Side 2 is optional and is scanned only when it exists.
                        if (side2 != null)
                        {
                            foreach (Control cont1 in side2.Controls)
                            {
                                if (cont1.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel OTL1 = (OrientedTextLabel)cont1;

                                    if ((!OTL1.MyControl_IDname.Contains("Fup_")) && (!OTL1.MyControl_IDname.Contains("label")))
                                    {
                                        string BindType = "M";
                                        string BindNameOrIndex = "0";
                                        if (OTL1.ExcelBinding)
                                        {
                                            BindType = "E";
                                            BindNameOrIndex = (OTL1.ExcelBinding_ColumnIndex + 1).ToString();
                                        }
                                        if (OTL1.DataSet)
                                        {
                                            BindType = "S";
                                            BindNameOrIndex = OTL1.Datasetname;
                                        }
                                        Insert_Item_In_Gp_Mode_Dyn_List(OTL1.MyControl_IDname, BindNameOrIndex, BindType, null, "");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        mainobj.Message_Box_Log(ex.Message);
                    }

                    try
                    {
                        // Picture boxes are registered the same way, but only those whose id
                        // contains "_Photo" and not "Fup_Photo". For a series binding the stored
                        // value is Dataset_Address.
                        foreach (Control cont1 in canvas.Controls)
                        {
                            if (cont1.GetType() == typeof(T_PicBox))
                            {
                                T_PicBox OTL1 = (T_PicBox)cont1;

                                if ((!OTL1.MyControl_IDname.Contains("Fup_Photo")) && (OTL1.MyControl_IDname.Contains("_Photo")))
                                {
                                    string BindType = "M";
                                    string BindNameOrIndex = "0";
                                    if (OTL1.ExcelBinding)
                                    {
                                        BindType = "E";
                                        BindNameOrIndex = (OTL1.ExcelBinding_ColumnIndex + 1).ToString();
                                    }
                                    if (OTL1.DataSet)
                                    {
                                        BindType = "S";
                                        BindNameOrIndex = OTL1.Dataset_Address;
                                    }
                                    Insert_Item_In_Gp_Mode_Dyn_List(OTL1.MyControl_IDname, BindNameOrIndex, BindType, null, "");
                                }
                            }
                        }
                        if (side2 != null)
                        {
                            foreach (Control cont1 in side2.Controls)
                            {
                                if (cont1.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox OTL1 = (T_PicBox)cont1;

                                    if ((!OTL1.MyControl_IDname.Contains("Fup_Photo")) && (OTL1.MyControl_IDname.Contains("_Photo")))
                                    {
                                        string BindType = "M";
                                        string BindNameOrIndex = "0";
                                        if (OTL1.ExcelBinding)
                                        {
                                            BindType = "E";
                                            BindNameOrIndex = (OTL1.ExcelBinding_ColumnIndex + 1).ToString();
                                        }
                                        if (OTL1.DataSet)
                                        {
                                            BindType = "S";
                                            BindNameOrIndex = OTL1.Dataset_Address;
                                        }
                                        Insert_Item_In_Gp_Mode_Dyn_List(OTL1.MyControl_IDname, BindNameOrIndex, BindType, null, "");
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
                else
                {
                    // Group live mode reloads only the column list from XML.
                    // list_of_selected_SER_index keeps whatever an earlier Excel-mode run left in
                    // it.
                    selected_index_arraylist();
                }

                // create_and_draw_textbox_on_panel reads slot N of these fields for the Nth fixed
                // Fup field. Position 10, the photo, goes to slot 11, and slot 12 is reset to -1
                // and "". If either list has fewer than eleven entries, indexing throws and the
                // catch logs it, leaving the slots after that point unchanged.
                excel_cbvalue_1 = list_of_selected_col_index[(int)CARDFIELDS.name];
                excel_cbvalue_2 = list_of_selected_col_index[(int)CARDFIELDS.position];
                excel_cbvalue_3 = list_of_selected_col_index[(int)CARDFIELDS.company];
                excel_cbvalue_4 = list_of_selected_col_index[(int)CARDFIELDS.slogen];
                excel_cbvalue_5 = list_of_selected_col_index[(int)CARDFIELDS.adderss];
                excel_cbvalue_6 = list_of_selected_col_index[(int)CARDFIELDS.phone];
                excel_cbvalue_7 = list_of_selected_col_index[(int)CARDFIELDS.fax];
                excel_cbvalue_8 = list_of_selected_col_index[(int)CARDFIELDS.email];
                excel_cbvalue_9 = list_of_selected_col_index[(int)CARDFIELDS.website];
                excel_cbvalue_10 = list_of_selected_col_index[(int)CARDFIELDS.unique];
                excel_cbvalue_11 = list_of_selected_col_index[10];
                mainobj.excel_cbvalue_12 = -1;

                ser_cbvalue_1 = list_of_selected_SER_index[(int)CARDFIELDS.name];
                ser_cbvalue_2 = list_of_selected_SER_index[(int)CARDFIELDS.position];
                ser_cbvalue_3 = list_of_selected_SER_index[(int)CARDFIELDS.company];
                ser_cbvalue_4 = list_of_selected_SER_index[(int)CARDFIELDS.slogen];
                ser_cbvalue_5 = list_of_selected_SER_index[(int)CARDFIELDS.adderss];
                ser_cbvalue_6 = list_of_selected_SER_index[(int)CARDFIELDS.phone];
                ser_cbvalue_7 = list_of_selected_SER_index[(int)CARDFIELDS.fax];
                ser_cbvalue_8 = list_of_selected_SER_index[(int)CARDFIELDS.email];
                ser_cbvalue_9 = list_of_selected_SER_index[(int)CARDFIELDS.website];
                ser_cbvalue_10 = list_of_selected_SER_index[(int)CARDFIELDS.unique];
                ser_cbvalue_11 = list_of_selected_SER_index[10];
                ser_cbvalue_12 = "";
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Returns the value stored for control_id in New_Dynamic_control_List, which is a column
        /// number or a series name, taken from the first entry with that id. A missing id gives "",
        /// and so does the "0" stored for manual entries.
        /// </summary>
        public string Get_Col_Number_From_Dyn_Ctrl_List(string control_id)
        {
            string value = "";

            try
            {
                for (int i = 0; i < New_Dynamic_control_List.Count; i++)
                {
                    if (New_Dynamic_control_List[i][0].ToString() == control_id)
                    {
                        value = New_Dynamic_control_List[i][1];
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
            if (value == "0")
            {
                value = "";
            }
            return (value);
        }
        /// <summary>
        /// Updates the first entry for control_id with a new value and binding type ("M", "E" or
        /// "S"). When no entry exists, it inserts one through Insert_Item_In_Gp_Mode_Dyn_List, so
        /// ids are never duplicated by this method.
        /// </summary>
        public void Set_Col_Number_From_Dyn_Ctrl_List(string control_id, string col_or_ser_name, string ds_excel_series)
        {
            try
            {
                bool found = false;

                for (int i = 0; i < New_Dynamic_control_List.Count; i++)
                {
                    if (New_Dynamic_control_List[i][0].ToString() == control_id)
                    {
                        found = true;
                        New_Dynamic_control_List[i][1] = col_or_ser_name;
                        New_Dynamic_control_List[i][2] = ds_excel_series;
                        break;
                    }
                }

                if (!found)
                {
                    Insert_Item_In_Gp_Mode_Dyn_List(control_id, col_or_ser_name, ds_excel_series, null, "");
                }
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Resolves the value a control shows for grid row row_index. An "E" entry reads the
        /// spreadsheet cell, turning the stored 1-based column back into a 0-based one. An "S"
        /// entry reads from the named series. With no usable entry it falls back to the control's
        /// own content: the image path for picture boxes and the text for text boxes and labels.
        /// </summary>
        public string Get_Value_From_Dyn_Ctrl_List(string control_id, int row_index, Control ct)
        {
            string value = "";

            // An empty table means no bindings were built, so every control keeps its own value. A
            // null ct, or a control of any other type, yields "".
            if (New_Dynamic_control_List.Count == 0)
            {
                if (ct != null)
                {
                    if (ct.GetType() == typeof(PictureBox))
                    {
                        PictureBox pb = (PictureBox)ct;
                        value = pb.ImageLocation;
                    }
                    else if (ct.GetType() == typeof(T_PicBox))
                    {
                        T_PicBox pb = (T_PicBox)ct;
                        value = pb.Image_Location;
                    }
                    else if (ct.GetType() == typeof(TextBox))
                    {
                        TextBox pb = (TextBox)ct;
                        value = pb.Text;
                    }
                    else if (ct.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel pb = (OrientedTextLabel)ct;
                        value = pb.Text;
                    }
                }
                return (value);
            }

            bool found = false;
            for (int i = 0; i < New_Dynamic_control_List.Count; i++)
            {
                if (New_Dynamic_control_List[i][0].ToString() == control_id)
                {
                    string type = New_Dynamic_control_List[i][2].ToString();//"M" = manual, "E" = exceldataset, "S" = series

                    // Manual entries are skipped rather than ending the loop, so a later "E" or
                    // "S" entry with the same id can still supply the value.
                    if (type == "M")
                    {
                        continue;
                    }
                    else
                    {
                        // Once an "E" or "S" entry is reached, the control counts as bound even if
                        // the read fails or returns nothing. The fallback below then does not run,
                        // and "" can be returned.
                        found = true;
                        try
                        {

                            if (type == "E")
                            {
                                int col_index = Convert.ToInt32(New_Dynamic_control_List[i][1].ToString());
                                // A stored "3" reads grid column 2, while "0" or a negative number
                                // leaves the value as "".
                                if (col_index > 0)
                                {
                                    value = Get_Grid_Excel_Data_Value(col_index - 1, row_index);
                                }
                            }
                            else if (type == "S")
                            {
                                string col_index = New_Dynamic_control_List[i][1].ToString();
                                value = Get_Grid_SERIES_Data_Value(col_index, row_index);
                            }
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }

                        break;
                    }
                }
            }

            // This runs when control_id has no entry, or only "M" entries.
            if ((!found) && (ct != null))
            {
                if (ct.GetType() == typeof(PictureBox))
                {
                    PictureBox pb = (PictureBox)ct;
                    value = pb.ImageLocation;
                }
                else if (ct.GetType() == typeof(T_PicBox))
                {
                    T_PicBox pb = (T_PicBox)ct;
                    value = pb.Image_Location;
                }
                else if (ct.GetType() == typeof(TextBox))
                {
                    TextBox pb = (TextBox)ct;
                    value = pb.Text;
                }
                else if (ct.GetType() == typeof(OrientedTextLabel))
                {
                    OrientedTextLabel pb = (OrientedTextLabel)ct;
                    value = pb.Text;
                }
            }
            return (value);
        }

        /// <summary>
        /// Writes value into every OrientedTextLabel on both sample sides whose MyControl_IDname
        /// equals control_id, then invalidates the sides so they repaint. Excel-bound labels also
        /// record the row selected in listBox_gp_mode_data as their ExcelBinding_RowIndex. The
        /// method also clears fup_photo_control first.
        /// </summary>
        private void Change_Value_of_Text(string value, string control_id)
        {
            try
            {
                fup_photo_control = false;
                foreach (Control ctrl in MySample_Side_1.Controls)
                {
                    if (ctrl.GetType() == typeof(OrientedTextLabel))
                    {
                        OrientedTextLabel Mydynamic_control_arraylist_field = (OrientedTextLabel)ctrl;

                        if ((Mydynamic_control_arraylist_field.MyControl_IDname == control_id))
                        {
                            if (Mydynamic_control_arraylist_field.ExcelBinding)
                            {
                                // With no selected row, SelectedRows[0] throws. The catch logs it,
                                // this label and all later ones keep their old text, and neither
                                // side is invalidated.
                                Mydynamic_control_arraylist_field.ExcelBinding_RowIndex = listBox_gp_mode_data.SelectedRows[0].Index;
                            }

                            Mydynamic_control_arraylist_field.Text = value;
                        }
                    }
                }
                if (MySample_Side_2 != null)
                {
                    foreach (Control ctrl in MySample_Side_2.Controls)
                    {
                        if (ctrl.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel Mydynamic_control_arraylist_field = (OrientedTextLabel)ctrl;

                            if ((Mydynamic_control_arraylist_field.MyControl_IDname == control_id))
                            {
                                if (Mydynamic_control_arraylist_field.ExcelBinding)
                                {
                                    Mydynamic_control_arraylist_field.ExcelBinding_RowIndex = listBox_gp_mode_data.SelectedRows[0].Index;
                                }

                                Mydynamic_control_arraylist_field.Text = value;
                            }
                        }
                    }
                    // Invalidate only queues a repaint, so the new text appears on the next paint
                    // of each side.
                    MySample_Side_2.Invalidate();
                }
                MySample_Side_1.Invalidate();
            }
            catch (Exception ex)
            {
                mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion
        
        /// <summary>
        /// Makes sure position 10 of the binding lists, the photo position, has a source. A series
        /// file name there is dropped when it does not exist under the DataSet folder of the
        /// application directory. If neither a column nor a series remains, the photo is bound to a
        /// "Custom" table column, which is created filled with empty paths when absent. The
        /// selected picture box on the active side is then pointed at that column.
        /// </summary>
        public void Check_image_Column_Than_Create_Select()
        {
            try
            {
                // The series entry is treated as a file name relative to the DataSet folder beside
                // the executable.
                if (list_of_selected_SER_index[10] != "")
                {
                    string SER_Filename = list_of_selected_SER_index[10];
                    string SER_Path_Filename = Application.StartupPath + "\\DataSet\\" + SER_Filename;

                    if (!File.Exists(SER_Path_Filename))
                    {
                        list_of_selected_SER_index[10] = "";
                    }
                }
                if ((list_of_selected_col_index[10] == -1) && (list_of_selected_SER_index[10] == ""))
                {

                    string mycol_name = "Custom";

                    // The "Custom" column is created only when IndexOf does not find it, so later
                    // calls reuse the existing column.
                    if (ExcelBatching.MyExcel_Table.Columns.IndexOf(mycol_name) == -1)
                    {
                        try
                        {
                            string MyImagePath = mainobj.blank_def_img_path;
                            MyImagePath = "";
                            // sFiles gets one empty path per table row, so the new column has a
                            // value for every row.
                            sFiles = new string[ExcelBatching.MyExcel_Table.Rows.Count];
                            for (int i = 0; i < sFiles.Length; i++) sFiles[i] = MyImagePath;
                        }
                        catch (Exception ex)
                        {
                            mainobj.Message_Box_Log(ex.Message);
                        }

                        // The name returned by ToDataSet is used as the column name, falling back
                        // to "Custom" when it is empty. The grid's DataSource is reassigned so the
                        // new column is shown.
                        mycol_name = ExcelBatching.ToDataSet(sFiles, "Custom", false);
                        mainobj.dataGridView_All_Excel_Data.DataSource = ExcelBatching.MyExcel_Table;

                        if (mycol_name == "")
                        {
                            mycol_name = "Custom";
                        }
                    }

                    // Columns[name] gives null when no column has that name. Reading Ordinal then
                    // throws, and the catch logs it.
                    int mycolum_number = ExcelBatching.MyExcel_Table.Columns[mycol_name].Ordinal;

                    if (mycolum_number != -1)
                    {
                        Add_Excel_In_Data_Source_Combo();

                        // Slot 11 and position 10 are set together, so code reading either one
                        // sees the new column.
                        excel_cbvalue_11 = mycolum_number;
                        list_of_selected_col_index[10] = excel_cbvalue_11;

                        // Find_and_Select_Pic_Box receives "B" when side 2 is active and "F"
                        // otherwise.
                        string text_tosend = "F";
                        if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2) { text_tosend = "B"; }

                        mainobj.Find_and_Select_Pic_Box(text_tosend, false);

                        // Only a picture box is rebound. It is located by reference among the
                        // active side's controls, so the casts below apply to an object already
                        // known to be a T_PicBox.
                        if (mainobj.Selected_Control.GetType() == typeof(T_PicBox))
                        {
                            if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                            {
                                foreach (System.Windows.Forms.Control cont1 in mainobj.canvas.Controls)
                                {
                                    if (cont1.GetType() == typeof(System.Windows.Forms.Label))
                                    {
                                        continue;
                                    }

                                    // The selected box gets the new Excel column with its series
                                    // binding cleared, so the two bindings cannot both stay set.
                                    // The loop then stops.
                                    if (mainobj.Selected_Control == cont1)
                                    {
                                        ((T_PicBox)cont1).ExcelBinding = true;
                                        ((T_PicBox)cont1).ExcelBinding_ColumnIndex = excel_cbvalue_11;
                                        ((T_PicBox)cont1).DataSet = false;
                                        ((T_PicBox)cont1).Dataset_Address = "";
                                        break;
                                    }
                                }
                            }
                            else if (mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                            {
                                foreach (System.Windows.Forms.Control cont1 in mainobj.side2.Controls)
                                {
                                    if (cont1.GetType() == typeof(System.Windows.Forms.Label))
                                    {
                                        continue;
                                    }

                                    // Side 2 gets the same change as side 1: Excel binding on,
                                    // series flag and address cleared, then the loop stops.
                                    if (mainobj.Selected_Control == cont1)
                                    {
                                        ((T_PicBox)cont1).ExcelBinding = true;
                                        ((T_PicBox)cont1).ExcelBinding_ColumnIndex = excel_cbvalue_11;
                                        ((T_PicBox)cont1).DataSet = false;
                                        ((T_PicBox)cont1).Dataset_Address = "";
                                        break;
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
    }
}
