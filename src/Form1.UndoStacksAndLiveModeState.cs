using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Undo/redo and zoom state of the designer, and the rest of Form1's small state: backing
    /// fields of its properties and the flags its handlers raise and read.
    /// </summary>
    public partial class Form1 : Form
    {
        #region Undo and redo
        /// <summary>
        /// The items an undo or redo takes off the side before the snapshot rebuilds it.
        /// </summary>
        List<Control> Clear_Control_List = new List<Control>();

        /// <summary>
        /// Called after each edit: the active side (both sides when both_sides) as it now stands
        /// goes on top of its undo stack, and the redo stack is emptied. The top of an undo stack
        /// is thus always the side as shown; the state before the oldest entry is the first stage
        /// (Save_Card_First_Stage).
        /// </summary>
        public void Insert_in_undo_redo(bool both_sides)
        {
            Ustack(both_sides, false);
        }

        /// <summary>
        /// Pushes a snapshot of the active side (of both sides when both_sides) on its undo stack;
        /// keep_redo leaves the redo stack as it is. The callers use it before a change when the
        /// undo stack is empty, so the change can be undone.
        /// </summary>
        public void Ustack(bool both_sides, bool keep_redo)
        {
            if (both_sides || MyCard_Active_Side == ACTIVE_SIDE.Side_1)
            {
                Ucontrol.Push(Get_Undo_Redo_Snapshot(canvas));
                if (!keep_redo) Rcontrol.Clear();
            }
            if (side2 != null && (both_sides || MyCard_Active_Side == ACTIVE_SIDE.Side_2))
            {
                Ucontrol_side2.Push(Get_Undo_Redo_Snapshot(side2));
                if (!keep_redo) Rcontrol_side2.Clear();
            }
            first_time_undo = false;
            Check_for_Enablity_for_UndoRedo_Button();
        }

        /// <summary>
        /// Readies the active side's stacks for the Pop that undo ("U") or redo ("R") does next.
        /// Undo: the state shown moves to redo and the one before it is put on top, so it is what
        /// gets popped and restored and stays the top of the undo stack; with nothing older left
        /// that is the first stage. Redo: the state about to be restored goes on the undo stack.
        /// </summary>
        public void LastStack(string Undo_Or_Redo)
        {
            bool side_1 = MyCard_Active_Side == ACTIVE_SIDE.Side_1;
            Stack<List<Class1>> U = side_1 ? Ucontrol : Ucontrol_side2;
            Stack<List<Class1>> R = side_1 ? Rcontrol : Rcontrol_side2;
            Stack<List<Class1>> first = side_1 ? Ucontrol_First_Stage : Ucontrol_side2_First_Stage;
            if (Undo_Or_Redo == "U")
            {
                R.Push(U.Pop());
                if (U.Count > 0) U.Push(U.Peek());
                else U.Push(first.Count > 0 ? first.Peek() : R.Peek());
            }
            else if (Undo_Or_Redo == "R")
            {
                U.Push(R.Peek());
            }
        }

        /// <summary>
        /// Empties the undo and redo stacks of both sides (a new or newly opened card).
        /// </summary>
        public void UndoRedo_CLEAR()
        {
            Ucontrol.Clear();
            Ucontrol_side2.Clear();
            Rcontrol.Clear();
            Rcontrol_side2.Clear();
            Check_for_Enablity_for_UndoRedo_Button();
        }
        #endregion

        #region Zoom
        /// <summary>Zoom in percent a new card starts at.</summary>
        public int current_zoom_index = 100;

        /// <summary>
        /// Raised by FIT_TO_WINDOW while it sets the zoom; the zoom combo's handler lowers it.
        /// </summary>
        public bool fit_to_win_flag = false;

        /// <summary>
        /// The canvas size that Calculate_New_Size_Acc_Zoom scales from, at Currrnt_Zoom_Value.
        /// </summary>
        Size old_size;
        #endregion

        #region Backing fields and flags
        Mypanel _Normalize_panel_1;
        Mypanel _Normalize_panel_2;
        Mypanel _MySample_Side_1;
        Mypanel _MySample_Side_2;
        DataTable _Bind_Data_Table;
        DataTable _Binding_DataTable;
        bool _Loop_Cancel;

        /// <summary>The sides of the card as it stood before a template change (Template_Change_Call_Step_1).</summary>
        public Mypanel Temp_front;
        public Mypanel Temp_back;

        /// <summary>True while a template change keeps the text entered and replaces only the design.</summary>
        public bool Only_Disgn_Change_Not_Text = false;

        /// <summary>The picked image, opened once to check that it loads.</summary>
        Image Test_image;

        /// <summary>Raised by newimage_insertion when the user cancels putting the image on the card.</summary>
        public bool check_image_cancelation = false;

        /// <summary>The image path of every row of a batch, for the custom image column.</summary>
        string[] sFiles;

        /// <summary>Raised while only the unit of the card size changes, so the size is not applied again.</summary>
        bool only_unit_change_not_dimension = false;

        /// <summary>Card size in pixels at 96 dpi, converted into the unit chosen.</summary>
        public double card_width_tobe_convert;
        public double card_height_tobe_convert;

        public bool apply_all_msg = false;

        /// <summary>Raised while the list of records is filled, so its selection is not applied to the card.</summary>
        public bool not_select_lis_item = false;

        /// <summary>True while the card is refilled from the record selected in the list.</summary>
        public bool gp_item_list_sel_cnged = false;

        /// <summary>True while the card's data list applies its selected row.</summary>
        public bool Data_List_Sel_Change = false;

        /// <summary>True while the program itself selects a record row (the same row again after undo or redo, or the first row of a filled list); that refresh is no undo step.</summary>
        public bool Same_Row_Reselect = false;

        public bool card_background_changed = false;
        public bool card_border_changed = false;
        public bool Copy_Card_Flag = false;

        int Tempp_Width;
        int Tempp_Height;
        string Final_Style_for_canvas = string.Empty;
        string Final_Style_for_side2 = string.Empty;
        string Final_Advance_Effect_mode = string.Empty;
        string Final_AEM2 = string.Empty;

        /// <summary>Start of the span Calculate_Time_Taken reports.</summary>
        System.DateTime startTime;

        /// <summary>The picture item being made (image insertion, the profile photo).</summary>
        T_PicBox Pbox;

        /// <summary>Place of the profile photo among the side's picture items, 0 when it has none (check_pickbox).</summary>
        public int T_picturebox = 0;

        /// <summary>Raised while the properties panel loads, so the card data list is not refilled meanwhile.</summary>
        public bool LOAD_Right_Property = false;
        #endregion

        #region Live mode fields
        /// <summary>The entry boxes the live modes make for a dynamic field (AddNewTextBox, AddNewTextboxaslabel, AddNewCheckbox_Right/Left, AddNewPictureBox).</summary>
        TextBox txtbox;
        TextBox Textaslbl;
        CheckBox checkbox_right;
        CheckBox checkbox_left;
        PictureBox picturebox;

        /// <summary>Titles of a visitor record's dynamic fields, by line (Check_and_create_label_and_field), beside Main_Field_Title_ID.</summary>
        public string[] dyn_field_name = new string[12];

        /// <summary>Index of the item chosen in the card's item menu.</summary>
        int Menu_Contrl_Index;

        /// <summary>Set by Get_Text_Control_in_Visitor_Mode: whether the ID has an entry box.</summary>
        bool text_box_find = false;

        /// <summary>Whether the side being set up has dynamic fields to show (Create_Control_For_Panel_Visitor_mode_NEW).</summary>
        bool yes_dyn_cntrl = false;

        /// <summary>
        /// A live-mode field was ticked: when the side being filled has no item with the field's
        /// ID yet, the item is made: a picture for a photo field (text is then the image path), a
        /// caption for a label field, a text item for a value. True when one was made, so that
        /// Change_Value selects it.
        /// </summary>
        public bool new_cntrol_add(string text, string id, Control entry_box, CheckBox tick)
        {
            if (!tick.Checked || Activepanel == null)
                return false;
            if (id.Contains("_Photo"))
            {
                if (Check_Image_Control_Is_Exist_On_Card(id, false, ""))
                    return false;
                if (id == "Fup_Photo")
                    createnew_T_pic_control(text);
                else
                    createnew_T_pic_control2_dyn_pic(text, id);
                return true;
            }
            if (Check_TEXT_Control_Is_Exist_On_Card(id))
                return false;
            if (id.Contains("_lbl_") || id.Contains("_label"))
                create_and_draw_label_of_text_as_label(id);
            else
                create_and_draw_textbox_on_panel(id);
            return true;
        }

        /// <summary>
        /// The front of the card was chosen: the live-mode entry boxes of the front are the ones shown.
        /// </summary>
        public void show_single_mode_front_panel()
        {
            panel_vstr_frnt.Visible = true;
            panel_vstr_back.Visible = false;
        }

        /// <summary>
        /// The back of the card was chosen: its live-mode entry boxes are shown (show) instead of the front's.
        /// </summary>
        public void show_single_mode_back_panel(object sender, bool show)
        {
            panel_vstr_back.Visible = show;
            panel_vstr_frnt.Visible = !show;
        }
        #endregion

        private partial class Fill_Grid_Progress
        {
            /// <summary>
            /// Empties the card data list for the rows about to be added and shows the message on
            /// the progress form, when one is up.
            /// </summary>
            public void Show_Progress()
            {
                form.dataGridView_Card_Data.Rows.Clear();
                if (form.alert != null)
                {
                    form.alert.label1.Text = msg;
                }
            }
        }

        private partial class Fill_Grid_Row_Step
        {
            /// <summary>
            /// Adds the row of card i + 1 to the card data list and moves the progress on by one.
            /// </summary>
            public void Add_Next_Row()
            {
                Form1 form = progress.form;
                form.Same_Row_Reselect = true;
                form.dataGridView_Card_Data.Rows.Add((object)(i + 1));
                form.Same_Row_Reselect = false;
                progress.t_counter++;
                progress.counter_str = progress.t_counter + " / " + progress.tot_files;
                if (form.alert != null && progress.t_counter <= form.alert.progressBar_alert.Maximum)
                {
                    form.alert.progressBar_alert.Value = progress.t_counter;
                }
            }
        }

        /// <summary>
        /// Runs work on the UI thread, whichever thread calls.
        /// </summary>
        public void ThreadSafe(MethodInvoker work)
        {
            if (InvokeRequired)
                Invoke(work);
            else
                work();
        }

        /// <summary>
        /// After a background image is picked: its layout can be chosen while the card has an
        /// image to lay out.
        /// </summary>
        public void Card_Image_Selected_Or_Not()
        {
            card_cb_lmglayout.Enabled = card_rb_image.Checked && File.Exists(card_txt_imgpath.Text.Trim());
        }

        /// <summary>
        /// Help > Help: the help box with the ways to begin a card and the link to the help topics.
        /// </summary>
        public void show_help_box()
        {
            using (HelpForm help = new HelpForm(this))
            {
                help.ShowDialog(this);
            }
        }
    }
}
