using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Card_Creation_mode
{
    /// <summary>
    /// Excel mode: a card project made from an Excel sheet (one card a row) and a design, or an
    /// existing such project (.bzm beside its .xml in the ExceltoXML_DATA folders). On OK the
    /// start page takes the sample sides, Final_Table and the field bindings into the main form.
    /// </summary>
    public partial class Excel_Mode : Form
    {
        /// <summary>The open window, for the image-path controls and the new-folder dialog.</summary>
        public static Excel_Mode exl_mode_OBJ;

        /// <summary>"N" for a new project, "O" for an opened one.</summary>
        public string New_OR_Open_Project = "N";
        public string Excel_File_name_Path = "";
        /// <summary>The project file a new project is saved as.</summary>
        public string Design_File_name_Path = "";
        public string Current_Preview_Template_path = "";
        private string Last_Preview_Template_path = "";
        /// <summary>The chosen sheet with its header row applied; on OK only the columns in use.</summary>
        public DataTable Final_Table;
        public Mypanel MySample_Side_1;
        public Mypanel MySample_Side_2;
        public int MyCard_Required_no_Sides = 2;
        public PRESET MySampleSide_Preset = PRESET.HORIZONTAL;
        public CARD_CATEGORY MySampleSide_CardCategory = CARD_CATEGORY.PVC_Card;
        public string MySampleSide_SubCardCategory = "";

        private DataSet Excel_Data;
        private VkExcel Obj;
        private string Result = "";
        private bool InError_Case, Office_instaled, Office_installed_but_XLSX_Case;
        private Mypanel TempSide_1, TempSide_2, frnt_bk_img_pnl, back_bk_img_pnl;
        private Mypanel _Normalize_panel_1, _Normalize_panel_2, Normalize_panel_1, Normalize_panel_2;
        private PRESET Last_Preset = PRESET.HORIZONTAL;
        private SizeF My_CardSize;
        private PickBox PB;
        private Template_button MyTBSelect;
        private MiniBG MyBG_PicBox;
        private ELTETIX_Rich_Snippet_Generator.AlertForm alert;
        private int Active_SampleCard = 1, HIGHEST_TAB_INDEX = 1, Temp_Sected_index_1 = -1, scrn_count, sheet_col_grp_height;
        private int New_width, New_height;
        private Point card_1_location, card_2_location, MyCursor_point;
        private double card_width_tobe_convert, card_height_tobe_convert;
        private bool load_flag, load_form, loading, Only_Unit_Change, check_card_limit_value_set, width_change, height_change;
        private bool Cut_or_Copy_have_Done, sel_all_chk_from_panel;
        private Size big_size, small_size;
        private TreeNode tree2mySelectedNode, destination_node_drag;
        private string after_edit_nodename = "";
        /// <summary>The source box of each card field, in the order of Field_IDs.</summary>
        private List<System.Windows.Forms.ComboBox> Collection_of_DataSource_ComboBoxs = new List<System.Windows.Forms.ComboBox>();
        /// <summary>The column (or series) box of each card field, in the order of Field_IDs.</summary>
        private Barcode_Software.ComboBox[] Field_Column_ComboBoxs;
        private static readonly string[] Field_IDs = { "Fup_Name", "Fup_Title", "Fup_Company", "Fup_CompanySlogan", "Fup_Address",
            "Fup_PhoneNO", "Fup_FaxNo", "Fup_EmailID", "Fup_Website", "Fup_UniqueNo", "Fup_Photo" };
        private readonly DataTable table_before = ExcelBatching.MyExcel_Table;

        public Excel_Mode()
        {
            InitializeComponent();
            Field_Column_ComboBoxs = new Barcode_Software.ComboBox[] { comboBox_name, comboBox_position, comboBox_comp_name, comboBox_slogan,
                comboBox_address, comboBox_phone, comboBox_fax, comboBox_email, comboBox_website, comboBox_ID_No, comboBox_Photo };
            // The field boxes list the columns of this window's sheet only; Cancel gives the
            // main form's table back.
            ExcelBatching.MyExcel_Table = null;
        }

        /// <summary>The folder that holds the selected folder node of the project tree.</summary>
        private string tree2directory_path
        {
            get { return Path.Combine(Application.StartupPath, "ExceltoXML_DATA", treeView_exl_projcts.SelectedNode.Parent.FullPath.Replace('\\', Path.DirectorySeparatorChar)) + Path.DirectorySeparatorChar; }
        }

        private void Excel_Mode_FormClosed(object sender, FormClosedEventArgs e)
        {
            exl_mode_OBJ = null;
            if (DialogResult != DialogResult.OK)
                ExcelBatching.MyExcel_Table = table_before;
        }

        /// <summary>
        /// Fills the project tree from ExceltoXML_DATA\All: folders (Name "") and projects (Name
        /// the .bzm path), and the folder list new projects are saved in.
        /// </summary>
        public void xml_data_treebind()
        {
            string all = Path.Combine(Application.StartupPath, "ExceltoXML_DATA", "All");
            Directory.CreateDirectory(all);
            treeView_exl_projcts.Nodes.Clear();
            TreeNode root = treeView_exl_projcts.Nodes.Add("", "All");
            Add_Project_Nodes(root, all);
            treeView_exl_projcts.ExpandAll();
            getfolder_into_combobox();
        }

        private void Add_Project_Nodes(TreeNode node, string folder)
        {
            foreach (string dir in Directory.GetDirectories(folder))
                Add_Project_Nodes(node.Nodes.Add("", Path.GetFileName(dir)), dir);
            foreach (string file in Directory.GetFiles(folder, "*.bzm"))
                node.Nodes.Add(file, Path.GetFileNameWithoutExtension(file));
        }

        /// <summary>
        /// Names the project file after project_name in the chosen folder, numbering the name when
        /// a project of that name exists.
        /// </summary>
        public void Project_Name_Chk_And_Create()
        {
            string folder = Path.Combine(Application.StartupPath, "ExceltoXML_DATA", Convert.ToString(cb_xml_folder.SelectedItem ?? "All"));
            Directory.CreateDirectory(folder);
            string name = project_name.Text.Trim();
            string path = Path.Combine(folder, name + ".bzm");
            for (int n = 1; File.Exists(path); n++)
                path = Path.Combine(folder, name + "(" + n + ").bzm");
            project_name.Text = Path.GetFileNameWithoutExtension(path);
            Design_File_name_Path = path;
            textBox_design_prj_path.Text = path;
        }

        /// <summary>Gives the preview column about a third of the window.</summary>
        public void Set_Preview_Panel_Width()
        {
            panel_right.Width = Math.Max(470, ClientSize.Width * 36 / 100);
        }

        /// <summary>Scrolls the project tree a line as WM_VSCROLL (277) does: wParam 1 down, 0 up.</summary>
        private void SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            TreeNode top = treeView_exl_projcts.TopNode;
            TreeNode next = top == null ? null : wParam == 1 ? top.NextVisibleNode : top.PrevVisibleNode;
            if (next != null)
                treeView_exl_projcts.TopNode = next;
        }

        #region Excel sheet and columns

        private void listBox_excel_sheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Excel_Data == null || listBox_excel_sheet.SelectedIndex < 0)
                return;
            Final_Table = ExcelBatching.Sheet_To_Table(Excel_Data.Tables[listBox_excel_sheet.SelectedIndex], Contains_Hedaer.Checked, null);
            ExcelBatching.MyExcel_Table = Final_Table;
            flowLayout_excel_column.Controls.Clear();
            foreach (DataColumn column in Final_Table.Columns)
            {
                CheckBox cb = new CheckBox();
                cb.Text = column.ColumnName;
                cb.AutoSize = true;
                cb.Checked = true;
                cb.CheckedChanged += new EventHandler(Dyn_Ctrl_CheckedChanged);
                flowLayout_excel_column.Controls.Add(cb);
            }
            sel_all_chk_from_panel = true;
            checkBox_sel_all_column.Checked = true;
            sel_all_chk_from_panel = false;
            for (int i = 0; i < Field_IDs.Length; i++)
            {
                if (Collection_of_DataSource_ComboBoxs.Count > i && (FillUserProfile_SourceMode)Collection_of_DataSource_ComboBoxs[i].SelectedItem == FillUserProfile_SourceMode.Excel)
                    Fill_Ser_Col_in_ComboBox(Collection_of_DataSource_ComboBoxs[i], ref Field_Column_ComboBoxs[i], false);
            }
        }

        private void Contains_Hedaer_CheckedChanged(object sender, EventArgs e)
        {
            listBox_excel_sheet_SelectedIndexChanged(sender, e);
        }

        private void checkBox_sel_all_column_CheckedChanged(object sender, EventArgs e)
        {
            if (sel_all_chk_from_panel)
                return;
            bool all = checkBox_sel_all_column.Checked;
            foreach (CheckBox cb in flowLayout_excel_column.Controls)
                cb.Checked = all;
        }

        /// <summary>
        /// Adds a value column to the sheet (see ExcelBatching.ToDataSet). The two flags are given
        /// as false and true by every caller and change nothing here.
        /// </summary>
        public string ToDataSet(string[] values, string column_name, bool first_flag, bool second_flag, bool inc_dup_col)
        {
            string added = ExcelBatching.ToDataSet(values, column_name, inc_dup_col);
            Final_Table = ExcelBatching.MyExcel_Table;
            return added;
        }

        /// <summary>Offers a column added to the sheet in the field boxes that list Excel columns.</summary>
        public void Add_Col_str_In_All_Columns(string col_name)
        {
            for (int i = 0; i < Field_Column_ComboBoxs.Length && i < Collection_of_DataSource_ComboBoxs.Count; i++)
            {
                if ((FillUserProfile_SourceMode)Collection_of_DataSource_ComboBoxs[i].SelectedItem == FillUserProfile_SourceMode.Excel
                    && !Field_Column_ComboBoxs[i].Items.Contains(col_name))
                    Field_Column_ComboBoxs[i].Items.Add(col_name);
            }
        }

        #endregion

        #region Card fields

        private void comboBox_name_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (load_flag || !checkBox_xl_use_Name.Checked)
                return;
            ComboBox comboBox = (ComboBox)sender;
            string defaultValue = "";
            if ((FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Excel)
                defaultValue = ExcelBatching.Get_ExcelColumns_Value(comboBox.SelectedIndex - 1, 0);
            else if ((FillUserProfile_SourceMode)Name_DS_comboBox.SelectedItem == FillUserProfile_SourceMode.Series)
                defaultValue = MyFunctions.Get_First_Value_Of_Dataset(comboBox.SelectedItem.ToString());
            Change_Value(defaultValue, "Fup_Name", true, false);
        }

        /// <summary>
        /// Puts value into the sample item with the ID Prop_Name on either side (for the photo a
        /// picture file; an empty value gives the field's default) and shows or hides it. With
        /// create_new_field a missing item is made on side 1 where its placeholder label marks.
        /// </summary>
        public void Change_Value(string value, string Prop_Name, bool show, bool create_new_field)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                    value = Form1.mainobj.Get_Default_label_title_acc_to_ID(Prop_Name);
                Control item = Find_Sample_Item(Prop_Name);
                if (item == null && create_new_field && show && MySample_Side_1 != null)
                    item = Create_Sample_Item(Prop_Name);
                if (item is T_PicBox)
                {
                    T_PicBox photo = (T_PicBox)item;
                    if (File.Exists(value))
                    {
                        photo.Image_Location = value;
                        photo.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(Image.FromFile(value.Replace('\\', '/')));
                    }
                    photo.MyControl_visible = show;
                }
                else if (item is OrientedTextLabel)
                {
                    ((OrientedTextLabel)item).Text = value;
                    ((OrientedTextLabel)item).MyControl_visible = show;
                }
                if (item != null && item.Parent != null)
                    item.Parent.Invalidate();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        private Control Find_Sample_Item(string Prop_Name)
        {
            foreach (Mypanel side in new Mypanel[] { MySample_Side_1, MySample_Side_2 })
            {
                if (side == null)
                    continue;
                foreach (Control ctrl in side.Controls)
                {
                    if ((ctrl is OrientedTextLabel && ((OrientedTextLabel)ctrl).MyControl_IDname == Prop_Name)
                        || (ctrl is T_PicBox && ((T_PicBox)ctrl).MyControl_IDname == Prop_Name))
                        return ctrl;
                }
            }
            return null;
        }

        private Control Create_Sample_Item(string Prop_Name)
        {
            int i = Array.IndexOf(Field_IDs, Prop_Name);
            if (i < 0)
                return null;
            Func<Control>[] make = { MyFillUserProfileClass.Get_FupName, MyFillUserProfileClass.Get_FupTitle, MyFillUserProfileClass.Get_FupComapnyName,
                MyFillUserProfileClass.Get_FupComapnySlogan, MyFillUserProfileClass.Get_FupAddress, MyFillUserProfileClass.Get_FupPhoneNo,
                MyFillUserProfileClass.Get_FupFaxNo, MyFillUserProfileClass.Get_FupEmailID, MyFillUserProfileClass.Get_FupWebSite,
                MyFillUserProfileClass.Get_FupUniqueNo, MyFillUserProfileClass.Get_FupPhoto };
            bool horizontal = MySample_Side_1.Width > MySample_Side_1.Height;
            Label[] place = horizontal
                ? new Label[] { Name_LB, Position_LB, CompanyName_LB, CompanySlogan_LB, Address_LB, Phone_LB, FaxNO_LB, Email_LB, Website_LB, UniqueNo_LB, Photo_LB }
                : new Label[] { Name_LB_v, Position_LB_v, CompanyName_LB_v, CompanySlogan_LB_v, Address_LB_v, Phone_LB_v, FaxNO_LB_v, Email_LB_v, Website_LB_v, UniqueNo_LB_v, Photo_LB_v };
            Control item = make[i]();
            item.Location = place[i].Location;
            if (item is T_PicBox)
                item.Size = place[i].Size;
            PB.WireControl(item);
            MySample_Side_1.Controls.Add(item);
            item.BringToFront();
            return item;
        }

        #endregion

        /// <summary>
        /// Ends the dialog with OK. A new project needs the Excel sheet and a design; the chosen
        /// sources of the card fields become the main form's bindings and the unused columns are
        /// dropped from Final_Table. An opened project is loaded into the main form here.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                if (New_OR_Open_Project == "O")
                {
                    Open_Existing_Project();
                    return;
                }
                if (Final_Table == null || textBox_excel_path.Text.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please browse excel file.");
                    return;
                }
                if (MySample_Side_1 == null || MySample_Side_2 == null)
                {
                    Form1.mainobj.Message_Box_Show("Please select a card design.");
                    return;
                }
                if (project_name.Text.Trim().Length == 0)
                {
                    Form1.mainobj.Message_Box_Show("Please enter the project name.");
                    return;
                }
                if (Design_File_name_Path.Length == 0)
                    Project_Name_Chk_And_Create();

                // The source of each field: a column (or series) chosen in its box while the field is in use.
                CheckBox[] use = { checkBox_xl_use_Name, checkBox_xl_use_Position, checkBox_xl_use_Company_Name, checkBox_xl_use_Slogan,
                    checkBox_xl_use_Address, checkBox_xl_use_Phone_Nm, checkBox_xl_use_Fax_Num, checkBox_xl_use_Email, checkBox_xl_use_Website,
                    checkBox_xl_use_ID_Num };
                FillUserProfile_SourceMode[] source = new FillUserProfile_SourceMode[Field_IDs.Length];
                for (int i = 0; i < Field_IDs.Length; i++)
                {
                    Barcode_Software.ComboBox cb = Field_Column_ComboBoxs[i];
                    bool in_use = i < use.Length ? use[i].Checked : radioButton_Img_Path.Checked;
                    source[i] = in_use && cb.Enabled && cb.SelectedIndex > 0
                        ? (FillUserProfile_SourceMode)Collection_of_DataSource_ComboBoxs[i].SelectedItem : FillUserProfile_SourceMode.Manual;
                }

                // The columns kept: those ticked, those added here (image paths, which have no
                // tick box) and those a field is bound to.
                List<string> bound = new List<string>();
                for (int i = 0; i < Field_IDs.Length; i++)
                {
                    if (source[i] == FillUserProfile_SourceMode.Excel)
                        bound.Add(Field_Column_ComboBoxs[i].Text);
                }
                List<string> used = new List<string>();
                foreach (DataColumn column in Final_Table.Columns)
                {
                    if (column.Ordinal >= flowLayout_excel_column.Controls.Count || bound.Contains(column.ColumnName)
                        || ((CheckBox)flowLayout_excel_column.Controls[column.Ordinal]).Checked)
                        used.Add(column.ColumnName);
                }
                DataTable chosen = Final_Table.DefaultView.ToTable(false, used.ToArray());

                Form1 f = Form1.mainobj;
                while (f.list_of_selected_col_index.Count < Field_IDs.Length)
                    f.list_of_selected_col_index.Add(-1);
                while (f.list_of_selected_SER_index.Count < Field_IDs.Length)
                    f.list_of_selected_SER_index.Add("");
                for (int i = 0; i < Field_IDs.Length; i++)
                {
                    bool excel = source[i] == FillUserProfile_SourceMode.Excel;
                    bool series = source[i] == FillUserProfile_SourceMode.Series;
                    string chosen_item = Field_Column_ComboBoxs[i].Text;
                    f.Set_Excel_CB_Val_Index(Field_IDs[i], excel, excel ? chosen.Columns.IndexOf(chosen_item) : -1, series, series ? chosen_item : "", false);
                }
                Final_Table = chosen;

                // The sides leave the preview: back to the card's own size, and without this
                // window's click and menu hooks.
                PB.HideHandles();
                On_Card_Size_Change();
                foreach (Mypanel side in new Mypanel[] { MySample_Side_1, MySample_Side_2 })
                {
                    side.Click -= new EventHandler(MySample_Side_1_Click);
                    side.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);
                    side.ContextMenuStrip = null;
                }
                Excel_File_name_Path = textBox_excel_path.Text;
                f.SaveAS_Filename = Design_File_name_Path;
                f.XML_PATH = Path.ChangeExtension(Design_File_name_Path, ".xml");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>Loads the project selected in the tree into the main form.</summary>
        private void Open_Existing_Project()
        {
            TreeNode node = treeView_exl_projcts.SelectedNode;
            if (node == null || node.Name == "")
            {
                Show_message_for_project_selection();
                return;
            }
            Form1 f = Form1.mainobj;
            if (!f.File_Extractor_FORM(node.Name, true, true))
            {
                Form1.mainobj.Message_Box_Show("Selected file cannot be opened.");
                return;
            }
            f.SaveAS_Filename = node.Name;
            // The column mapping is the opened card's own: the main form binds its items from it.
            f.column_selected_index();
            f.XML_PATH = GET_Idd_xml_File_Path_Of_Sel_Tree_Item(".xml");
            f.excel_data_table = ExcelBatching.MyExcel_Table;
            Excel_File_name_Path = ExcelBatching.MyExcelFile_Path;
            DialogResult = DialogResult.OK;
        }
    }
}
