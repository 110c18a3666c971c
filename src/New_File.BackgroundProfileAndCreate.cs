/*
 * Holds the new-card wizard's state and the steps it uses to build two sample sides, Mypanel
 * instances created on load. Background choices are applied to the front and passed on by
 * Set_Sel_Prop_On_Label. Profile fields are added as labels or a picture box looked up by
 * MyControl_IDname, and a field shown on one side can be cloned from the other. load_box keeps the
 * change handlers quiet while the load sets the controls' starting values. Create_Card resizes
 * both sides to the card's final size, removes the wizard's hooks and installs them in Form1 as
 * the design canvas and back side.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Project_ID_Card_Part1.Forms.User_Profile;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The new-card wizard's state and the steps its other parts call: opening it, the card
    /// background screen, the profile fields on the sample sides, and handing the finished card to
    /// the designer.
    /// </summary>
    public partial class New_File : Form
    {
        /// <summary>
        /// The open wizard, for the user profile control that edits its sample sides.
        /// </summary>
        public static New_File mywizard;

        /// <summary>
        /// Set by the start page: the blank wizard creates the card from the first screen.
        /// </summary>
        public bool This_is_blank_wizrd = false;

        public Mypanel MySample_Side_1;
        public Mypanel MySample_Side_2;
        public Mypanel Normalize_panel_1;
        public Mypanel Normalize_panel_2;
        public PRESET MySampleSide_Preset = PRESET.HORIZONTAL;
        public bool Only_Unit_Change;
        public int Zoom_Value = 100;
        public int Active_SampleCard = 1;

        Form1 f1;
        PickBox PB;
        Mypanel _Normalize_panel_1;
        Mypanel _Normalize_panel_2;
        T_PicBox Photo;
        PRESET Last_Preset = PRESET.HORIZONTAL;
        Lable_Shape lable_style = Lable_Shape.Reactangle;
        Point MyCursor_point = new Point(0, 0);
        Point card_1_location = new Point();
        Point card_2_location = new Point();
        bool Cut_or_Copy_have_Done;
        bool check_card_limit_value_set;
        bool width_change;
        bool height_change;
        /// <summary>
        /// True while the form loads, so the change handlers do not rebuild the preview for every
        /// value set.
        /// </summary>
        bool load_box = true;
        double card_width_tobe_convert;
        double card_height_tobe_convert;
        float New_width;
        float New_height;
        int screen_counter = 0;
        int Current_Style_index = -1;
        int HIGHEST_TAB_INDEX = 1;

        /// <summary>
        /// mywizard always points at the most recently created wizard.
        /// </summary>
        public New_File(Form1 callingform)
        {
            InitializeComponent();
            f1 = callingform;
            PB = callingform.pb;
            mywizard = this;
        }

        /// <summary>
        /// load_box stays true while the radio buttons and category are set, so
        /// Apply_Card_Background returns at once for each change. The preview is built once, after
        /// it is cleared. Errors are only logged and the wizard stays open.
        /// </summary>
        private void New_File_Load(object sender, EventArgs e)
        {
            try
            {
                load_box = true;
                this.BackColor = Form1.mainobj.BackColor;
                Bzns_Card_Designer.Dpi_Helper.AdjustControlImagesDpiScale(this);

                // Both sides are created before the User_Profile control is added.
                MySample_Side_1 = New_Sample_Side("side1");
                MySample_Side_2 = New_Sample_Side("side2");

                Form1.mainobj.SET_Myprofile_controls_Default_Value();
                panel_User_Profile.Controls.Add(new User_Profile());
                Form1.mainobj.Reset_Fill_User_Profile();

                // The lists are filled straight from the enums, so an item's index follows the
                // enum's declaration order.
                foreach (PRESET preset in Enum.GetValues(typeof(PRESET)))
                    comboBox_preset.Items.Add(preset);
                foreach (CARD_CATEGORY category in Enum.GetValues(typeof(CARD_CATEGORY)))
                    comboBox_category.Items.Add(category);

                radioButton_rect.Checked = true;
                radioButton_double_side.Checked = true;
                radioButton_HORZ.Checked = true;
                radioButton_Solid.Checked = true;
                // Selecting the first category fills the standard sizes and picks the first one,
                // which sets the unit to mm and sizes both sides.
                comboBox_category.SelectedIndex = 0;

                screen_counter = 0;
                Show_Hide_counter_Screen();
                load_box = false;
                Set_Preview_Panel_Width();
                Set_Sel_Prop_On_Label();
                Refresh_Size_For_Preview();
                New_Card_Preview();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        /// <summary>
        /// Both sides share the same click and mouse-move handlers and the same context menu;
        /// Create_Card removes them again.
        /// </summary>
        private Mypanel New_Sample_Side(string name)
        {
            Mypanel side = new Mypanel();
            side.Name = name;
            side.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
            side.FILL_COLOR_1 = Color.White;
            side.BORDER_COLOR = Color.Black;
            side.BORDER_WIDTH = 1;
            side.Click += new EventHandler(MySample_Side_1_Click);
            side.MouseMove += new MouseEventHandler(MySample_Side_1_MouseMove);
            side.ContextMenuStrip = contextMenuStrip1;
            return side;
        }

        /// <summary>
        /// The preview takes 40% of the wizard's width.
        /// </summary>
        public void Set_Preview_Panel_Width()
        {
            // The width is multiplied before dividing, so integer division only drops the
            // remainder at the end: a width of 801 gives 32040 / 100 = 320.
            panel_all_prev.Width = ClientRectangle.Width * 40 / 100;
        }

        #region Card background screen

        /// <summary>
        /// Cancel returns the colour passed in, so the caller can assign the result without
        /// checking. The dialog's custom colours are read from mainobj._customColors and saved back
        /// only when the dialog is not cancelled.
        /// </summary>
        private Color Pick_Color(Color current)
        {
            Form1.mainobj.colorDialog1.Color = current;
            Form1.mainobj.colorDialog1.CustomColors = Form1.mainobj._customColors;
            if (Form1.mainobj.colorDialog1.ShowDialog() != DialogResult.Cancel)
            {
                Form1.mainobj._customColors = Form1.mainobj.colorDialog1.CustomColors;
                return Form1.mainobj.colorDialog1.Color;
            }
            return current;
        }

        /// <summary>
        /// Picking a colour also selects its fill type, so the new colour is applied at once.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            textBox_solid_clr.BackColor = Pick_Color(textBox_solid_clr.BackColor);
            radioButton_Solid.Checked = true;
            Apply_Card_Background();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            textBox_grd_st_clr.BackColor = Pick_Color(textBox_grd_st_clr.BackColor);
            radioButton_Gradient.Checked = true;
            Apply_Card_Background();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            textBox_grd_end_clr.BackColor = Pick_Color(textBox_grd_end_clr.BackColor);
            radioButton_Gradient.Checked = true;
            Apply_Card_Background();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            textBox_fill_pen_clr.BackColor = Pick_Color(textBox_fill_pen_clr.BackColor);
            radioButton_Fill_Style.Checked = true;
            Apply_Card_Background();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            textBox_fill_bk_clr.BackColor = Pick_Color(textBox_fill_bk_clr.BackColor);
            radioButton_Fill_Style.Checked = true;
            Apply_Card_Background();
        }

        private void button_browse_image_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = Form1.mainobj.image_file_ext_filter;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    textBox_image_path.Text = ofd.FileName;
                    radioButton_Image.Checked = true;
                    Apply_Card_Background();
                }
            }
        }

        /// <summary>
        /// The style list holds gradient directions for a gradient fill and hatch patterns for a
        /// fill style.
        /// </summary>
        private void radioButton_Fill_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button change fires for the button being cleared as well; only the newly
            // checked one goes on.
            if (!((RadioButton)sender).Checked)
                return;
            // Emptying the list must not reach comboBox_gdt_mode_SelectedIndexChanged, which reads
            // the selected item.
            comboBox_gdt_mode.SelectedIndexChanged -= comboBox_gdt_mode_SelectedIndexChanged;
            comboBox_gdt_mode.Items.Clear();
            if (radioButton_Gradient.Checked)
                comboBox_gdt_mode.Items.AddRange(Enum.GetNames(typeof(LinearGradientMode)));
            else if (radioButton_Fill_Style.Checked)
                comboBox_gdt_mode.Items.AddRange(Enum.GetNames(typeof(HatchStyle)));
            comboBox_gdt_mode.SelectedIndexChanged += comboBox_gdt_mode_SelectedIndexChanged;
            // Solid and image fills leave the list empty and disabled, and SelectedItem is then
            // null.
            comboBox_gdt_mode.Enabled = comboBox_gdt_mode.Items.Count > 0;
            if (comboBox_gdt_mode.Items.Count > 0)
                comboBox_gdt_mode.SelectedIndex = 0;
            Apply_Card_Background();
        }

        private void checkBox_border_CheckedChanged(object sender, EventArgs e)
        {
            Apply_Card_Background();
        }

        /// <summary>
        /// Puts the chosen background and border on the front; Set_Sel_Prop_On_Label copies them
        /// to the back of a double-sided card.
        /// </summary>
        private void Apply_Card_Background()
        {
            // Does nothing while the form loads or before the sides exist.
            if (load_box || MySample_Side_1 == null)
                return;
            if (radioButton_Solid.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.SOLID_COLOR;
                MySample_Side_1.FILL_COLOR_1 = textBox_solid_clr.BackColor;
            }
            else if (radioButton_Gradient.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.GRADIENT;
                MySample_Side_1.FILL_COLOR_1 = textBox_grd_st_clr.BackColor;
                MySample_Side_1.FILL_COLOR_2 = textBox_grd_end_clr.BackColor;
                MySample_Side_1.STYLE_ADDRESS = Convert.ToString(comboBox_gdt_mode.SelectedItem);
            }
            else if (radioButton_Fill_Style.Checked)
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.STYLE;
                MySample_Side_1.FILL_COLOR_1 = textBox_fill_pen_clr.BackColor;
                MySample_Side_1.FILL_COLOR_2 = textBox_fill_bk_clr.BackColor;
                MySample_Side_1.STYLE_ADDRESS = Convert.ToString(comboBox_gdt_mode.SelectedItem);
            }
            else if (radioButton_Image.Checked && File.Exists(textBox_image_path.Text.Trim()))
            {
                MySample_Side_1.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                MySample_Side_1.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                // The style name is stored as text because STYLE_ADDRESS is a string; here it
                // keeps the image path instead.
                MySample_Side_1.MyCard_Image = Image.FromFile(textBox_image_path.Text.Trim().Replace('\\', '/'));
                MySample_Side_1.STYLE_ADDRESS = textBox_image_path.Text.Trim();
            }
            MySample_Side_1.MyCard_Border = checkBox_border.Checked;
            MySample_Side_1.Invalidate();
            Set_Sel_Prop_On_Label();
        }

        #endregion

        #region Profile fields on the sample sides

        /// <summary>
        /// Keeps the profile value of a field (Fup_Name, ..., Fup_Photo) for the designer.
        /// </summary>
        public void SET_profile_controls_values(string value, string Prop_Name)
        {
            // The flag is set for every call, even when Prop_Name matches none of the fields. Each
            // if is checked separately, and at most one can match.
            MyFillUserProfileClass.FillUserProfileEnable = true;
            if (Prop_Name == "Fup_Name") MyFillUserProfileClass.FupName.Text = value;
            if (Prop_Name == "Fup_Title") MyFillUserProfileClass.FupTitle.Text = value;
            if (Prop_Name == "Fup_Company") MyFillUserProfileClass.FupCompanyName.Text = value;
            if (Prop_Name == "Fup_CompanySlogan") MyFillUserProfileClass.FupCompanySlogan.Text = value;
            if (Prop_Name == "Fup_Address") MyFillUserProfileClass.FupAddress.Text = value;
            if (Prop_Name == "Fup_PhoneNO") MyFillUserProfileClass.FupPhoneNo.Text = value;
            if (Prop_Name == "Fup_FaxNo") MyFillUserProfileClass.FupFaxNo.Text = value;
            if (Prop_Name == "Fup_EmailID") MyFillUserProfileClass.FupEmailID.Text = value;
            if (Prop_Name == "Fup_Website") MyFillUserProfileClass.FupWebsite.Text = value;
            if (Prop_Name == "Fup_UniqueNo") MyFillUserProfileClass.FupUniqueNo.Text = value;
            if (Prop_Name == "Fup_Photo") MyFillUserProfileClass.FupPhoto.Image_Location = value;
        }

        /// <summary>
        /// The label or photo with this field id on the side, or null.
        /// </summary>
        private Control Get_Profile_Control(Mypanel ActivePanel, string Prop_Name)
        {
            // Matching uses the exact runtime type, so subclasses of OrientedTextLabel or T_PicBox
            // are not found. The first match in the side's control order wins.
            foreach (Control cntrl in ActivePanel.Controls)
            {
                if (cntrl.GetType() == typeof(OrientedTextLabel) && ((OrientedTextLabel)cntrl).MyControl_IDname == Prop_Name)
                    return cntrl;
                if (cntrl.GetType() == typeof(T_PicBox) && ((T_PicBox)cntrl).MyControl_IDname == Prop_Name)
                    return cntrl;
            }
            return null;
        }

        /// <summary>
        /// Adds the field's label (or, for Fup_Photo, its picture box) to the side when the side has
        /// none yet, at the field's default place; Change_Value then fills it.
        /// </summary>
        private void Check_ProperteControl_Exist_Or_Not(string Prop_Name, Mypanel ActivePanel)
        {
            // A side that already has the field is left as it is, so the field is never added
            // twice.
            if (Get_Profile_Control(ActivePanel, Prop_Name) != null)
                return;
            Control new_control;
            if (Prop_Name == "Fup_Photo")
            {
                T_PicBox photo = new T_PicBox();
                photo.MyControl_IDname = Prop_Name;
                photo.Size = new Size(70, 85);
                // Top right on a horizontal card, top centre on a vertical one.
                if (ActivePanel.Width > ActivePanel.Height)
                    photo.Location = new Point(ActivePanel.Width - photo.Width - 10, 10);
                else
                    photo.Location = new Point((ActivePanel.Width - photo.Width) / 2, 10);
                new_control = photo;
            }
            else
            {
                OrientedTextLabel label = new OrientedTextLabel();
                label.MyControl_IDname = Prop_Name;
                label.Location = Get_Default_Control_Acc_ID(Prop_Name, ActivePanel);
                new_control = label;
            }
            PB.WireControl(new_control);
            // The new control takes the side's highest tab index, as computed by
            // Get_Highest_TabIndex_Value.
            new_control.TabIndex = Get_Highest_TabIndex_Value(ActivePanel);
            ActivePanel.Controls.Add(new_control);
            new_control.BringToFront();
        }

        /// <summary>
        /// Shows or hides a profile field on one side ("F" front, "B" back). A field shown on a side
        /// that lacks it is copied from the other side.
        /// </summary>
        public void Change_Card_Value_Acc_Select_Side(string Prop_Name, string card_side, bool show)
        {
            try
            {
                // Any side code other than "F" selects the back.
                Mypanel side = card_side == "F" ? MySample_Side_1 : MySample_Side_2;
                Mypanel other_side = card_side == "F" ? MySample_Side_2 : MySample_Side_1;
                Control field = Get_Profile_Control(side, Prop_Name);
                // Hiding a field the side lacks changes nothing. Showing one that neither side has
                // returns without redrawing.
                if (field == null && show)
                {
                    Control source = Get_Profile_Control(other_side, Prop_Name);
                    if (source == null)
                        return;
                    field = CtrlCloneTst.ControlFactory.CloneCtrl(source);
                    PB.WireControl(field);
                    side.Controls.Add(field);
                    field.BringToFront();
                }
                // Visibility is set through MyControl_visible and not through Visible, so the
                // field stays on the side and can be shown again.
                if (field is OrientedTextLabel)
                    ((OrientedTextLabel)field).MyControl_visible = show;
                if (field is T_PicBox)
                    ((T_PicBox)field).MyControl_visible = show;
                side.Invalidate();
            }
            catch (Exception ex)
            {
                // Errors are logged only; the caller gets no signal.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Hands the finished card to the designer: both sides at the card's real size become its
        /// canvas and back side, and the wizard closes with OK.
        /// </summary>
        private void Create_Card(object sender, EventArgs e)
        {
            // The preview size is captured before the resize, so both the old and new sizes can be
            // passed to CardSize.
            float Old_Width = MySample_Side_1.Width;
            float Old_Height = MySample_Side_1.Height;
            MySample_Side_1.Size = new Size((int)f1.Final_IDcard_Width, (int)f1.Final_IDcard_Height);
            MySample_Side_2.Size = MySample_Side_1.Size;
            CardSize.SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(Old_Width, Old_Height,
                f1.Final_IDcard_Width, f1.Final_IDcard_Height, MySample_Side_1, MySample_Side_2, true, "BO", false);

            // The wizard's own click, mouse and menu hooks stay behind.
            foreach (Mypanel side in new Mypanel[] { MySample_Side_1, MySample_Side_2 })
            {
                // Removing a new delegate works because delegates compare equal by target and
                // method.
                side.Click -= new EventHandler(MySample_Side_1_Click);
                side.MouseMove -= new MouseEventHandler(MySample_Side_1_MouseMove);
                side.ContextMenuStrip = null;
            }
            PB.HideHandles();
            PB.Selected_Control = null;

            f1.canvas = MySample_Side_1;
            f1.side2 = MySample_Side_2;
            f1.MySample_Side_1 = MySample_Side_1;
            f1.MySample_Side_2 = MySample_Side_2;
            f1.Wizard_Mypanel = MySample_Side_1;
            f1.Wizard_Mypanel_2 = MySample_Side_2;
            f1.Software_title_name();
            f1.MyCard_Active_Side = ACTIVE_SIDE.Side_1;
            f1.LOAD_CONDITIONS();

            // The design panel is cleared first, so only the new front and back sides remain; the
            // back is added hidden.
            f1.panel_card_design.Controls.Clear();
            f1.side2.Visible = false;
            f1.panel_card_design.Controls.Add(f1.canvas);
            f1.panel_card_design.Controls.Add(f1.side2);
            // Events are added to each side and to each control directly on it; nested children
            // are not visited here.
            f1.Add_All_Events_in_MyCards(f1.canvas);
            f1.Add_All_Events_in_MyCards(f1.side2);
            foreach (Control C in f1.canvas.Controls)
                f1.Add_All_Events_in_MyCards(C);
            foreach (Control C in f1.side2.Controls)
                f1.Add_All_Events_in_MyCards(C);

            // loading_card is set to true only around the ruler layout and the switch to the front
            // side, and is cleared straight after.
            f1.loading_card = true;
            f1.Set_ruler_size_and_location(f1.canvas, e);
            f1.toolStripButton_Front_Side_Click(sender, e);
            f1.loading_card = false;
            f1.Card_For_Design_Of_Not = true;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
