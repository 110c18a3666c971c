using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Writes a design log (.bzm): the card's settings and both sides with all their items, as one
    /// BinaryFormatter graph of Design_Log. OpenLog.File_Extractor reads it back.
    /// </summary>
    static class Save_Design_Log
    {
        /// <summary>
        /// Side_1 and Side_2 are the normalized (100%) panels. A template export
        /// (F1.export_template) keeps no spreadsheet: bindings are cleared and no batch table or
        /// path is written, as in Class1. The flag is lowered once the file is written or fails.
        /// </summary>
        public static void SAVE_Design_Log_Function(string file_name, Mypanel Side_1, Mypanel Side_2, Form1 F1)
        {
            try
            {
                Design_Log log = new Design_Log();
                log.MyCard_Name = F1.MyCard_Name;
                log.MyCard_Width = F1.Final_IDcard_Width;
                log.MyCard_Height = F1.Final_IDcard_Height;
                log.MyCard_Preset = F1.MyCard_Preset;
                log.MyCard_Category = F1.MyCard_Category;
                log.MyCard_Category_SubType = F1.MyCard_Category_SubType;
                log.MyCard_LabelSahpe = F1.MyCard_LabelSahpe;
                log.MyCard_crnr_radius = F1.MyCard_crnr_radius;
                log.MyCard_Require_no_of_Sides = F1.Required_no_of_sides;
                log.Id_Card_Mode = F1.MyCard_StartPage_Option;
                if (!F1.export_template)
                {
                    log.MyCard_ExcelBatch_Processing_Path = ExcelBatching.MyExcelFile_Path;
                    log.MyCard_ExcelBatch_Processing_Table = ExcelBatching.MyExcel_Table;
                    log.MY_Cus_Img_Series_Table = ExcelBatching.Image_Data_Cus;
                }
                log.Side_1 = Design_Log_Item.From_Control(Side_1, F1.export_template);
                if (Side_2 != null)
                {
                    log.Side_2 = Design_Log_Item.From_Control(Side_2, F1.export_template);
                }

                using (FileStream fs = new FileStream(file_name, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(fs, log);
                }
            }
            catch (Exception ex)
            {
                // The failure is shown and goes on to the caller, which then neither reports
                // success nor takes the new name.
                Form1.mainobj.Message_Box_Show(ex.Message);
                throw;
            }
            finally
            {
                F1.export_template = false;
            }
        }
    }

    /// <summary>
    /// Everything a .bzm holds: the card's settings, its bound data and its two sides.
    /// </summary>
    [Serializable]
    class Design_Log
    {
        public string MyCard_Name;
        public float MyCard_Width;
        public float MyCard_Height;
        public PRESET MyCard_Preset;
        public CARD_CATEGORY MyCard_Category;
        public string MyCard_Category_SubType;
        public Lable_Shape MyCard_LabelSahpe;
        public int MyCard_crnr_radius;
        public int MyCard_Require_no_of_Sides;
        public StartPage_Option Id_Card_Mode;
        public string MyCard_ExcelBatch_Processing_Path;
        public DataTable MyCard_ExcelBatch_Processing_Table;
        public DataTable MY_Cus_Img_Series_Table;
        public Design_Log_Item Side_1;
        public Design_Log_Item Side_2;
    }

    /// <summary>
    /// One side or one item: its control type and the value of each public setting. The settings
    /// are the public fields and read/write properties the card's own control classes declare
    /// (what Class1 carries per item) plus the Control ones in Base_Settings; values that cannot
    /// be serialized are left out. Items are the side's child controls in z-order; plain Labels
    /// are skipped as everywhere else in the card code.
    /// </summary>
    [Serializable]
    class Design_Log_Item
    {
        public string Type_Name;
        public List<KeyValuePair<string, object>> Settings = new List<KeyValuePair<string, object>>();
        public List<Design_Log_Item> Items = new List<Design_Log_Item>();

        // Location and Size come last so they are set after anything that resizes the control.
        static readonly string[] Base_Settings = { "Name", "Text", "BackColor", "ForeColor", "Font", "TabIndex",
            "BackgroundImage", "BackgroundImageLayout", "Image", "SizeMode", "Location", "Size" };

        /// <summary>
        /// The settings of a control type in the order they are written and set again: fields
        /// first, so property setters have the last word.
        /// </summary>
        public static List<MemberInfo> Setting_Members(Type t)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            PropertyInfo[] props = t.GetProperties(flags)
                .Where(p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0).ToArray();
            List<MemberInfo> list = new List<MemberInfo>();
            list.AddRange(t.GetFields(flags).Where(f => !f.IsInitOnly && Own(f)));
            list.AddRange(props.Where(Own));
            foreach (string name in Base_Settings)
            {
                list.AddRange(props.Where(p => p.Name == name).Take(1));
            }
            // A member declared again with "new" stands once, the first one found.
            return list.GroupBy(m => m.Name).Select(g => g.First()).ToList();
        }

        static bool Own(MemberInfo m)
        {
            return !(m.DeclaringType.Namespace ?? "").StartsWith("System");
        }

        public static void Set(MemberInfo m, object target, object value)
        {
            if (m is PropertyInfo) { ((PropertyInfo)m).SetValue(target, value, null); }
            else { ((FieldInfo)m).SetValue(target, value); }
        }

        public static Design_Log_Item From_Control(Control c, bool no_binding)
        {
            Design_Log_Item item = new Design_Log_Item();
            item.Type_Name = c.GetType().AssemblyQualifiedName;
            foreach (MemberInfo p in Setting_Members(c.GetType()))
            {
                object v = p is PropertyInfo ? ((PropertyInfo)p).GetValue(c, null) : ((FieldInfo)p).GetValue(c);
                if (no_binding && (p.Name == "ExcelBinding" || p.Name == "DataSet" || p.Name == "BARCODE_DATASET"))
                {
                    v = false;
                }
                if (no_binding && (p.Name == "ExcelBinding_ColumnIndex" || p.Name == "ExcelBinding_RowIndex"))
                {
                    v = -1;
                }
                if (Storable(v))
                {
                    item.Settings.Add(new KeyValuePair<string, object>(p.Name, v));
                }
            }
            foreach (Control child in c.Controls)
            {
                if (child.GetType() != typeof(Label))
                {
                    item.Items.Add(From_Control(child, no_binding));
                }
            }
            return item;
        }

        static bool Storable(object v)
        {
            if (v == null) { return false; }
            Type t = v.GetType();
            if (t.IsArray) { t = t.GetElementType(); }
            return t.IsSerializable && t.GetGenericArguments().All(a => a.IsSerializable);
        }
    }
}
