/*
 * Refreshes both card sides and the side panels when a row is picked in the group-mode grid. It
 * also saves the Excel data grid to an XML file with the column-binding settings added, and loads
 * that file back into the grid. It recomputes whether each label and picture box on a card panel
 * takes its value from an Excel column or from a series, saves the design log, and creates text
 * labels on the active panel. Row selection calls Change_Value_On_Card_List_Selection and
 * Set_Gp_Mode_Value_From_Excel for each side, then fills the field editors, label editors and
 * canvas controls for that row. All of these methods share Activepanel, MySample_Side_1 and
 * MySample_Side_2, the slots excel_cbvalue_1 to _12 and ser_cbvalue_1 to _11, and the dynamic
 * control lists. Whenever a control ends up with both kinds of binding, the Excel binding is kept
 * and the series binding is cleared.
 */
namespace Project_ID_Card_Part1
{
    #region Using Refrenece
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;
    using System.Xml;
    using Project_ID_Card_Part1.Properties;
    #endregion

    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the data of the selected row of listBox_gp_mode_data on both sides of the card.
        /// Several guards return early, and each block that follows catches and logs its own
        /// exceptions, so one failing side or group box does not stop the others. The row index
        /// read below is the only row used for every lookup in the method.
        /// </summary>
        private void listBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing can be shown before side 1 exists, and a refresh is skipped while a load
                // is already running.
                if (MySample_Side_1 == null || _LoadingRunning)
                    return;

                if (listBox_gp_mode_data.SelectedRows.Count == 0)
                {
                    return;
                }
                // not_select_lis_item lets other code suppress this handler while it changes the
                // selection itself.
                if (not_select_lis_item == true)
                    return;

                // While the background worker that fills the list is busy, the refresh waits until
                // it has finished.
                if (Exl_Mode_List_Filling_Thread.IsBusy)
                    return;

                // A template being placed on the canvas also blocks the refresh.
                if (load_template_on_canvas == true)
                    return;

                // Any control selected for the previous row is cleared before the new row's values
                // are written.
                Selected_Control = null;
                c = null;

                int card_num = 0;

                button_sv_gp_list.Enabled = true;


                // If the selected row reports Index -1, row 0 is selected instead, so the index
                // read later is a real row number.
                if (listBox_gp_mode_data.SelectedRows[0].Index == -1)
                {
                    listBox_gp_mode_data.Rows[0].Selected = true;
                }

                // This flag stays true for the whole refresh and is reset at the end of the
                // method, including after a caught exception.
                gp_item_list_sel_cnged = true;


                // The dynamic image editors for both sides are hidden, because they belong to
                // whatever was selected before.
                groupBox_dyn_img_ctrl.Visible = false;
                groupBox_dyn_img_ctrl_b.Visible = false;


                mainobj.set_pos_gp_dyn_ctrl(false);

                pb.Selected_Control = null;
                try
                {

                    // Activepanel falls back to side 1 so the calls below always have a panel to
                    // work on.
                    if (Activepanel == null)
                    {
                        Activepanel = MySample_Side_1;
                    }

                    // card_num is the grid row index and serves as the data row number for every
                    // lookup that follows.
                    card_num = listBox_gp_mode_data.SelectedRows[0].Index;

                    Change_Value_On_Card_List_Selection(card_num);

                    // The side that is not active is processed first and the active side last, so
                    // Activepanel is left on the side the user is working on. That panel is then
                    // passed to Show_RightSide_Properties. For example, with side 2 active the
                    // order is "F" on side 1, then "B" on side 2, and Activepanel ends on side 2.
                    if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        // While a card is loading, the back side is not filled when side 1 is
                        // active.
                        if (loading_card == false)
                        {
                            Activepanel = MySample_Side_2;

                            Set_Gp_Mode_Value_From_Excel(card_num, "B");
                        }

                        Activepanel = MySample_Side_1;

                        Set_Gp_Mode_Value_From_Excel(card_num, "F");
                    }
                    else
                    {
                        Activepanel = MySample_Side_1;

                        Set_Gp_Mode_Value_From_Excel(card_num, "F");

                        Activepanel = MySample_Side_2;

                        Set_Gp_Mode_Value_From_Excel(card_num, "B");
                    }

                    // The properties panel on the right is rebuilt for whichever side Activepanel
                    // now holds.
                    Right_Side_Properties.Show_RightSide_Properties(this,Activepanel);

                }
                catch (Exception ew)
                {
                    // _LoadingRunning is cleared after a failure so the guard at the top of this
                    // method does not block every later selection.
                    mainobj.Message_Box_Log(ew.Message);
                    _LoadingRunning = false;
                }

                #region Update data Grid Bind Control Value

                #region Check Which values are We binding  (on pointer,control as code value)


                try
                {
                    try
                    {
                        // Each front field text box gets its value for this row. The test compares
                        // exact types, so controls derived from TextBox are skipped.
                        foreach (Control ctrl_ in groupBox_new_frnt_Fields.Controls)
                        {
                            if (ctrl_.GetType() == typeof(TextBox))
                            {
                                String Column_value = Get_Value_From_Dyn_Ctrl_List(ctrl_.Name, card_num, ctrl_);

                                // For photo fields, a value containing "lp.dld" is shown as an
                                // empty box instead of the path.
                                if (ctrl_.Name.Contains("_Photo"))
                                {
                                    if (Column_value.Contains("lp.dld"))
                                        Column_value = "";
                                }

                                ctrl_.Text = Column_value;

                            }
                        }

                        // Empty label text boxes fall back to their own control name. Picture
                        // boxes here are updated only while side 1 is active.
                        foreach (Control ctrl_ in groupBox_new_frnt_label.Controls)
                        {
                            if (ctrl_.GetType() == typeof(TextBox))
                            {
                                TextBox txtbx = (TextBox)ctrl_;

                                if (txtbx.Text == "")
                                {
                                    txtbx.Text = txtbx.Name;

                                }
                            }

                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_1 && ctrl_.GetType() == typeof(PictureBox))
                            {
                                PictureBox Image_main = (PictureBox)ctrl_;

                                // A real image is shown only when the control is visible on the
                                // card, the path exists and the path does not contain "lp.dld". In
                                // every other case the picture_ic placeholder is shown.
                                if (Check_Image_Control_Is_Visible_On_Card(ctrl_.Name))
                                {
                                    String Column_value = Get_Value_From_Dyn_Ctrl_List(ctrl_.Name, card_num, ctrl_);

                                    if (File.Exists(Column_value) && Column_value.Contains("lp.dld") == false)
                                    {
                                        // ImageLocation makes the picture box load the file from
                                        // that path itself.
                                        Image_main.ImageLocation = Column_value;
                                    }
                                    else
                                    {
                                        Image_main.Image = Properties.Resources.picture_ic;
                                    }
                                }
                                else
                                {
                                    Image_main.Image = Properties.Resources.picture_ic;
                                }
                            }
                        }
                    }
                    catch (Exception ew)
                    {
                        mainobj.Message_Box_Log(ew.Message);
                    }

                    try
                    {
                        // Same as the front fields above, for the back side's field text boxes.
                        foreach (Control ctrl_ in groupBox_new_bak_Fields.Controls)
                        {
                            if (ctrl_.GetType() == typeof(TextBox))
                            {
                                String Column_value = Get_Value_From_Dyn_Ctrl_List(ctrl_.Name, card_num, ctrl_);
                                if (ctrl_.Name.Contains("_Photo"))
                                {
                                    if (Column_value.Contains("lp.dld"))
                                        Column_value = "";
                                }

                                ctrl_.Text = Column_value;
                            }
                        }


                        // Same as the front label group, except that picture boxes are updated
                        // only while side 2 is active.
                        foreach (Control ctrl_ in groupBox_new_bak_label.Controls)
                        {
                            if (ctrl_.GetType() == typeof(TextBox))
                            {
                                TextBox txtbx = (TextBox)ctrl_;

                                if (txtbx.Text == "")
                                {
                                    txtbx.Text = txtbx.Name;
                                }
                            }

                            if (MyCard_Active_Side == ACTIVE_SIDE.Side_2 && ctrl_.GetType() == typeof(PictureBox))
                            {
                                PictureBox Image_main = (PictureBox)ctrl_;

                                if (Check_Image_Control_Is_Visible_On_Card(ctrl_.Name))
                                {
                                    String Column_value = Get_Value_From_Dyn_Ctrl_List(ctrl_.Name, card_num, ctrl_);

                                    if (File.Exists(Column_value) && Column_value.Contains("lp.dld") == false)
                                    {
                                        Image_main.ImageLocation = Column_value;
                                    }
                                    else
                                    {
                                        Image_main.Image = Properties.Resources.picture_ic;
                                    }
                                }
                                else
                                {
                                    Image_main.Image = Properties.Resources.picture_ic;
                                }

                            }
                        }
                    }

                    catch (Exception ew)
                    {
                        mainobj.Message_Box_Log(ew.Message);
                    }

                    try
                    {
                        // Updates the canvas controls of side 1 for this row. Text labels whose ID
                        // contains "_field" get their column value through Change_Value_of_Text.
                        // Picture boxes are matched by ID against New_Dynamic_control_List.
                        if (MySample_Side_1 != null)
                        {
                            foreach (Control ctrl_ in MySample_Side_1.Controls)
                            {
                                if (ctrl_.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel Text_Lable = (OrientedTextLabel)ctrl_;

                                    // Only labels whose ID contains "_field" are data bound here.
                                    // Other labels keep their text.
                                    if (Text_Lable.MyControl_IDname.Contains("_field"))
                                    {
                                        String Column_value = Get_Value_From_Dyn_Ctrl_List(Text_Lable.MyControl_IDname, card_num, ctrl_);

                                        Change_Value_of_Text(Column_value, Text_Lable.MyControl_IDname);
                                    }
                                }

                                if (ctrl_.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox Image_main = (T_PicBox)ctrl_;

                                    // Picture boxes with an ID containing "Fup_Photo", and those
                                    // with an empty ID, are not touched in this pass.
                                    if (Image_main.MyControl_IDname.Contains("Fup_Photo")==false )
                                    {
                                        if (Image_main.MyControl_IDname != "")
                                        {
                                            // Each entry of New_Dynamic_control_List is read as:
                                            // [0] the control ID, [1] the column number or series
                                            // field name, and [2] the image type. Only the first
                                            // entry whose ID matches is used, because both the
                                            // success path and the catch break out of the loop.
                                            for (int k = 0; k < New_Dynamic_control_List.Count; k++)
                                            {
                                                if (New_Dynamic_control_List[k][0].ToString() == Image_main.MyControl_IDname)
                                                {
                                                    String Image_Type = New_Dynamic_control_List[k][2].ToString();

                                                    //Bind Values

                                                    if (Image_Type != "M")
                                                    {
                                                        try
                                                        {

                                                            String Image_loca = "";

                                                            // For type "E", [1] holds a 1-based column number.
                                                            // For example, "3" reads grid column 2 of row
                                                            // card_num. A number of 0 or less leaves the path
                                                            // empty, and a non-numeric value throws into the
                                                            // catch below.
                                                            if (Image_Type == "E")
                                                            {
                                                                int col_num = Convert.ToInt32(New_Dynamic_control_List[k][1].ToString ());

                                                                if (col_num > 0)
                                                                {
                                                                    Image_loca = Get_Grid_Excel_Data_Value(col_num - 1, card_num);
                                                                }
                                                            }
                                                            else if (Image_Type == "S")
                                                            {
                                                                // For type "S", [1] holds a series field name whose
                                                                // value for this row is taken as the image path.
                                                                String ser_field_name = New_Dynamic_control_List[k][1].ToString();

                                                                Image_loca = Get_Grid_SERIES_Data_Value(ser_field_name, card_num);
                                                            }
                                                            // The old image is cleared before the new one is
                                                            // assigned, so a failed load does not leave the
                                                            // previous row's picture.
                                                            Image_main.GRAPHIC_IMAGE_TEST = null;

                                                            Image_main.Image_Location = Image_loca;
                                                            if (File.Exists(Image_loca))
                                                            {
                                                                // Backslashes are turned into forward slashes before
                                                                // the file is opened.
                                                                Image pic_img = Image.FromFile(Image_loca.Replace('\\', '/'));

                                                                Image_main.GRAPHIC_IMAGE_TEST = pic_img;
                                                                pic_img.Dispose();
                                                                pic_img = null;
                                                            }
                                                            else
                                                            {
                                                                // When the path does not exist, which includes an
                                                                // empty path, the "no" resource image is shown.
                                                                Image_main.GRAPHIC_IMAGE_TEST = Properties.Resources.no;
                                                            }

                                                            // "F" tells Change_Value_img_gp_mode that this image
                                                            // is on the front side.
                                                            Change_Value_img_gp_mode(Image_main.Image_Location, Image_main.MyControl_IDname, "F");

                                                            break;
                                                        }
                                                        catch (Exception ew)
                                                        {
                                                            mainobj.Message_Box_Log(ew.Message);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                }
                            }

                            // Repaints side 1 so the new values appear.
                            MySample_Side_1.Invalidate();
                        }
                    }
                    catch (Exception ew)
                    {
                        mainobj.Message_Box_Log(ew.Message);

                    }

                    try
                    {


                        // Same pass as side 1 above, for the back side, passing "B" to
                        // Change_Value_img_gp_mode.
                        if (MySample_Side_2 != null)
                        {
                            foreach (Control ctrl_ in MySample_Side_2.Controls)
                            {
                                if (ctrl_.GetType() == typeof(OrientedTextLabel))
                                {
                                    OrientedTextLabel Text_Lable = (OrientedTextLabel)ctrl_;

                                    if (Text_Lable.MyControl_IDname.Contains("_field"))
                                    {
                                        String Column_value = Get_Value_From_Dyn_Ctrl_List(Text_Lable.MyControl_IDname, card_num, ctrl_);

                                        Change_Value_of_Text(Column_value, Text_Lable.MyControl_IDname);
                                    }
                                }

                                if (ctrl_.GetType() == typeof(T_PicBox))
                                {
                                    T_PicBox Image_main = (T_PicBox)ctrl_;

                                    if (Image_main.MyControl_IDname.Contains("Fup_Photo") == false)
                                    {
                                        if (Image_main.MyControl_IDname != "")
                                        {
                                            for (int k = 0; k < New_Dynamic_control_List.Count; k++)
                                            {
                                                if (New_Dynamic_control_List[k][0].ToString() == Image_main.MyControl_IDname)
                                                {
                                                    String Image_Type = New_Dynamic_control_List[k][2].ToString();

                                                    //Bind Values

                                                    if (Image_Type != "M")
                                                    {
                                                        try
                                                        {
                                                            String Image_loca = "";

                                                            if (Image_Type == "E")
                                                            {
                                                                int col_num = Convert.ToInt32(New_Dynamic_control_List[k][1].ToString ());

                                                                if (col_num > 0)
                                                                {
                                                                    Image_loca = Get_Grid_Excel_Data_Value(col_num-1, card_num);
                                                                }
                                                            }
                                                            else if (Image_Type == "S")
                                                            {
                                                                String ser_field_name = New_Dynamic_control_List[k][1].ToString();

                                                                Image_loca = Get_Grid_SERIES_Data_Value(ser_field_name, card_num);
                                                            }
                                                            Image_main.GRAPHIC_IMAGE_TEST = null;
                                                            Image_main.Image_Location  = Image_loca;
                                                            if (File.Exists(Image_loca))
                                                            {
                                                                Image pic_img = Image.FromFile(Image_loca.Replace('\\', '/'));

                                                                Image_main.GRAPHIC_IMAGE_TEST = pic_img;
                                                                pic_img.Dispose();
                                                                pic_img = null;
                                                            }
                                                            else
                                                            {
                                                                Image_main.GRAPHIC_IMAGE_TEST =  Properties.Resources.no;
                                                            }

                                                            Change_Value_img_gp_mode(Image_main.Image_Location, Image_main.MyControl_IDname, "B");

                                                            break;
                                                        }
                                                        catch (Exception ew)
                                                        {
                                                            mainobj.Message_Box_Log(ew.Message);
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // Repaints side 2 so the new values appear.
                            MySample_Side_2.Invalidate();
                        }
                    }
                    catch (Exception ew)
                    {
                        mainobj.Message_Box_Log(ew.Message);
                    }


                }
                catch (Exception ew)
                {
                    mainobj.Message_Box_Log(ew.Message);
                }

                #endregion
                #endregion


            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
            // This runs after both the normal and the exception path, so the flag never stays set.
            gp_item_list_sel_cnged = false;
            // Focus goes back to the grid so the user can keep moving between rows with the
            // keyboard.
            listBox_gp_mode_data.Focus();
        }

        #region XML_SAVE_FUNCTIONS
        /// <summary>
        /// Saves the table bound to dataGridView_All_Excel_Data to xmlpath with its schema. It then
        /// reopens the file and adds one "textbox" element under the root, holding the twelve fixed
        /// column slots, one element per bound dynamic control and a header flag, and writes the
        /// file back to the same path. XMLtoGrid reads the table back from such a file.
        /// </summary>
        public void ExportGridToXML(string xmlpath)
        {
            try
            {
                if (xmlpath == null)
                {
                    return;
                }

                // The new table is replaced at once by the grid's DataSource. A source that is not
                // a DataTable makes the cast throw, and the error is logged by the outer catch.
                DataTable dt = new DataTable();
                dt = (DataTable)dataGridView_All_Excel_Data.DataSource;
                // DataTable.WriteXml needs a table name, and this name also becomes the element
                // name of each row.
                dt.TableName = "DataGridviewTpXml";

                //create file and write content
                dt.WriteXml(xmlpath, XmlWriteMode.WriteSchema);


                // The file is loaded again as an XmlDocument so extra elements can be added to the
                // root that WriteXml produced.
                XmlDocument xmldoc1 = new XmlDocument();
                xmldoc1.Load(xmlpath);


                // "textbox" is the container for all the binding settings that are added below.
                XmlNode emp = xmldoc1.CreateNode(XmlNodeType.Element, "textbox", null);


                // textbox1 to textbox12 store excel_cbvalue_1 to _12 in the same order, so a
                // reader has to use the same numbering.
                XmlNode node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox1", null);
                node1.InnerText = excel_cbvalue_1.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox2", null);
                node1.InnerText = excel_cbvalue_2.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox3", null);
                node1.InnerText = excel_cbvalue_3.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox4", null);
                node1.InnerText = excel_cbvalue_4.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox5", null);
                node1.InnerText = excel_cbvalue_5.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox6", null);
                node1.InnerText = excel_cbvalue_6.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox7", null);
                node1.InnerText = excel_cbvalue_7.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox8", null);
                node1.InnerText = excel_cbvalue_8.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox9", null);
                node1.InnerText = excel_cbvalue_9.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox10", null);
                node1.InnerText = excel_cbvalue_10.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox11", null);
                node1.InnerText = excel_cbvalue_11.ToString();
                emp.AppendChild(node1);

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "textbox12", null);
                node1.InnerText = excel_cbvalue_12.ToString();
                emp.AppendChild(node1);

                int l = 0;

                // Each dynamic field label whose ID does not contain "label" adds an element named
                // after its ID. A failure on one control is logged and the loop moves on to the
                // next.
                foreach (Control ctrl_ in dynamic_control_arraylist_field)
                {
                    if (ctrl_.GetType() == typeof(OrientedTextLabel))
                    {

                        OrientedTextLabel txt_label = (OrientedTextLabel)ctrl_;

                        if (txt_label.MyControl_IDname.Contains("label") == false)
                        {
                            try
                            {
                                node1 = xmldoc1.CreateNode(XmlNodeType.Element, txt_label.MyControl_IDname, null);

                                string ch_l = Get_Col_Number_From_Dyn_Ctrl_List(txt_label.MyControl_IDname);

                                // Only a column number that is not blank is written, so unbound
                                // controls leave no element behind.
                                if (ch_l.Trim().Length > 0)
                                {
                                    node1.InnerText = ch_l;

                                    emp.AppendChild(node1);
                                    l++;
                                }
                            }
                            catch (Exception ew)
                            {
                                mainobj.Message_Box_Log(ew.Message);
                            }
                        }
                    }
                }

                // The same pass as for labels, for the dynamic picture boxes.
                foreach (Control ctrl_ in dynamic_control_arraylist_picbox)
                {
                    if (ctrl_.GetType() == typeof(T_PicBox))
                    {

                        T_PicBox txt_label = (T_PicBox)ctrl_;

                        if (txt_label.MyControl_IDname.Contains("label") == false)
                        {
                            try
                            {
                                node1 = xmldoc1.CreateNode(XmlNodeType.Element, txt_label.MyControl_IDname, null);

                                string ch_l = Get_Col_Number_From_Dyn_Ctrl_List(txt_label.MyControl_IDname);

                                if (ch_l.Trim().Length > 0)
                                {
                                    node1.InnerText = ch_l;

                                    emp.AppendChild(node1);
                                    l++;
                                }
                            }
                            catch (Exception ew)
                            {
                                mainobj.Message_Box_Log(ew.Message);
                            }
                        }
                    }
                }

                node1 = xmldoc1.CreateNode(XmlNodeType.Element, "Header_Contains", null);
                // The stored value is the inverse of Header_contains: false is written as "1" and
                // true as "0".
                node1.InnerText = Header_contains == false ? "1" : "0";

                emp.AppendChild(node1);

                // The container is added last, after the table rows that are already under the
                // root.
                xmldoc1.DocumentElement.AppendChild(emp);

                // The file written above is overwritten with the document that now includes the
                // added settings.
                xmldoc1.Save(xmlpath);
            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
        }

        /// <summary>
        /// Reads the XML file into a DataSet and binds its first table to the Excel data grid. If
        /// the file holds no table, or reading fails, the error is logged and the grid is left as
        /// it was.
        /// </summary>
        public void XMLtoGrid(string xmlpath)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();

                XmlReader reader = XmlReader.Create(xmlpath, settings);

                DataSet ds = new DataSet();

                ds.ReadXml(reader);

                dataGridView_All_Excel_Data.DataSource = ds.Tables[0];

                reader.Close();
            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
        }
        #endregion

        /// <summary>
        /// Pressing Enter in a visitor text box focuses it and selects all of its text, so the next
        /// typing replaces the value. Keys.Return converts to the carriage-return character that
        /// KeyPress reports.
        /// </summary>
        private void Visitor_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                TextBox txt_v = (TextBox)sender;

                txt_v.Focus();
                txt_v.SelectAll();
            }
        }

        /// <summary>
        /// Recomputes the Excel and series binding of every control on the given panel except plain
        /// Labels. Fixed IDs starting with "Fup" take their binding from the numbered slots.
        /// Dynamic "field" controls look up their column in the dynamic control list, and only if
        /// they were already bound. Each control then gets the normalized result, with its row
        /// index set to 0, and the panel is stored back as side 1 or side 2 before both sides are
        /// repainted.
        /// </summary>
        public void Update_Excel_Column_Binding_On_Panel(Mypanel active_side_is)
        {
            try
            {
                foreach (Control ctrl_ in active_side_is.Controls)
                {
                    // Plain Labels are skipped. Only OrientedTextLabel and T_PicBox are handled
                    // below, and any other control type is left untouched.
                    if (ctrl_.GetType() != typeof(System.Windows.Forms.Label))
                    {
                        Boolean Excel_Data_Set_or_not = false;
                        Int32 col_index = -1;

                        Boolean SeriesData_Set_or_not = false;
                        String   Ser_Data = "";

                        if (ctrl_.GetType() == typeof(OrientedTextLabel))
                        {
                            OrientedTextLabel txt_r = (OrientedTextLabel)(ctrl_);

                            String txt_id_ =txt_r.MyControl_IDname ;
                            String checking_clns_num="";
                            Int32 checking_clns_num_int=-1;

                            // The "Fup" test comes before the "field" test, so an ID containing
                            // both is treated as a fixed field. A "Fup" ID that matches none of
                            // the ten names below stays unbound.
                            if (txt_id_.Contains("Fup"))
                            {
                                if (txt_id_ == "Fup_Name")
                                {
                                    // A slot value of 0 or more is a 0-based grid column. An empty
                                    // series slot means no series binding.
                                    if (excel_cbvalue_1 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_1;
                                    }

                                    if (ser_cbvalue_1 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_1;
                                    }

                                }
                                if (txt_id_ == "Fup_Title")
                                {
                                    if (excel_cbvalue_2 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_2;
                                    }
                                    if (ser_cbvalue_2 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_2;
                                    }

                                }
                                if (txt_id_ == "Fup_Company")
                                {
                                    if (excel_cbvalue_3 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_3;
                                    }
                                    if (ser_cbvalue_3 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_3;
                                    }

                                }
                                if (txt_id_ == "Fup_CompanySlogan")
                                {
                                    if (excel_cbvalue_4 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_4;
                                    }

                                    if (ser_cbvalue_4 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_4;
                                    }

                                }
                                if (txt_id_ == "Fup_Address")
                                {
                                    if (excel_cbvalue_5 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_5;
                                    }

                                    if (ser_cbvalue_5 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_5;
                                    }

                                }
                                if (txt_id_ == "Fup_PhoneNO")
                                {
                                    if (excel_cbvalue_6 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_6;
                                    }

                                    if (ser_cbvalue_6 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_6;
                                    }

                                }
                                if (txt_id_ == "Fup_FaxNo")
                                {
                                    if (excel_cbvalue_7 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_7;
                                    }

                                    if (ser_cbvalue_7 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_7;
                                    }

                                }
                                if (txt_id_ == "Fup_EmailID")
                                {
                                    if (excel_cbvalue_8 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_8;
                                    }

                                    if (ser_cbvalue_8 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_8;
                                    }

                                }
                                if (txt_id_ == "Fup_Website")
                                {
                                    if (excel_cbvalue_9 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_9;
                                    }

                                    if (ser_cbvalue_9 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_9;
                                    }

                                }
                                if (txt_id_ == "Fup_UniqueNo")
                                {
                                    if (excel_cbvalue_10 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_10;
                                    }

                                    if (ser_cbvalue_10 != "")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_10;
                                    }
                                }
                            }
                            else if (txt_id_.Contains("field"))
                            {
                                // A dynamic label is rebound only if it already had ExcelBinding
                                // set. Its column number is looked up again in case it has
                                // changed.
                                if (txt_r.ExcelBinding == true)
                                {
                                    checking_clns_num = Get_Col_Number_From_Dyn_Ctrl_List(txt_id_);

                                    if (checking_clns_num.Trim().Length > 0)
                                    {
                                        // The stored number is 1-based. For example, "5" becomes
                                        // column index 4, and "0" becomes -1, which leaves the
                                        // label unbound. Text that is not a number throws, and the
                                        // outer catch then stops the whole panel update.
                                        checking_clns_num_int = Convert.ToInt32(checking_clns_num);

                                        checking_clns_num_int--;

                                        if (checking_clns_num_int >= 0)
                                        {
                                            Excel_Data_Set_or_not = true;
                                            col_index = checking_clns_num_int;
                                        }
                                    }
                                }

                                // For series binding, the same looked-up string is used as the
                                // series name.
                                if (txt_r.DataSet == true)
                                {
                                    checking_clns_num = Get_Col_Number_From_Dyn_Ctrl_List(txt_id_);

                                    if (checking_clns_num.Trim().Length > 0)
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = checking_clns_num;
                                    }
                                }
                            }

                            // The three checks below put the binding into one state. A negative
                            // column means no Excel binding. If Excel binding is set it wins and
                            // the series is cleared, and if the series is still set the column is
                            // reset. For example, column 2 with series "S1" keeps column 2 and
                            // clears "S1".
                            if (col_index < 0)
                            {
                                Excel_Data_Set_or_not = false;
                                col_index = -1;
                            }

                            if (Excel_Data_Set_or_not == true)
                            {
                                SeriesData_Set_or_not = false;

                                Ser_Data = "";
                            }

                            if (SeriesData_Set_or_not == true)
                            {
                                Excel_Data_Set_or_not = false;

                                col_index = -1;
                            }

                            txt_r.ExcelBinding = Excel_Data_Set_or_not;
                            txt_r.ExcelBinding_ColumnIndex = col_index;
                            // The row index is always 0, whichever row is currently selected in
                            // the grid.
                            txt_r.ExcelBinding_RowIndex = 0;

                            txt_r.DataSet = SeriesData_Set_or_not;
                            txt_r.Datasetname = Ser_Data;

                            // An unbound label with empty text gets the default title for its ID,
                            // or the ID itself when there is no default title, so it stays visible
                            // on the card.
                            if (txt_r.ExcelBinding == false && 
                                txt_r.DataSet ==false)
                            {
                                if (txt_r.Text == "")
                                {
                                    String deflt_txt_r_val = Get_Default_label_title_acc_to_ID(txt_r.MyControl_IDname);

                                    if (deflt_txt_r_val == "")
                                        deflt_txt_r_val = txt_r.MyControl_IDname;
                                    
                                        txt_r.Text = deflt_txt_r_val;
                                }
                            }
                        }
                        else if (ctrl_.GetType() == typeof(T_PicBox))
                        {
                            T_PicBox picbox = (T_PicBox)(ctrl_);
                            // The fixed photo box uses slot 11 on side 1, which allows Excel or
                            // series binding, and slot 12 on side 2, which allows Excel binding
                            // only. The side is taken from MyCard_Active_Side, not from the panel
                            // passed in.
                            if (picbox.MyControl_IDname == "Fup_Photo")
                            {
                                if (MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                                {
                                    if (excel_cbvalue_11 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_11;
                                    }
                                    if (ser_cbvalue_11 !="")
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = ser_cbvalue_11;
                                    }
                                }
                                else
                                {
                                    if (excel_cbvalue_12 >= 0)
                                    {
                                        Excel_Data_Set_or_not = true;
                                        col_index = excel_cbvalue_12;
                                    }
                                }
                            }
                            else if (picbox.MyControl_IDname.Contains("Fup_Photo") == false
                                && picbox.MyControl_IDname != "")
                            {
                                if (picbox.ExcelBinding == true)
                                {
                                    String checking_clns_num = Get_Col_Number_From_Dyn_Ctrl_List(picbox.MyControl_IDname);
                                    int checking_clns_num_int = 0;

                                    if (checking_clns_num.Trim().Length > 0)
                                    {
                                        checking_clns_num_int = Convert.ToInt32(checking_clns_num);

                                        checking_clns_num_int--;

                                        if (checking_clns_num_int >= 0)
                                        {
                                            Excel_Data_Set_or_not = true;

                                            col_index = checking_clns_num_int;
                                        }
                                    }
                                }

                                if (picbox.DataSet  == true)
                                {
                                    String checking_clns_num = Get_Col_Number_From_Dyn_Ctrl_List(picbox.MyControl_IDname);

                                    if (checking_clns_num.Trim().Length > 0)
                                    {
                                        SeriesData_Set_or_not = true;
                                        Ser_Data = checking_clns_num;
                                    }
                                }
                            }

                            // The same normalization as for labels: Excel binding wins, and a
                            // negative column means unbound.
                            if (col_index < 0)
                            {
                                Excel_Data_Set_or_not = false;
                                col_index = -1;
                            }

                            if (Excel_Data_Set_or_not == true)
                            {
                                SeriesData_Set_or_not = false;

                                Ser_Data = "";
                            }

                            if (SeriesData_Set_or_not == true)
                            {
                                Excel_Data_Set_or_not = false;

                                col_index = -1;
                            }

                            picbox.ExcelBinding = Excel_Data_Set_or_not;
                            picbox.ExcelBinding_ColumnIndex = col_index;
                            picbox.ExcelBinding_RowIndex = 0;

                            picbox.DataSet = SeriesData_Set_or_not;
                            // Picture boxes keep the series value in Dataset_Address, while labels
                            // keep it in Datasetname.
                            picbox.Dataset_Address = Ser_Data;
                        }
                    }
                }


                // The panel is written back to side 1 only when its Name is "side1". Any other
                // name is stored as side 2.
                if (active_side_is.Name == "side1")
                {
                    MySample_Side_1 = active_side_is;
                }
                else
                {
                    MySample_Side_2 = active_side_is;
                }

                // Both sides are repainted, not only the one that was passed in.
                if (MySample_Side_1 != null)
                {
                    MySample_Side_1.Invalidate();
                }
                if (MySample_Side_2 != null)
                {
                    MySample_Side_2.Invalidate();
                }
            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
        }

        /// <summary>
        /// Saves the design log under file_name. The name "Empty" means there is nothing to save,
        /// and the method returns at once.
        /// </summary>
        public void Save_Excel_XML_Project_and_Log(String file_name)
        {
            try
            {
                if(file_name =="Empty")
                {
                    return;
                }
                    // The normalized panels must be built before SAVE_Design_Log_Function, which
                    // reads Normalize_panel_1 and Normalize_panel_2, and they are cleared after
                    // it. An exception in between skips both the clearing and the title refresh.
                    Do_Normalize_My_Panels(100);

                // The card's label shape is taken from side 1, so side 1 must exist at this point.
                MyCard_LabelSahpe = MySample_Side_1.LABLE_SHAPE;
                MyCard_crnr_radius = MyCard_crnr_radius;

                Save_Design_Log.SAVE_Design_Log_Function(file_name,Normalize_panel_1,Normalize_panel_2,this );

                Do_Null_My_Normalize_Panels();
                Software_title_name();
            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
        }

        #region Create LAbel,TextBox & set properties with out Control Adder.

        /// <summary>
        /// Creates an OrientedTextLabel with the given ID at a fixed position and font and sets its
        /// binding. Fixed "Fup" IDs read their binding from the numbered slots. Any other ID copies
        /// the binding from ref_add_ctrl when one is given. The label is then added to Activepanel,
        /// and dynamic fields are also registered in dynamic_control_arraylist_field.
        /// </summary>
        public void create_and_draw_textbox_on_panel_without_control_adder(String tetxbox_id, Control ref_add_ctrl)
        {
            try
            {
                // A non-empty ID that is already on the card is only logged, and no second label
                // is created. An empty ID skips this check.
                if (tetxbox_id != "" &&
                    Check_TEXT_Control_Is_Exist_On_Card(tetxbox_id))
                {
                    Message_Box_Log("text control with id is already on card :2:   " + tetxbox_id);
                    return;
                }

                OrientedTextLabel txt_r = new OrientedTextLabel();

                txt_r.Text = tetxbox_id;
                txt_r.Name = "Oriented_Text";
                txt_r.Location = new System.Drawing.Point(70, 50);
                txt_r.TEXT_FONT  = new System.Drawing.Font("Microsoft Sans Serif", 9F);


                txt_r.MyControl_IDname = tetxbox_id;

                Boolean Excel_Data_Set_or_not = false;
                Int32 col_index = -1;

                Boolean SeriesData_Set_or_not = false;
                String Ser_Data = "";

                // "Fup_Photo" also contains "Fup", so it takes this branch, matches none of the
                // names below and stays unbound.
                if (txt_r.MyControl_IDname.Contains("Fup"))
                {
                    if (tetxbox_id == "Fup_Name")
                    {
                        if (excel_cbvalue_1 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_1;
                        }
                        if(ser_cbvalue_1 !="")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_1;
                        }
                    }
                    if (tetxbox_id == "Fup_Title")
                    {
                        if (excel_cbvalue_2 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_2;
                        }
                        if (ser_cbvalue_2 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_2;
                        }
                    }
                    if (tetxbox_id == "Fup_Company")
                    {
                        if (excel_cbvalue_3 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_3;
                        }
                        if (ser_cbvalue_3 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_3;
                        }
                    }
                    if (tetxbox_id == "Fup_CompanySlogan")
                    {
                        if (excel_cbvalue_4 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_4;
                        }
                        if (ser_cbvalue_4 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_4;
                        }
                    }
                    if (tetxbox_id == "Fup_Address")
                    {
                        if (excel_cbvalue_5 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_5;
                        }
                        if (ser_cbvalue_5 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_5;
                        }
                    }
                    if (tetxbox_id == "Fup_PhoneNO")
                    {
                        if (excel_cbvalue_6 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_6;
                        }
                        if (ser_cbvalue_6 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_6;
                        }
                    }
                    if (tetxbox_id == "Fup_FaxNo")
                    {
                        if (excel_cbvalue_7 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_7;
                        }
                        if (ser_cbvalue_7 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_7;
                        }
                    }
                    if (tetxbox_id == "Fup_EmailID")
                    {
                        if (excel_cbvalue_8 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_8;
                        }
                        if (ser_cbvalue_8 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_8;
                        }
                    }
                    if (tetxbox_id == "Fup_Website")
                    {
                        if (excel_cbvalue_9 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_9;
                        }
                        if (ser_cbvalue_9 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_9;
                        }
                    }
                    if (tetxbox_id == "Fup_UniqueNo")
                    {
                        if (excel_cbvalue_10 >= 0)
                        {
                            Excel_Data_Set_or_not = true;
                            col_index = excel_cbvalue_10;
                        }
                        if (ser_cbvalue_10 != "")
                        {
                            SeriesData_Set_or_not = true;
                            Ser_Data = ser_cbvalue_10;
                        }
                    }
                }
                else if (ref_add_ctrl != null)
                {
                    // For photo IDs the reference control must be a T_PicBox, and for all others
                    // an OrientedTextLabel. A reference of the other type makes the cast throw,
                    // and the catch logs the error, so nothing is created.
                    if (txt_r.MyControl_IDname.Contains("_Photo"))
                    {
                        T_PicBox bind_picbox = (T_PicBox)(ref_add_ctrl);

                        Excel_Data_Set_or_not = bind_picbox.ExcelBinding;
                        col_index = bind_picbox.ExcelBinding_ColumnIndex;

                        SeriesData_Set_or_not = bind_picbox.DataSet;
                        Ser_Data = bind_picbox.Dataset_Address;
                    }
                    else
                    {
                        OrientedTextLabel bind_txt_box = (OrientedTextLabel)(ref_add_ctrl);

                        Excel_Data_Set_or_not = bind_txt_box.ExcelBinding;
                        col_index = bind_txt_box.ExcelBinding_ColumnIndex;

                        SeriesData_Set_or_not = bind_txt_box.DataSet;
                        Ser_Data = bind_txt_box.Datasetname;
                    }
                }

                // When the active side has its image-type option checked, the binding is not
                // applied and no mouse handlers are attached. The label is still added below, but
                // with no binding.
                if (Activepanel.Name == MySample_Side_1.Name && sm_rb_imagetype.Checked == true)
                {
                }
                else if (MySample_Side_2 != null && Activepanel.Name == MySample_Side_2.Name && sm_rb_imagetype_b.Checked == true)
                {
                }
                else
                {

                    // The same normalization as elsewhere: a negative column clears the Excel
                    // binding, Excel binding wins over a series, and a series resets the column to
                    // -1.
                    if (col_index < 0)
                    {
                        Excel_Data_Set_or_not = false;
                        col_index = -1;
                    }

                    if (Excel_Data_Set_or_not == true)
                    {
                        SeriesData_Set_or_not = false;
                        Ser_Data = "";
                    }

                    if (SeriesData_Set_or_not == true)
                    {
                        Excel_Data_Set_or_not = false;

                        col_index = -1;
                    }

                    txt_r.ExcelBinding = Excel_Data_Set_or_not;
                    txt_r.ExcelBinding_ColumnIndex = col_index;
                    txt_r.ExcelBinding_RowIndex = 0;

                    txt_r.DataSet = SeriesData_Set_or_not;
                    txt_r.Datasetname = Ser_Data;


                    // Only labels created in this branch respond to clicks and double-clicks.
                    txt_r.MouseDoubleClick += lb_MouseDoubleClick;
                    txt_r.MouseClick += lb_MouseClick;
                }

                // A "_Photo" ID already has its picture box on the card, so it gets no label.
                if (txt_r.MyControl_IDname.Contains("_Photo") == false)
                {
                    Activepanel.Controls.Add(txt_r);
                }

                // Only dynamic labels, meaning IDs without "Fup" and without "_Photo", get preview
                // text and are registered.
                if (txt_r.MyControl_IDname.Contains("Fup") == false &&
                    txt_r.MyControl_IDname.Contains("_Photo") == false)
                { 
                    // Row 0 supplies the preview text, whichever row is selected in the grid.
                    String text_tx_field = Get_Value_From_Dyn_Ctrl_List(txt_r.MyControl_IDname, 0, txt_r);

                        txt_r.Text = text_tx_field;

                    // The label is added to the field list only if no field with this ID is
                    // registered yet, so the list does not get duplicates.
                    if (chk_dyn_ctrl_field_exist(txt_r.MyControl_IDname) == false)
                    {
                        dynamic_control_arraylist_field.Add(txt_r);
                    }
                }
            }
            catch (Exception ew)
            {
                mainobj.Message_Box_Log(ew.Message);
            }
        }
        #endregion
    }
}
