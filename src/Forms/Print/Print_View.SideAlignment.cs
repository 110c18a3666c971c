/*
 * Handles the nine-position alignment grid and the automatic-placement checkbox on the print
 * preview form. Each grid button stores its position as a number from 1 to 9 in the shared
 * label_alignment field, turns on the two offset controls pv_nv_vertical and pv_nm_horizontal,
 * redraws the preview through Update_Preview_View and then repaints the grid.
 * Set_Reset_Alignment_Image reads label_alignment, so the field must be written before it runs,
 * and the nine handlers do that as their first step. Check_Auto_CheckedChanged enables or disables
 * the offset controls and GroupBox_1A as a group and also redraws the preview.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Project_ID_Card_Part1.Forms.Print
{
    public partial class Print_View : Form
    {

        /// <summary>
        /// Sides a print job can cover, with explicit values so Front, Back and Both keep the
        /// numbers 0, 1 and 2 even if the members are reordered.
        /// </summary>
        public enum PRINT_SIDE
        {
            Front = 0,
            Back = 1,
            Both = 2
        }
        /// <summary>
        /// Repaints all nine grid buttons from label_alignment, counted row by row: value = row * 3
        /// + column + 1 with row and column starting at 0 at top-left, so bottom-center (row 2,
        /// column 1) gives 2 * 3 + 1 + 1 = 8. Every branch assigns all nine images, giving the
        /// chosen button its selected resource and the other eight their plain resource, so the
        /// previous selection is cleared without being tracked. A value outside 1 to 9 matches no
        /// branch and leaves every image as it was.
        /// </summary>
        public void Set_Reset_Alignment_Image()
        {
            // Position 1, top-left; the branches that follow go across each row before moving
            // down, ending at 9 for bottom-right.
            if (label_alignment == 1)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left___sel;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image  = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image  = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image  = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image  = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 2)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center___sel;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 3)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right___sel;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 4)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left___sel;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 5)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center_sel;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 6)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right___sel;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 7)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left___sel;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 8)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center___sel;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right;
            }
            else if (label_alignment == 9)
            {
                this.btn_Top_Left.Image = Project_ID_Card_Part1.Properties.Resources.top_left;
                this.btn_top_center.Image = Project_ID_Card_Part1.Properties.Resources.top_center;
                this.btn_top_right.Image = Project_ID_Card_Part1.Properties.Resources.top_right;
                this.btn_middle_left.Image = Project_ID_Card_Part1.Properties.Resources.middle_left;
                this.btn_middle_center.Image = Project_ID_Card_Part1.Properties.Resources.middle_center;
                this.btn_middle_right.Image = Project_ID_Card_Part1.Properties.Resources.middle_right;
                this.btn_bottom_left.Image = Project_ID_Card_Part1.Properties.Resources.bootom_left;
                this.btn_bootom_center.Image = Project_ID_Card_Part1.Properties.Resources.bootom_center;
                this.btn_bootom_right.Image = Project_ID_Card_Part1.Properties.Resources.boottom_right___sel;
            }
            
        }

        /// <summary>
        /// Selects position 1, top-left. The field is set outside the try block, so the new
        /// position is kept even if the refresh below throws. Inside the try, a throw from
        /// Update_Preview_View skips Set_Reset_Alignment_Image, and the empty catch discards the
        /// exception, so the grid can still show the previous selection while label_alignment
        /// already holds the new one.
        /// </summary>
        private void btn_Top_Left_Click(object sender, EventArgs e)
        {
            label_alignment = 1;
            try
            {
                // Turns the offset controls back on for every grid click, including after
                // Check_Auto_CheckedChanged disabled them; Check_Auto itself is not changed here,
                // so its checked state and these controls can disagree afterwards.
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                // The preview is redrawn before the grid images change; this order only shows up
                // when the preview call throws, as described above.
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 2, top-center; the remaining steps are the same as in
        /// btn_Top_Left_Click, so any change to the shared steps has to be repeated in all nine
        /// handlers.
        /// </summary>
        private void btn_top_center_Click(object sender, EventArgs e)
        {
            label_alignment = 2;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 3, top-right, then runs the same enable, preview and image steps as the
        /// other grid handlers.
        /// </summary>
        private void btn_top_right_Click(object sender, EventArgs e)
        {
            label_alignment = 3;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 4, middle-left, the first cell of the second row (1 * 3 + 0 + 1 = 4).
        /// </summary>
        private void btn_middle_left_Click(object sender, EventArgs e)
        {
            label_alignment = 4;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 5, middle-center (1 * 3 + 1 + 1 = 5), then runs the shared enable,
        /// preview and image steps.
        /// </summary>
        private void btn_middle_center_Click(object sender, EventArgs e)
        {
            label_alignment = 5;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 6, middle-right, the last cell of the second row.
        /// </summary>
        private void btn_middle_right_Click(object sender, EventArgs e)
        {
            label_alignment = 6;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 7, bottom-left, the first cell of the third row (2 * 3 + 0 + 1 = 7).
        /// </summary>
        private void btn_bottom_left_Click(object sender, EventArgs e)
        {
            label_alignment = 7;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 8, bottom-center, matching the branch of Set_Reset_Alignment_Image that
        /// gives btn_bootom_center its selected image.
        /// </summary>
        private void btn_bootom_center_Click(object sender, EventArgs e)
        {
            label_alignment = 8;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects position 9, bottom-right, the highest value Set_Reset_Alignment_Image handles.
        /// </summary>
        private void btn_bootom_right_Click(object sender, EventArgs e)
        {
            label_alignment = 9;
            try
            {
                this.pv_nv_vertical.Enabled = true;
                this.pv_nm_horizontal.Enabled = true;
                Update_Preview_View();
                Set_Reset_Alignment_Image();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Runs whenever Check_Auto changes state, whether the user clicks it or code sets Checked.
        /// When it is checked, both offset controls and GroupBox_1A are disabled together; when it
        /// is cleared, all three are enabled. The preview is redrawn in both cases. Unlike the grid
        /// handlers, this method does not change label_alignment or the grid images, and any
        /// exception from these steps is discarded by the empty catch.
        /// </summary>
        private void Check_Auto_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Check_Auto.Checked == true)
                {
                    this.pv_nv_vertical.Enabled = false;
                    this.pv_nm_horizontal.Enabled = false;
                    this.GroupBox_1A.Enabled = false;
                }
                else
                {
                    this.pv_nv_vertical.Enabled = true;
                    this.pv_nm_horizontal.Enabled = true;
                    this.GroupBox_1A.Enabled = true;
                }
                // Called after the enable states are set, so it runs once for either branch.
                Update_Preview_View();               
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the group box's Enter event with an empty body, so focus moving into the box has
        /// no effect here.
        /// </summary>
        private void groupBox_side_alignment_Enter(object sender, EventArgs e)
        {

        }
    }
}
