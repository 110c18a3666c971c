using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Writes the cards of a batch PDF export into one PDF file.
    /// </summary>
    class MakePDF
    {
        /// <summary>
        /// One page per image of card_images, each page the card's size: the image's pixel size
        /// at its resolution (the export DPI). title becomes the document title.
        /// </summary>
        public void MakeCardPdfImages(Form1.ImageList card_images, string pdf_path, string title)
        {
            using (PdfDocument document = new PdfDocument())
            {
                document.Info.Title = title;
                document.Info.CreationDate = DateTime.Today;
                foreach (Image card in card_images)
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromInch(card.Width / card.HorizontalResolution);
                    page.Height = XUnit.FromInch(card.Height / card.VerticalResolution);
                    MemoryStream card_png = new MemoryStream();
                    card.Save(card_png, ImageFormat.Png);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        g.DrawImage(XImage.FromStream(card_png), 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                document.Save(pdf_path);
            }
        }
    }
}
