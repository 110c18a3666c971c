namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Card orientation. The preset combo boxes are filled from this enum, so index 0 is
    /// horizontal, 1 vertical and 2 custom.
    /// </summary>
    public enum PRESET
    {
        HORIZONTAL,
        VERTICAL,
        CUSTOM
    }

    public enum Lable_Shape
    {
        Reactangle,
        Rounded_Rectangle,
        Ellips
    }

    public enum Line_Orientation
    {
        Horizontal,
        Vertical,
        Diagonal_Up,
        Diagonoal_Down
    }

    /// <summary>
    /// How a card side fills its background: one colour, a gradient, a hatch style or an image.
    /// </summary>
    public enum MODE_FILLPATTERN
    {
        SOLID_COLOR,
        GRADIENT,
        STYLE,
        IMAGE
    }

    /// <summary>
    /// The image layout combo is filled from this enum: index 0 stretches, index 1 tiles.
    /// </summary>
    public enum Mycard_BG_Image_Style
    {
        Stretch,
        Tile
    }

    /// <summary>
    /// Where a user profile field takes its value. The source combo boxes are filled from this
    /// enum and read by index: 0 typed text, 1 a series, 2 an Excel column.
    /// </summary>
    public enum FillUserProfile_SourceMode
    {
        Manual,
        Series,
        Excel
    }

    public enum FillUserProfile_AddSide
    {
        Front,
        Back,
        Front_Back
    }

    /// <summary>
    /// Index of each card field in list_of_selected_SER_index and list_of_selected_col_index,
    /// in the order Form1.DynamicFieldsAndColumnBinding.cs fills them (Fup_Name ... Fup_UniqueNo; index 10 is the photo).
    /// </summary>
    public enum CARDFIELDS
    {
        name,
        position,
        company,
        slogen,
        adderss,
        phone,
        fax,
        email,
        website,
        unique
    }

    public enum WATERMARK_ALLINGMENT
    {
        Page_Center
    }

    public partial class Export_Side
    {
        /// <summary>
        /// 0 exports images and 1 a PDF, as Export_IMAGE_Or_PDF does.
        /// </summary>
        public enum Export_Type
        {
            Image,
            PDF
        }
    }
}
