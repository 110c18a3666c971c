/*
 * Picks and applies ID card dimensions for the card designer. It fills a list box with size names
 * for a card category, then turns the selected entry into a SizeF: either parsed from the item
 * text or read from the custom size on Form1.mainobj. Vertical presets get width and height
 * swapped. When the card size changes, the old and new dimensions become percentage changes, which
 * move and resize the children of the chosen panel(s) and then rescale fonts. Shared state lives
 * on Form1.mainobj: the size name list, the custom dimensions, the Codabar value converter and the
 * log that every catch writes to.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Every member is static and the class holds no fields, so it is used only through its type
    /// name.
    /// </summary>
    class CardSize
    {
        //************** Populating listbox with card size acc to category ******************************
        public static void Populate_ListBox_Acc_to_CardType(ListBox MyList_Box, CARD_CATEGORY My_CardCategory)
        {
            // Clearing first means a repeat call replaces the entries rather than appending. A
            // category other than the two tested below leaves the box empty.
            MyList_Box.Items.Clear();
            if (My_CardCategory == CARD_CATEGORY.PVC_Card)
            {
                // PVC names come from the shared Card_Size_name array. GET_MyCard_Size expects
                // each of them to carry its dimensions in the form "(W x H UNIT)".
                MyList_Box.Items.AddRange(Form1.mainobj.Card_Size_name);
            }
            if (My_CardCategory == CARD_CATEGORY.Paper_Slip)
            {
                // Paper names carry no dimensions, so a selected Paper_Slip item gets the 30 x 30
                // default from GET_MyCard_Size.
                MyList_Box.Items.Add("A4");
                MyList_Box.Items.Add("A5");
                MyList_Box.Items.Add("A3");
                MyList_Box.Items.Add("B4(JIS)");
                MyList_Box.Items.Add("B5(JIS)");
                MyList_Box.Items.Add("Executive");
                MyList_Box.Items.Add("Legal");
                MyList_Box.Items.Add("Letter");
                MyList_Box.Items.Add("Statement");
            }           
        }

        //***********Getting card size from the given array *************************
        public static SizeF GET_MyCard_Size(PRESET Mycard_Preset, 
            CARD_CATEGORY My_CardCategory, int ListBox_SelectedIndex, string ListBox_SelectedItem_str)
        {
            // These defaults are returned when a list item is selected but the category is not
            // PVC_Card, such as any paper size.
            float IDCARD_WIDTH = 30;
            float IDCARD_HEIGHT = 30;
            if (ListBox_SelectedIndex == -1) // CUSTOM
            {
                // An index of -1 means nothing is selected, so the custom size is read from
                // Form1.mainobj whatever the category.
                IDCARD_WIDTH = (Form1.mainobj.Final_IDcard_Width) / 96f;
                IDCARD_HEIGHT = (Form1.mainobj.Final_IDcard_Height) / 96f;
            }
            // For ID_Card a listed size is parsed from the item text.
            else if (My_CardCategory == CARD_CATEGORY.PVC_Card)
            {
                //(3.43 x 1.37 INCHES)   or in MM
                //(88 x 35.4 MM)
                int stridx = ListBox_SelectedItem_str.IndexOf("(", 0);
                // Worked example with "CR80 (3.43 x 1.37 INCHES)": stridx is 5 and the trimmed
                // prefix is "CR80". An item with no "(" gives stridx -1, and Substring then throws
                // ArgumentOutOfRangeException, which nothing here catches.
                string NO_str = ListBox_SelectedItem_str.Substring(0, stridx);
                NO_str = NO_str.Trim();
                // After the prefix and both brackets are removed and the text is trimmed, the
                // example reads "3.43 x 1.37 INCHES".
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Remove(0, stridx);
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Replace("(", "");
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Replace(")", "");
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Trim();
                stridx = ListBox_SelectedItem_str.IndexOf(" x ", 0);
                string width_str = ListBox_SelectedItem_str.Substring(0, stridx);
                // Removing stridx + 2 characters drops " x" and leaves " 1.37 INCHES", which the
                // trim turns into "1.37 INCHES".
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Remove(0, stridx + 2);
                ListBox_SelectedItem_str = ListBox_SelectedItem_str.Trim();
                // The height ends at the first space, so a unit word must follow it; "1.37" alone
                // gives -1 and Substring throws.
                stridx = ListBox_SelectedItem_str.IndexOf(" ", 0);
                string height_str = ListBox_SelectedItem_str.Substring(0, stridx);                

                IDCARD_WIDTH = (float)Convert.ToDouble(width_str);
                IDCARD_HEIGHT = (float)Convert.ToDouble(height_str);
            }

            // A vertical preset swaps the axes, so 3.43 x 1.37 comes back as (1.37, 3.43); any
            // other preset returns the values as parsed.
            if (Mycard_Preset == PRESET.VERTICAL)
            {
                return new SizeF(IDCARD_HEIGHT, IDCARD_WIDTH);
            }
            else
            {
                return new SizeF(IDCARD_WIDTH, IDCARD_HEIGHT);
            }
        }

        public static void SET_Existing_Control_Location_And_Size_IF_Card_Size_Change(
            float Old_Width, float Old_Height, float New_Width, float New_Height, 
            Mypanel Side_1, Mypanel Side_2, bool Change_Font_Size
            , string side_str, bool its_preview = false)
        {
            float Old_IDCARD_WIDTH = Old_Width;
            float Old_IDCARD_HEIGHT = Old_Height;
            // A zero old dimension would make the percentage divisions below divide by zero, so
            // nothing is rescaled at all.
            if (Old_IDCARD_WIDTH == 0 || Old_IDCARD_HEIGHT == 0)
            {
                return;
            }
            float New_IDCARD_WIDTH = New_Width;
            float New_IDCARD_HEIGHT = New_Height;
            
            float Old_Area = Old_Width * Old_Height;
            float Ne_Area = New_Width * New_Height;
            float Change_Area_Percent = 0;
            if (Old_Area != Ne_Area)
            {
                // Example: going from 2 x 1 to 3 x 1 changes the area from 2 to 3, which gives
                // +50.
                Change_Area_Percent = (float)(((Ne_Area) - (Old_Area)) * 100) / (float)Old_Area;
            }
            // When both dimensions are unchanged, all rescaling is skipped, fonts included.
            if (New_IDCARD_HEIGHT != Old_IDCARD_HEIGHT || New_IDCARD_WIDTH != Old_IDCARD_WIDTH)
            {
                // Example: a width going from 2 to 3 gives (1 * 100) / 2 = 50, while going from 3
                // to 2 gives about -33.33.
                float percent_value_width = (float)((New_IDCARD_WIDTH - Old_IDCARD_WIDTH) * 100) 
                    / (float)Old_IDCARD_WIDTH;//To find percentage increase or decrease in X axis
                float percent_value_height = (float)((New_IDCARD_HEIGHT - Old_IDCARD_HEIGHT) * 100) 
                    / (float)Old_IDCARD_HEIGHT; ;//To find percentage increase or decrease in Y axis 

                // "BO" handles both panels, "F" only Side_1 and "B" only Side_2. Any other string
                // moves no controls, but the panel fonts below are still rescaled.
                if (side_str == "BO")
                {
                    Change_Control_Size_And_Location(Side_1,
                        percent_value_width, percent_value_height, Change_Font_Size, Change_Area_Percent, 
                        its_preview);
                    Change_Control_Size_And_Location(Side_2,
                        percent_value_width, percent_value_height, Change_Font_Size, Change_Area_Percent, 
                        its_preview);
                }
                else if (side_str == "F")
                {
                    Change_Control_Size_And_Location(Side_1,
                        percent_value_width, percent_value_height, Change_Font_Size, Change_Area_Percent, its_preview);
                }
                else if (side_str == "B")
                {
                    Change_Control_Size_And_Location(Side_2,
                        percent_value_width, percent_value_height, Change_Font_Size, Change_Area_Percent, 
                        its_preview);
                }

                // Panel fonts follow the width change alone, whatever Change_Font_Size and
                // side_str hold. The floor of 3 inside the helper keeps the Font constructor from
                // getting a size of zero or below.
                float Font_Size = 0;
                if (Side_1 != null)
                {
                    Font_Size = Side_1.Font.Size;
                    Font_Size = Get_Average_Font_Size_Acc_to_percent_width(Font_Size, percent_value_height, percent_value_width);
                    Side_1.Font = new Font(Side_1.Font.Name, Font_Size,Side_1.Font.Style);
                }

                if (Side_2 != null)
                {
                    Font_Size = Side_2.Font.Size;
                    Font_Size = Get_Average_Font_Size_Acc_to_percent_width(Font_Size, percent_value_height, percent_value_width);
                    Side_2.Font = new Font(Side_2.Font.Name, Font_Size,Side_2.Font.Style);
                }
            }
        }

        //To change existing controls size and location if the size of card was changed
        private static void Change_Control_Size_And_Location(Mypanel MySide, float percent_value_width,
            float percent_value_height, bool Change_Font_Size, float Change_Area_Percent, bool its_preview)
        {
            // A null panel is accepted, so callers can pass a side that does not exist.
            if (MySide == null)
            {
                return;
            }
            foreach(Control mycontrol in MySide.Controls)
            {
                // The test compares exact types, so only plain Label controls are skipped; a class
                // derived from Label is still processed.
                if(mycontrol.GetType() != typeof(Label))
                {
                    // Location scales from the panel origin: X = 100 at +50% becomes 150. The
                    // (int) cast truncates toward zero, so small offsets may not move; X = 7 at
                    // -10% adds (int)-0.7 = 0.
                    try
                    {
                        //Finding and increasing or decreasing control location acc_to_percentage
                        mycontrol.Location = new Point
                        (
                             mycontrol.Location.X + (int)(((float)(mycontrol.Location.X * percent_value_width)) / 100f),
                            mycontrol.Location.Y + (int)(((float)(mycontrol.Location.Y * percent_value_height)) / 100f)                            
                         );

                        // A barcode is sized here and excluded from the general size block at 203,
                        // which keeps the two from scaling it twice.
                        if (mycontrol.GetType() == typeof(BarCode_PicBox))
                        {
                            //Finding and increasing or decreasing control Size acc_to_percentage
                            mycontrol.Size = new Size
                                (
                                     mycontrol.Width + (int)(((float)(mycontrol.Width * percent_value_width)) / 100f),
                                     mycontrol.Height + (int)(((float)(mycontrol.Height * percent_value_height)) / 100f)
                                );

                            BarCode_PicBox temp_barcode = (BarCode_PicBox)mycontrol;
                            // The resampled image is kept when the control is 2D or "rb2", or when
                            // re-encoding fails below.
                            temp_barcode.GRAPHIC_BARCODE_IMAGE = RotateImage.Utilities.ResizeImage
                                (temp_barcode.GRAPHIC_BARCODE_IMAGE, mycontrol.Size.Width, mycontrol.Size.Height);
                            // Resampled bars blur and no longer scan, so a linear code is encoded
                            // again, as the batch export does, and drawn stretched to the new size;
                            // a value that does not encode keeps the resampled picture.
                            if (temp_barcode.RADIO_BUTTON != "rb2" && temp_barcode.BARCODENAME_2D != "QR_CODE" && temp_barcode.BARCODENAME_2D != "DATAMATRIX")
                            {
                                try
                                {
                                    // Encoder settings are copied from the control, so the new
                                    // image keeps its label, alignment and rotation. Enum.Parse on
                                    // FILP_TYPE ignores case; an unknown name throws into the
                                    // catch below.
                                    BarcodeLib.Barcode b = new BarcodeLib.Barcode();
                                    b.LabelFont = temp_barcode.Font;
                                    b.LabelPosition = temp_barcode.LABLE_POSITION;
                                    b.Alignment = temp_barcode.ALLINGMENT_POSITION;
                                    b.IncludeLabel = temp_barcode.INCLUDE_BARCODE_LABLE;
                                    b.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), temp_barcode.FILP_TYPE, true);
                                    // Tab characters are removed and the text is trimmed. A
                                    // Codabar value also passes through
                                    // Form1.mainobj.Codabar_new_value_is before it is encoded.
                                    string text = temp_barcode.BARCODE_VALUE.Replace("\u0009", "").Trim();
                                    if (temp_barcode.BARCODE_TYPE == BarcodeLib.TYPE.Codabar)
                                        text = Form1.mainobj.Codabar_new_value_is(text);
                                    Image img = b.Encode(temp_barcode.BARCODE_TYPE, text, temp_barcode.BARCODE_FORCOLOR, temp_barcode.BARCODE_BACKCOLOR,
                                        (int)temp_barcode.BARCODE_WIDTH, (int)temp_barcode.BARCODE_HEIGHT);
                                    // With TRANSPARENT_BACKGROUND set, the back colour is made
                                    // transparent, with the label position passed along.
                                    temp_barcode.GRAPHIC_BARCODE_IMAGE = temp_barcode.TRANSPARENT_BACKGROUND ?
                                        Image_Processor.BARCODE_MAKE_TRASPARENT(img, temp_barcode.BARCODE_BACKCOLOR, b.LabelPosition) : img;
                                }
                                catch (Exception ex)
                                {
                                    // This inner catch logs the failure and leaves the resampled
                                    // image. The outer catch is not reached, so the control keeps
                                    // its new size and location.
                                    Form1.mainobj.Message_Box_Log(ex.Message);
                                }
                            }
                        }

                        // An OrientedTextLabel with neither AUTOSIZE nor AUTOWRAP keeps its size
                        // but still moves. Every other control scales like its location: 80 x 40
                        // at +25% width and -50% height becomes 100 x 20.
                        if (mycontrol.GetType() != typeof(BarCode_PicBox))
                        {
                            //Finding and increasing or decreasing control Size acc_to_percentage
                            if (mycontrol.GetType() != typeof(OrientedTextLabel) || ((OrientedTextLabel)mycontrol).AUTOSIZE ||
                                ((OrientedTextLabel)mycontrol).AUTOWRAP)
                            {
                                // Both branches apply the same formula, so T_PicBox scales exactly
                                // like the other controls.
                                if (mycontrol.GetType() == typeof(T_PicBox))
                                {
                                    Size Temp_Size = new Size
                                        (
                                             mycontrol.Width + (int)(((float)(mycontrol.Width * percent_value_width)) / 100f),
                                             mycontrol.Height + (int)(((float)(mycontrol.Height * percent_value_height)) / 100f)
                                        );
                                    mycontrol.Size = Temp_Size;
                                }
                                else
                                {
                                    mycontrol.Size = new Size
                                        (
                                             mycontrol.Width + (int)(((float)(mycontrol.Width * percent_value_width)) / 100f),
                                             mycontrol.Height + (int)(((float)(mycontrol.Height * percent_value_height)) / 100f)
                                        );      
                                }
                            }

                            if (mycontrol.GetType() == typeof(OrientedTextLabel))
                            {
                                // The label font scales only when the caller asks for it, and then
                                // by the width change alone, with the same floor of 3.
                                if (Change_Font_Size)
                                {                                    
                                    OrientedTextLabel temp_lbl = (OrientedTextLabel)mycontrol;
                                    float Font_Size = temp_lbl.TEXT_FONT.Size;

                                    Font_Size = Get_Average_Font_Size_Acc_to_percent_width(Font_Size, percent_value_height, percent_value_width);
                                    temp_lbl.TEXT_FONT = new Font(temp_lbl.TEXT_FONT.Name
                                        , Font_Size, temp_lbl.TEXT_FONT.Style);                                    
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the error is logged and any partial change is replaced by
                        // a 10 x 10 box at (10, 10).
                        Form1.mainobj.Message_Box_Log(ex.Message);
                        mycontrol.Location = new Point(10, 10);
                        mycontrol.Size = new Size(10, 10);
                    }
                }                
            }
        }

        /// <summary>
        /// Scales by the mean of both axis changes. Example: 10pt with +20% height and +40% width
        /// averages 30%, giving 13pt; the result never drops below 3.
        /// </summary>
        public static float Get_Average_Font_Size(float Orignal_FontSize, float percent_value_height,
            float percent_value_width)
        {
            try
            {
                //We will take average of percent value_height and_ percent_value_width then take percent of font accordingly
                float Avg_Percentage = (percent_value_height + percent_value_width)                    / 2;
                Orignal_FontSize += (float)(Orignal_FontSize * Avg_Percentage) / 100;
                Orignal_FontSize = Math.Max(3, Orignal_FontSize);
                return Orignal_FontSize;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return Orignal_FontSize;
            }
        }

        /// <summary>
        /// Scales by the area change. Example: 10pt at +50% gives 15pt, while -90% gives 1, which
        /// is raised to the floor of 2, lower than the floor of the other two helpers.
        /// </summary>
        public static float Get_Average_Font_Size_Acc_To_Area(float Orignal_FontSize, float Change_Area_Percent)
        {
            try
            {
               //We will get area and then based upon this chage in area we will increase or decrease font.
                Orignal_FontSize += (Orignal_FontSize * Change_Area_Percent) / 100;
                Orignal_FontSize = Math.Max(2, Orignal_FontSize);
                return Orignal_FontSize;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return Orignal_FontSize;
            }
        }

        /// <summary>
        /// The height percentage is accepted but ignored. Example: 10pt at -80% width gives 2,
        /// which is raised to 3. This is the helper the resize path calls for panel and label
        /// fonts.
        /// </summary>
        public static float Get_Average_Font_Size_Acc_to_percent_width(float Orignal_FontSize, float percent_value_height,
                                        float percent_value_width)
        {
            try
            {
                //WE WILL CONSIDER CHANGE IN X AXIS OR WIDTH ONLY WILL INCREASE OR DECREASE FONT
                Orignal_FontSize += (float)(Orignal_FontSize * percent_value_width) / 100;
                Orignal_FontSize = Math.Max(3, Orignal_FontSize);
                return Orignal_FontSize;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return Orignal_FontSize;
            }
        }
    }
}
