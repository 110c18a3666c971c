/*
 * Holds one application-wide set of profile fields (ten text labels and one picture box) in static
 * storage, along with a side setting for each field and two class-level flags.
 * Reset_FillUserProfile_Values returns the fields to their blank state. The Get_ methods build new
 * label or picture-box objects from the current shared values for callers to use. Because
 * everything is static, every part of the program reads and changes the same fields, and nothing
 * here locks them. Exceptions during the reset are only passed as messages to the main form's log.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Every member is static, so the class acts as a single shared store and instances of it carry
    /// no state of their own.
    /// </summary>
    class MyFillUserProfileClass
    {
        /// <summary>
        /// Class-level switch that is only stored here; nothing in this class reads it, so its
        /// meaning comes from callers.
        /// </summary>
        static Boolean _FillUserProfileEnable = false;
        public static Boolean FillUserProfileEnable
        {
            set { _FillUserProfileEnable = value; }
            get { return _FillUserProfileEnable; }
        }
        /// <summary>
        /// Class-wide flag, separate from the per-field ExcelBinding values; the reset clears the
        /// per-field values but leaves this one as it is.
        /// </summary>
        static Boolean _ExcelBinding = false;
        public static Boolean ExcelBinding
        {
            set { _ExcelBinding = value; }
            get { return _ExcelBinding; }
        }
        /// <summary>
        /// Returns all eleven shared fields to empty in a fixed order: control IDs, text, data-set
        /// flags and names, spreadsheet binding and column, the name label's font, then the photo.
        /// An exception stops the run where it occurs, so the later steps are skipped and only its
        /// message is logged. The FUPAS_ side settings and the two class flags are left unchanged.
        /// </summary>
        public static void Reset_FillUserProfile_Values()
        {
            try
            {
                // IDs are written again so they match the literals the Get_ methods use, even if a
                // field object was swapped out through its setter.
                MyFillUserProfileClass.FupName.MyControl_IDname = "Fup_Name";
                MyFillUserProfileClass.FupTitle.MyControl_IDname = "Fup_Title";
                MyFillUserProfileClass.FupCompanyName.MyControl_IDname = "Fup_Company";
                MyFillUserProfileClass.FupCompanySlogan.MyControl_IDname = "Fup_CompanySlogan";
                MyFillUserProfileClass.FupAddress.MyControl_IDname = "Fup_Address";
                MyFillUserProfileClass.FupPhoneNo.MyControl_IDname = "Fup_PhoneNO";
                MyFillUserProfileClass.FupFaxNo.MyControl_IDname = "Fup_FaxNo";
                MyFillUserProfileClass.FupEmailID.MyControl_IDname = "Fup_EmailID";
                MyFillUserProfileClass.FupWebsite.MyControl_IDname = "Fup_Website";
                MyFillUserProfileClass.FupUniqueNo.MyControl_IDname = "Fup_UniqueNo";
                MyFillUserProfileClass.FupPhoto.MyControl_IDname = "Fup_Photo";

                // Only the ten text labels have text to clear; the photo is reset separately at
                // the end.
                MyFillUserProfileClass.FupName.Text = string.Empty;
                MyFillUserProfileClass.FupTitle.Text = string.Empty;
                MyFillUserProfileClass.FupCompanyName.Text = string.Empty;
                MyFillUserProfileClass.FupCompanySlogan.Text = string.Empty;
                MyFillUserProfileClass.FupAddress.Text = string.Empty;
                MyFillUserProfileClass.FupPhoneNo.Text = string.Empty;
                MyFillUserProfileClass.FupFaxNo.Text = string.Empty;
                MyFillUserProfileClass.FupEmailID.Text = string.Empty;
                MyFillUserProfileClass.FupWebsite.Text = string.Empty;
                MyFillUserProfileClass.FupUniqueNo.Text = string.Empty;

                MyFillUserProfileClass.FupName.DataSet = false;
                MyFillUserProfileClass.FupTitle.DataSet = false;
                MyFillUserProfileClass.FupCompanyName.DataSet = false;
                MyFillUserProfileClass.FupCompanySlogan.DataSet = false;
                MyFillUserProfileClass.FupAddress.DataSet = false;
                MyFillUserProfileClass.FupPhoneNo.DataSet = false;
                MyFillUserProfileClass.FupFaxNo.DataSet = false;
                MyFillUserProfileClass.FupEmailID.DataSet = false;
                MyFillUserProfileClass.FupWebsite.DataSet = false;
                MyFillUserProfileClass.FupUniqueNo.DataSet = false;

                MyFillUserProfileClass.FupName.Datasetname = string.Empty;
                MyFillUserProfileClass.FupTitle.Datasetname = string.Empty;
                MyFillUserProfileClass.FupCompanyName.Datasetname = string.Empty;
                MyFillUserProfileClass.FupCompanySlogan.Datasetname = string.Empty;
                MyFillUserProfileClass.FupAddress.Datasetname = string.Empty;
                MyFillUserProfileClass.FupPhoneNo.Datasetname = string.Empty;
                MyFillUserProfileClass.FupFaxNo.Datasetname = string.Empty;
                MyFillUserProfileClass.FupEmailID.Datasetname = string.Empty;
                MyFillUserProfileClass.FupWebsite.Datasetname = string.Empty;
                MyFillUserProfileClass.FupUniqueNo.Datasetname = string.Empty;

                MyFillUserProfileClass.FupName.ExcelBinding = false;
                MyFillUserProfileClass.FupTitle.ExcelBinding = false;
                MyFillUserProfileClass.FupCompanyName.ExcelBinding = false;
                MyFillUserProfileClass.FupCompanySlogan.ExcelBinding = false;
                MyFillUserProfileClass.FupAddress.ExcelBinding = false;
                MyFillUserProfileClass.FupPhoneNo.ExcelBinding = false;
                MyFillUserProfileClass.FupFaxNo.ExcelBinding = false;
                MyFillUserProfileClass.FupEmailID.ExcelBinding = false;
                MyFillUserProfileClass.FupWebsite.ExcelBinding = false;
                MyFillUserProfileClass.FupUniqueNo.ExcelBinding = false;


                // Column 0 is the value a cleared binding carries, so callers see ExcelBinding
                // false together with index 0.
                MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex = 0;
                MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex = 0;

                // Only the name label's font is rebuilt: it keeps its face name and gets 9 points,
                // so a 14-point font of some face becomes 9-point of the same face. Every Get_
                // text method copies FupName's font, so this line sets the size for all exported
                // labels. It reads the current TEXT_FONT, so if that font were null this would
                // throw and the photo reset below would be skipped.
                MyFillUserProfileClass.FupName.TEXT_FONT = new System.Drawing.Font(MyFillUserProfileClass.FupName.TEXT_FONT.Name, 9f);

                // The photo is pointed at the main form's blank default image path, shown with the
                // built-in no resource image, and then unbound from any data set or spreadsheet
                // column.
                MyFillUserProfileClass.FupPhoto.Image_Location = Form1.mainobj.blank_def_img_path;
                MyFillUserProfileClass.FupPhoto.GRAPHIC_IMAGE_TEST = Project_ID_Card_Part1.Properties.Resources.no;
                MyFillUserProfileClass.FupPhoto.DataSet = false;
                MyFillUserProfileClass.FupPhoto.Dataset_Address = string.Empty;
                MyFillUserProfileClass.FupPhoto.ExcelBinding = false;
                MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex = 0;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
        /// <summary>
        /// Shared label for the name field, created once when the class is first used. The setter
        /// replaces the object itself, so code still holding the old object no longer sees changes
        /// made through this property.
        /// </summary>
        static OrientedTextLabel _FupName = new OrientedTextLabel();
        public static OrientedTextLabel FupName
        {
            set { _FupName = value; }
            get { return _FupName; }
        }
        /// <summary>
        /// Each text field below follows the FupName pattern: one static label created at class
        /// load and replaceable through its setter.
        /// </summary>
        static OrientedTextLabel _FupTitle = new OrientedTextLabel();
        public static OrientedTextLabel FupTitle
        {
            set { _FupTitle = value; }
            get { return _FupTitle; }
        }
        static OrientedTextLabel _FupCompanyName = new OrientedTextLabel();
        public static OrientedTextLabel FupCompanyName
        {
            set { _FupCompanyName = value; }
            get { return _FupCompanyName; }
        }
        static OrientedTextLabel _FupCompanySlogan = new OrientedTextLabel();
        public static OrientedTextLabel FupCompanySlogan
        {
            set { _FupCompanySlogan = value; }
            get { return _FupCompanySlogan; }
        }
        static OrientedTextLabel _FupAddress = new OrientedTextLabel();
        public static OrientedTextLabel FupAddress
        {
            set { _FupAddress = value; }
            get { return _FupAddress; }
        }
        static OrientedTextLabel _FupPhoneNo = new OrientedTextLabel();
        public static OrientedTextLabel FupPhoneNo
        {
            set { _FupPhoneNo = value; }
            get { return _FupPhoneNo; }
        }
        static OrientedTextLabel _FupFaxNo = new OrientedTextLabel();
        public static OrientedTextLabel FupFaxNo
        {
            set { _FupFaxNo = value; }
            get { return _FupFaxNo; }
        }
        static OrientedTextLabel _FupEmailID = new OrientedTextLabel();
        public static OrientedTextLabel FupEmailID
        {
            set { _FupEmailID = value; }
            get { return _FupEmailID; }
        }
        static OrientedTextLabel _FupWebsite = new OrientedTextLabel();
        public static OrientedTextLabel FupWebsite
        {
            set { _FupWebsite = value; }
            get { return _FupWebsite; }
        }
        static OrientedTextLabel _FupUniqueNo = new OrientedTextLabel();
        public static OrientedTextLabel FupUniqueNo
        {
            set { _FupUniqueNo = value; }
            get { return _FupUniqueNo; }
        }
        /// <summary>
        /// Shared picture box for the photo; its Image_Location decides whether Get_FupPhoto
        /// returns a box or null.
        /// </summary>
        static T_PicBox _FupPhoto = new T_PicBox();
        public static T_PicBox FupPhoto
        {
            set { _FupPhoto = value; }
            get { return _FupPhoto; }
        }

        /// <summary>
        /// One side setting for each of the eleven fields, each starting as Front_Back. The reset
        /// does not change them, so a choice lasts until it is set again.
        /// </summary>
        static FillUserProfile_AddSide _FUPAS_Name = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Name
        {
            set { _FUPAS_Name = value; }
            get { return _FUPAS_Name; }
        }
        static FillUserProfile_AddSide _FUPAS_Title = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Title
        {
            set { _FUPAS_Title = value; }
            get { return _FUPAS_Title; }
        }
        static FillUserProfile_AddSide _FUPAS_CompanyName = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_CompanyName
        {
            set { _FUPAS_CompanyName = value; }
            get { return _FUPAS_CompanyName; }
        }
        static FillUserProfile_AddSide _FUPAS_CompanySlogan = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_CompanySlogan
        {
            set { _FUPAS_CompanySlogan = value; }
            get { return _FUPAS_CompanySlogan; }
        }
        static FillUserProfile_AddSide _FUPAS_Address = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Address
        {
            set { _FUPAS_Address = value; }
            get { return _FUPAS_Address; }
        }
        static FillUserProfile_AddSide _FUPAS_PhoneNO = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_PhoneNO
        {
            set { _FUPAS_PhoneNO = value; }
            get { return _FUPAS_PhoneNO; }
        }
        static FillUserProfile_AddSide _FUPAS_FaxNo = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_FaxNo
        {
            set { _FUPAS_FaxNo = value; }
            get { return _FUPAS_FaxNo; }
        }
        static FillUserProfile_AddSide _FUPAS_EmailID = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_EmailID
        {
            set { _FUPAS_EmailID = value; }
            get { return _FUPAS_EmailID; }
        }
        static FillUserProfile_AddSide _FUPAS_Website = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Website
        {
            set { _FUPAS_Website = value; }
            get { return _FUPAS_Website; }
        }
        static FillUserProfile_AddSide _FUPAS_Unique_No = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Unique_No
        {
            set { _FUPAS_Unique_No = value; }
            get { return _FUPAS_Unique_No; }
        }
        static FillUserProfile_AddSide _FUPAS_Photo = FillUserProfile_AddSide.Front_Back;
        public static FillUserProfile_AddSide FUPAS_Photo
        {
            set { _FUPAS_Photo = value; }
            get { return _FUPAS_Photo; }
        }

        /// <summary>
        /// Builds a new label from the shared FupName values, copying text, data-set flag and name,
        /// font, and spreadsheet binding and column. The ID comes from the same literal the reset
        /// writes.
        /// </summary>
        public static OrientedTextLabel Get_FupName()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_Name";
            otl.Text = MyFillUserProfileClass.FupName.Text;
            otl.DataSet = MyFillUserProfileClass.FupName.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupName.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupName.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupName.ExcelBinding_ColumnIndex;
            return otl;
        }
        /// <summary>
        /// Works like Get_FupName, but the font comes from FupName, not FupTitle. The same holds
        /// for every text getter below, so all exported labels carry the name label's font.
        /// </summary>
        public static OrientedTextLabel Get_FupTitle()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_Title";
            otl.Text = MyFillUserProfileClass.FupTitle.Text;
            otl.DataSet = MyFillUserProfileClass.FupTitle.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupTitle.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupTitle.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupTitle.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupComapnyName()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            // The ID is Fup_Company, not a form of the property name; it matches what the reset
            // writes.
            otl.MyControl_IDname = "Fup_Company";
            otl.Text = MyFillUserProfileClass.FupCompanyName.Text;
            otl.DataSet = MyFillUserProfileClass.FupCompanyName.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupCompanyName.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupCompanyName.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupCompanyName.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupComapnySlogan()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_CompanySlogan";
            otl.Text = MyFillUserProfileClass.FupCompanySlogan.Text;
            otl.DataSet = MyFillUserProfileClass.FupCompanySlogan.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupCompanySlogan.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupCompanySlogan.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupCompanySlogan.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupAddress()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_Address";
            otl.Text = MyFillUserProfileClass.FupAddress.Text;
            otl.DataSet = MyFillUserProfileClass.FupAddress.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupAddress.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupAddress.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupAddress.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupPhoneNo()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            // The ID is written Fup_PhoneNO with a capital NO, the same as in the reset, so any
            // code comparing IDs must use this exact spelling.
            otl.MyControl_IDname = "Fup_PhoneNO";
            otl.Text = MyFillUserProfileClass.FupPhoneNo.Text;
            otl.DataSet = MyFillUserProfileClass.FupPhoneNo.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupPhoneNo.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupPhoneNo.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupPhoneNo.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupFaxNo()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_FaxNo";
            otl.Text = MyFillUserProfileClass.FupFaxNo.Text;
            otl.DataSet = MyFillUserProfileClass.FupFaxNo.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupFaxNo.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupFaxNo.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupFaxNo.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupEmailID()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_EmailID";
            otl.Text = MyFillUserProfileClass.FupEmailID.Text;
            otl.DataSet = MyFillUserProfileClass.FupEmailID.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupEmailID.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupEmailID.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupEmailID.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupWebSite()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_Website";
            otl.Text = MyFillUserProfileClass.FupWebsite.Text;
            otl.DataSet = MyFillUserProfileClass.FupWebsite.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupWebsite.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupWebsite.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupWebsite.ExcelBinding_ColumnIndex;
            return otl;
        }
        public static OrientedTextLabel Get_FupUniqueNo()
        {
            OrientedTextLabel otl = new OrientedTextLabel();
            otl.MyControl_IDname = "Fup_UniqueNo";
            otl.Text = MyFillUserProfileClass.FupUniqueNo.Text;
            otl.DataSet = MyFillUserProfileClass.FupUniqueNo.DataSet;
            otl.Datasetname = MyFillUserProfileClass.FupUniqueNo.Datasetname;
            otl.TEXT_FONT = MyFillUserProfileClass.FupName.TEXT_FONT;
            otl.ExcelBinding = MyFillUserProfileClass.FupUniqueNo.ExcelBinding;
            otl.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupUniqueNo.ExcelBinding_ColumnIndex;
            return otl;
        }
        /// <summary>
        /// Returns a new picture box built from the shared photo, or null when the photo path is
        /// blank. A null path is first replaced with the main form's default image path, and that
        /// value is written back to the shared FupPhoto, so calling this method can change shared
        /// state.
        /// </summary>
        public static T_PicBox Get_FupPhoto()
        {
            if (MyFillUserProfileClass.FupPhoto.Image_Location == null)
            {
                MyFillUserProfileClass.FupPhoto.Image_Location = Form1.mainobj.blank_def_img_path;
            }

            // Whitespace-only paths count as blank: a path of two spaces trims to length 0 and the
            // method returns null. The default path set above passes only if it is non-empty.
            if (MyFillUserProfileClass.FupPhoto.Image_Location.Trim().Length > 0)
            {
                T_PicBox t_pb = new T_PicBox();
                t_pb.MyControl_IDname = "Fup_Photo";
                // The image is loaded only when the file exists. For a missing file the box keeps
                // whatever image a new T_PicBox starts with, but the path and bindings are still
                // copied.
                if (System.IO.File.Exists(MyFillUserProfileClass.FupPhoto.Image_Location))
                {
                    // Backslashes become forward slashes before loading, so dir\a.png is opened as
                    // dir/a.png, while the existence check above used the unchanged path. The
                    // loaded image passes through Image_Processor.SET_IMAGE_DIMENSION before it is
                    // stored. There is no try block here, so a load failure, such as an existing
                    // file that is not an image, reaches the caller.
                    t_pb.GRAPHIC_IMAGE_TEST = Image_Processor.SET_IMAGE_DIMENSION(System.Drawing.Image.FromFile(MyFillUserProfileClass.FupPhoto.Image_Location.Replace('\\', '/')));
                }
                t_pb.Image_Location = MyFillUserProfileClass.FupPhoto.Image_Location;
                t_pb.DataSet = MyFillUserProfileClass.FupPhoto.DataSet;
                t_pb.Dataset_Address = MyFillUserProfileClass.FupPhoto.Dataset_Address;
                t_pb.ExcelBinding = MyFillUserProfileClass.FupPhoto.ExcelBinding;
                t_pb.ExcelBinding_ColumnIndex = MyFillUserProfileClass.FupPhoto.ExcelBinding_ColumnIndex;
                return t_pb;
            }
            else
            {
                // Callers must handle null from this getter; the text getters always return a
                // label.
                return null;
            }
        }
    }
}
