using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Reads a design log (.bzm) written by Save_Design_Log back into two sides (Side_1, Side_2)
    /// and the card's settings, and renders their thumbnails (Get_Bitmap). The panels and bitmaps
    /// are handed over to the caller; a new extraction only replaces the references.
    /// </summary>
    static class OpenLog
    {
        public static Mypanel Side_1;
        public static Mypanel Side_2;
        public static Bitmap Side_1_Bitmap;
        public static Bitmap Side_2_Bitmap;

        public static string MyCard_Name;
        public static float MyCard_Width;
        public static float MyCard_Height;
        public static PRESET MyCard_Preset;
        public static CARD_CATEGORY MyCard_Category;
        public static string MyCard_Category_SubType;
        public static Lable_Shape MyCard_LabelSahpe;
        public static int MyCard_crnr_radius;
        public static int MyCard_Require_no_of_Sides;
        public static StartPage_Option Id_Card_Mode;
        public static string MyCard_ExcelBatch_Processing_Path;
        public static DataTable MyCard_ExcelBatch_Processing_Table;
        public static DataTable MY_Cus_Img_Series_Table;

        /// <summary>
        /// Loads File_Name. Show_Message shows a failure to the user, otherwise it is only logged.
        /// Load_Sample is true for a template or sample and false for a saved design; both are
        /// read alike, the callers decide what to take over. A file without a back side still
        /// gives an empty Side_2. Returns false if the file cannot be read.
        /// </summary>
        public static bool File_Extractor(string File_Name, bool Show_Message, bool Load_Sample)
        {
            try
            {
                Design_Log log;
                using (FileStream fs = new FileStream(File_Name, FileMode.Open, FileAccess.Read))
                {
                    log = (Design_Log)new BinaryFormatter().Deserialize(fs);
                }
                Side_1_Bitmap = null;
                Side_2_Bitmap = null;

                MyCard_Name = log.MyCard_Name;
                MyCard_Width = log.MyCard_Width;
                MyCard_Height = log.MyCard_Height;
                MyCard_Preset = log.MyCard_Preset;
                MyCard_Category = log.MyCard_Category;
                MyCard_Category_SubType = log.MyCard_Category_SubType;
                MyCard_LabelSahpe = log.MyCard_LabelSahpe;
                MyCard_crnr_radius = log.MyCard_crnr_radius;
                MyCard_Require_no_of_Sides = log.MyCard_Require_no_of_Sides;
                Id_Card_Mode = log.Id_Card_Mode;
                MyCard_ExcelBatch_Processing_Path = log.MyCard_ExcelBatch_Processing_Path;
                MyCard_ExcelBatch_Processing_Table = log.MyCard_ExcelBatch_Processing_Table;
                MY_Cus_Img_Series_Table = log.MY_Cus_Img_Series_Table;

                Side_1 = (Mypanel)Make_Control(log.Side_1);
                if (log.Side_2 != null)
                {
                    Side_2 = (Mypanel)Make_Control(log.Side_2);
                }
                else
                {
                    Side_2 = new Mypanel();
                    Side_2.Name = "side2";
                }
                return true;
            }
            catch (Exception ex)
            {
                if (Show_Message)
                {
                    Form1.mainobj.Message_Box_Show(ex.Message);
                }
                else
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Builds the control an item describes, sets its settings in the order they were written
        /// and adds its items.
        /// </summary>
        static Control Make_Control(Design_Log_Item item)
        {
            Type t = Type.GetType(item.Type_Name, true);
            Control c = (Control)Activator.CreateInstance(t);
            List<MemberInfo> members = Design_Log_Item.Setting_Members(t);
            foreach (KeyValuePair<string, object> s in item.Settings)
            {
                MemberInfo m = members.FirstOrDefault(x => x.Name == s.Key);
                if (m != null)
                {
                    Design_Log_Item.Set(m, c, s.Value);
                }
            }
            foreach (Design_Log_Item child in item.Items)
            {
                c.Controls.Add(Make_Control(child));
            }
            return c;
        }

        /// <summary>
        /// Renders Side_1, and Side_2 too when Both_Sides is set and the card has two sides, at
        /// 96 dpi into Side_1_Bitmap and Side_2_Bitmap. Returns false when nothing was rendered.
        /// </summary>
        public static bool Get_Bitmap(bool Both_Sides)
        {
            try
            {
                Side_1_Bitmap = My_Get_and_Set.GET_IMAGE(Form1.mainobj, Side_1, Side_2, "F", ImageFormat.Png, TextRenderingHint.AntiAliasGridFit, 96, false);
                if (Both_Sides && MyCard_Require_no_of_Sides == 2)
                {
                    Side_2_Bitmap = My_Get_and_Set.GET_IMAGE(Form1.mainobj, Side_1, Side_2, "B", ImageFormat.Png, TextRenderingHint.AntiAliasGridFit, 96, false);
                }
                return Side_1_Bitmap != null;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return false;
            }
        }
    }
}
