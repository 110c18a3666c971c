/*
 * Shows a scrollable popup of background thumbnails and applies the clicked one to whichever card
 * side is active on the main form. The constructor builds the designer panel, which holds one
 * fixed thumbnail, then appends a clone of every thumbnail in the main form's background list,
 * wiring all of them to the same click handler. A click on a cloned thumbnail sets an image fill
 * on the active side, tiled or stretched depending on its path. A click on the fixed thumbnail
 * copies the fill settings stored in TempSide_1 or TempSide_2 back onto that side. Either way, the
 * handler then refreshes the right-side properties and the main form's tab and flag state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Project_ID_Card_Part1
{
    public class UC_flowlayout_Popup : UserControl
    {
        /// <summary>
        /// Holds miniBG2 first, followed by the clones that Populate_MiniBG appends in list order.
        /// </summary>
        private CustomFlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// The only thumbnail that is not cloned; the click handler tells it apart by reference.
        /// </summary>
        private MiniBG miniBG2;

        public UC_flowlayout_Popup()
        {
            // Must run first, because Populate_MiniBG adds to flowLayoutPanel1, which is created
            // here.
            this.InitializeComponent();
            this.Populate_MiniBG();
        }

        private void UC_flowlayout_Popup_Load(object sender, EventArgs e)
        {
            // The colour is copied once at load, so later changes to the main form's colour are
            // not followed.
            this.BackColor = Form1.mainobj.BackColor;
        }
        void Populate_MiniBG()
        {
            try
            {
                // An exception stops the loop, but thumbnails already added stay in the panel.
                foreach (MiniBG element in Form1.mainobj.BG_Img_arraylist)
                {
                    MiniBG objnew = (MiniBG)CtrlCloneTst.ControlFactory.CloneCtrl(element);
                    // Forces each clone to show whatever the source's Visible state was.
                    objnew.Visible = true;


                    // Removing before adding leaves exactly one subscription on this instance;
                    // removal is a no-op if none exists.
                    objnew.Click -= new EventHandler(this.miniBG1_Click);
                    objnew.Click += new EventHandler(this.miniBG1_Click);

                    this.flowLayoutPanel1.Controls.Add(objnew);


                }
            }
            catch (Exception x)
            {
                // Only the exception message is logged; the popup stays usable with whatever was
                // added.
                Form1.mainobj.Message_Box_Log(x.Message);
            }

        }
        private void miniBG1_Click(object sender, EventArgs e)
        {
            try
            {
                // Handlers in this class are attached only to MiniBG instances, so the cast holds
                // for these clicks.
                MiniBG item = (MiniBG)sender;
                // Runs before any new value is written, and also for the miniBG2 branch.
                Form1.mainobj.Reset_Backgroundsetting();
                Image MY_Temp_Image = item.BackgroundImage;
                string temppath = item.MyImagePath;
                Form1.mainobj.card_txt_imgpath.Text = temppath;
                Right_Side_Properties.RHS_MyCard_Style = temppath;

                Form1.mainobj.card_rb_image.Checked = true;
                Form1.mainobj.card_cb_lmglayout.SelectedIndex = 1;

                #region "Dont Perform event if template is clicked"

                // Reference comparison: a clone is never the designer instance, even when it shows
                // the same image.
                if (item != this.miniBG2)
                {
                    #region " Set Background properties to Canvas "

                    if (Form1.mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        Form1.mainobj.canvas.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;

                        // For example, a path containing "\Mini_BG\" gets Tile and any other path
                        // gets Stretch; the match is case-sensitive.
                        if (temppath.Contains(@"\Mini_BG\"))
                        {
                            Form1.mainobj.canvas.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        }
                        else
                        {
                            Form1.mainobj.canvas.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        }

                        Form1.mainobj.canvas.MyCard_Image = MY_Temp_Image;
                        Form1.mainobj.canvas.STYLE_ADDRESS = temppath;
                        // Forces a repaint so the new fill shows at once.
                        Form1.mainobj.canvas.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(Form1.mainobj, Form1.mainobj.canvas);
                    }


                    // The two side checks are independent; if neither side matches, no canvas
                    // changes, but the steps after the region still run.
                    if (Form1.mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        Form1.mainobj.side2.MODE_FILLPATTERN = MODE_FILLPATTERN.IMAGE;
                        if (temppath.Contains(@"\Mini_BG\"))
                        {
                            Form1.mainobj.side2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Tile;
                        }
                        else
                        {
                            Form1.mainobj.side2.MyCard_Image_ImageLayout = Mycard_BG_Image_Style.Stretch;
                        }
                        Form1.mainobj.side2.MyCard_Image = MY_Temp_Image;
                        Form1.mainobj.side2.STYLE_ADDRESS = temppath;
                        Form1.mainobj.side2.Invalidate();

                        Right_Side_Properties.Show_RightSide_Properties(Form1.mainobj, Form1.mainobj.side2);
                    }

                    #endregion

                }
                #endregion
                #region "Preview selection"
                else if (item == this.miniBG2)
                {
                    // Copies all six saved fill properties, so colour and gradient fills come back
                    // as well as image fills.
                    if (Form1.mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_1)
                    {
                        Form1.mainobj.canvas.MODE_FILLPATTERN = Form1.mainobj.TempSide_1.MODE_FILLPATTERN;
                        Form1.mainobj.canvas.FILL_COLOR_1 = Form1.mainobj.TempSide_1.FILL_COLOR_1;
                        Form1.mainobj.canvas.FILL_COLOR_2 = Form1.mainobj.TempSide_1.FILL_COLOR_2;
                        Form1.mainobj.canvas.STYLE_ADDRESS = Form1.mainobj.TempSide_1.STYLE_ADDRESS;
                        Form1.mainobj.canvas.MyCard_Image = Form1.mainobj.TempSide_1.MyCard_Image;
                        Form1.mainobj.canvas.MyCard_Image_ImageLayout = Form1.mainobj.TempSide_1.MyCard_Image_ImageLayout;
                        Form1.mainobj.canvas.Invalidate();
                        Right_Side_Properties.Show_RightSide_Properties(Form1.mainobj, Form1.mainobj.canvas);
                    }

                    if (Form1.mainobj.MyCard_Active_Side == ACTIVE_SIDE.Side_2)
                    {
                        Form1.mainobj.side2.MODE_FILLPATTERN = Form1.mainobj.TempSide_2.MODE_FILLPATTERN;
                        Form1.mainobj.side2.FILL_COLOR_1 = Form1.mainobj.TempSide_2.FILL_COLOR_1;
                        Form1.mainobj.side2.FILL_COLOR_2 = Form1.mainobj.TempSide_2.FILL_COLOR_2;
                        Form1.mainobj.side2.STYLE_ADDRESS = Form1.mainobj.TempSide_2.STYLE_ADDRESS;
                        Form1.mainobj.side2.MyCard_Image = Form1.mainobj.TempSide_2.MyCard_Image;
                        Form1.mainobj.side2.MyCard_Image_ImageLayout = Form1.mainobj.TempSide_2.MyCard_Image_ImageLayout;
                        Form1.mainobj.side2.Invalidate();
                        Form1.mainobj.side2.Invalidate();
                        Right_Side_Properties.Show_RightSide_Properties(Form1.mainobj, Form1.mainobj.side2);
                    }
                }
                #endregion
                // Returns focus to the panel after the click.
                this.flowLayoutPanel1.Focus();
                this.flowLayoutPanel1.Select();
                // Sets a flag on the shared colour-wheel instance before the tab switch and the
                // flag change that follow.
                UC_colorwheel.UC_colorobj.Function_not_loaded_from_button_click = true;
                // Switches the right-hand properties tab control to its second page.
                Form1.mainobj.CardRHS_Properties_TabControl.SelectedIndex = 1;
                Form1.mainobj.Change_card_bg_flag();
            }
            catch (Exception x)
            {
                Form1.mainobj.Message_Box_Log(x.Message);
            }

        }
        #region " Dispose Events and UserDefine functions "
        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            // Base Dispose, called next, disposes child controls, including the panel and all
            // thumbnails.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// miniBG2 is added to the panel here, before Populate_MiniBG runs, which keeps it first;
        /// its Click is wired here rather than in the loop.
        /// </summary>
        void InitializeComponent()
        {
            this.flowLayoutPanel1 = new CustomFlowLayoutPanel();
            this.miniBG2 = new MiniBG();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miniBG2)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.miniBG2);
            this.flowLayoutPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(288, 172);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // miniBG2
            // 
            this.miniBG2._MYIMAGEBorder = false;
            this.miniBG2._MYIMAGEBorder_Colore = System.Drawing.Color.Blue;
            this.miniBG2._MYIMAGEBorder_Style = System.Drawing.Drawing2D.DashStyle.Solid;
            this.miniBG2._MYIMAGEBrder_Width = 4;
            this.miniBG2.BackgroundImage = global::Project_ID_Card_Part1.Properties.Resources.miniBG1_BackgroundImage;
            this.miniBG2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.miniBG2.Location = new System.Drawing.Point(10, 10);
            this.miniBG2.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.miniBG2.MyImagePath = "";
            this.miniBG2.Name = "miniBG2";
            this.miniBG2.Size = new System.Drawing.Size(45, 45);
            this.miniBG2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.miniBG2.TabIndex = 4;
            this.miniBG2.TabStop = false;
            this.miniBG2.Click += new System.EventHandler(this.miniBG1_Click);
            // 
            // UC_flowlayout_Popup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UC_flowlayout_Popup";
            this.Size = new System.Drawing.Size(288, 172);
            this.Load += new System.EventHandler(this.UC_flowlayout_Popup_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miniBG2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
