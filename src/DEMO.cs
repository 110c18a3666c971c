/*
 * Supplies shared GDI+ resources for drawing a demo notice. These are a format that centres text
 * both ways, a fixed notice string with a 12-point Times New Roman font, a font scaled to a given
 * width and height, and a red-to-black diagonal gradient brush.
 */
namespace Project_ID_Card_Part1
{
    class DEMO
    {
        /// <summary>
        /// A new StringFormat is built on each call, so callers may change or dispose it without
        /// affecting others.
        /// </summary>
        public static System.Drawing.StringFormat DEMO_VALIDATION_STRING_FORMAT()
        {
            System.Drawing.StringFormat DEMO_VALIDATION_FORMAT = new System.Drawing.StringFormat();
            DEMO_VALIDATION_FORMAT.Alignment = System.Drawing.StringAlignment.Center;
            DEMO_VALIDATION_FORMAT.LineAlignment = System.Drawing.StringAlignment.Center;
            return DEMO_VALIDATION_FORMAT;
        }

        public static string STRING = "Designed using ELTETIX Business Card Maker Software[Demo]\nwww.cardsoftvendor.example";
        public static System.Drawing.Font FONT = new System.Drawing.Font("Times New Roman", 12);


        /// <summary>
        /// Both dimensions must exceed a threshold, and later checks override earlier ones. For
        /// example, 1200x800 passes only the 500 test and gives 12*2 = 24 points, while 2600x2600
        /// gives 12*14 = 168.
        /// </summary>
        public static System.Drawing.Font DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(int Width, int Height)
        {
            float MULTIPLE_VALUE = 1;
            System.Drawing.Font NEW_FONT = new System.Drawing.Font("Times New Roman", 12);
            if (Width > 500 && Height > 500)
            {
                MULTIPLE_VALUE = 2;
            }
            if (Width > 1000 && Height > 1000)
            {
                MULTIPLE_VALUE = 4;
            }
            if (Width > 1500 && Height > 1500)
            {
                MULTIPLE_VALUE = 8;
            }
            if (Width > 2000 && Height > 2000)
            {
                MULTIPLE_VALUE = 12;
            }
            if (Width > 2500 && Height > 2500)
            {
                MULTIPLE_VALUE = 14;
            }
            NEW_FONT = new System.Drawing.Font("Times New Roman", NEW_FONT.Size * MULTIPLE_VALUE);
            return NEW_FONT;
        }

        /// <summary>
        /// The gradient spans a 30-pixel square from top-left to bottom-right and tiles over larger
        /// areas.
        /// </summary>
        public static System.Drawing.Drawing2D.LinearGradientBrush BRUSH = new System.Drawing.Drawing2D.LinearGradientBrush(new System.Drawing.Rectangle(0, 0, 30, 30), System.Drawing.Color.Red, System.Drawing.Color.Black, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
    }
}
