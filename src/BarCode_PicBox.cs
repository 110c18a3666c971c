using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BarcodeLib;
using DataMatrix.net;
using ThoughtWorks.QRCode.Codec;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// The barcode, QR code or Data Matrix element of a card. It keeps the code's value and
    /// settings; the designer encodes them (Form1.barcode, DTool_tsbtn_barcode_Click,
    /// My_Get_and_Set.SET_ValueChanger) into GRAPHIC_BARCODE_IMAGE, which the control draws
    /// stretched to its size.
    /// </summary>
    public class BarCode_PicBox : Control
    {
        private Image Graphic_barcode_image;
        private bool Locked;
        private bool PrintControl_obj;
        private int transprancy = 100;

        public BarCode_PicBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.BackColor = Color.Transparent;
            // The encoder's own caption font, not the side's: re-encoding takes the caption from Font.
            this.Font = new Barcode().LabelFont;
        }

        public Image GRAPHIC_BARCODE_IMAGE { get { return Graphic_barcode_image; } set { Graphic_barcode_image = value; Invalidate(); } }

        // The value and how it is encoded.
        public string BARCODE_VALUE { get; set; } = string.Empty;
        public TYPE BARCODE_TYPE { get; set; }
        /// <summary>
        /// "Linear", "QR_CODE" or "DATAMATRIX"; null is read as linear.
        /// </summary>
        public string BARCODENAME_2D { get; set; }
        /// <summary>
        /// For 2D codes: 0 is QR code, 1 is Data Matrix.
        /// </summary>
        public int BARCODE_TYPE_SELCTEDINDEX { get; set; }
        public string RADIO_BUTTON { get; set; }
        public float BARCODE_WIDTH { get; set; }
        public float BARCODE_HEIGHT { get; set; }
        public Color BARCODE_FORCOLOR { get; set; } = Color.Black;
        public Color BARCODE_BACKCOLOR { get; set; } = Color.White;
        public bool TRANSPARENT_BACKGROUND { get; set; }
        public bool INCLUDE_BARCODE_LABLE { get; set; }
        public AlignmentPositions ALLINGMENT_POSITION { get; set; }
        public LabelPositions LABLE_POSITION { get; set; }
        /// <summary>
        /// A RotateFlipType name applied to the encoded image.
        /// </summary>
        public string FILP_TYPE { get; set; }
        public QRCodeEncoder.ENCODE_MODE ENCODEMODE { get; set; }
        public QRCodeEncoder.ERROR_CORRECTION ERRORCORECTION { get; set; }
        public int QR_SCALE { get; set; } = 4;
        public int QR_CODEVERSION { get; set; }
        public DmtxScheme BARCODE_SHCEME { get; set; }
        public DmtxSymbolSize BARCODE_SYMBOL_SIZE { get; set; }
        public int DM_MODULESIZE { get; set; } = 5;

        /// <summary>
        /// Size shown to the user in the card's unit.
        /// </summary>
        public decimal Only_Show_Width { get; set; }
        public decimal Only_Show_Height { get; set; }

        // Where the value comes from in batch work: a dataset column or a spreadsheet column.
        public bool BARCODE_DATASET { get; set; }
        public string BARCODE_DATASET_NAME { get; set; } = string.Empty;
        public bool ExcelBinding { get; set; }
        public int ExcelBinding_ColumnIndex { get; set; } = -1;
        public int ExcelBinding_RowIndex { get; set; }

        public bool LOCKED { get { return Locked; } set { Locked = value; } }
        public bool PrintControl_is_Block { get { return PrintControl_obj; } set { PrintControl_obj = value; } }
        /// <summary>
        /// Opacity of the drawn code in percent.
        /// </summary>
        public int TRANSPRANCY { get { return transprancy; } set { transprancy = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Graphic_barcode_image == null)
                return;
            using (ImageAttributes ia = new ImageAttributes())
            {
                ColorMatrix cm = new ColorMatrix();
                cm.Matrix33 = Math.Max(0, Math.Min(100, transprancy)) / 100f;
                ia.SetColorMatrix(cm);
                pe.Graphics.DrawImage(Graphic_barcode_image, this.ClientRectangle, 0, 0, Graphic_barcode_image.Width, Graphic_barcode_image.Height, GraphicsUnit.Pixel, ia);
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_TRANSPARENT, so a code with a transparent background shows the card.
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
    }
}
