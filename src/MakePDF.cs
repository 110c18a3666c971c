using System;
using System.Drawing;
using System.Windows.Forms;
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
        /// One page per image of card_images, each page the image's pixel size in presentation
        /// units (as SAVE_PDF_File does for a single card). title becomes the document title.
        /// </summary>
        public void MakeCardPdfImages(ImageList card_images, string pdf_path, string title)
        {
            using (PdfDocument document = new PdfDocument())
            {
                document.Info.Title = title;
                document.Info.CreationDate = DateTime.Today;
                foreach (Image card in card_images.Images)
                {
                    PdfPage page = document.AddPage();
                    page.Width = XUnit.FromPresentation(card.Width);
                    page.Height = XUnit.FromPresentation(card.Height);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        g.DrawImage(card, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                document.Save(pdf_path);
            }
        }
    }
}
