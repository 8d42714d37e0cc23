/*
 * Loads an image from a file, bytes or a bitmap and lets callers draw centred black text boxes
 * onto a private copy of it. That copy is then written as the background of a single-page PDF,
 * either to a file or to a byte array.
 */
using System.Drawing;
using Spire.Pdf;
using System.IO;

namespace FENLETEC.Classes.Pdf
{

    internal class Image2Pdf
    {
        Bitmap bmp;
        Font defaultFont;
        StringFormat sFormat;
        Graphics g;
        public Image2Pdf(string fileName) :
            this(File.ReadAllBytes(fileName))
        {
        }
        public Image2Pdf(byte[] fileBytes) :
            this(new Bitmap(new MemoryStream(fileBytes)))
        {
        }

        public Image2Pdf(Bitmap b)
        {
            // Drawing goes onto this copy, leaving the caller's bitmap unchanged; the Graphics
            // created here serves every DrawString call.
            bmp = new Bitmap(b);
            defaultFont = new Font("Calibri", 80, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 238);
            g = Graphics.FromImage(bmp);
            sFormat = new StringFormat();
            sFormat.Alignment = StringAlignment.Center;
            sFormat.LineAlignment = StringAlignment.Center;
            sFormat.Trimming = StringTrimming.Word;
        }
        /// <summary>
        /// Fills the rectangle first when fill is set, then draws black text centred both ways,
        /// trimmed at a word when it overflows. The font uses fontSize with the default font's
        /// family, style, unit and character set.
        /// </summary>
        public void DrawString(string text, float x, float y, float width, float height, float fontSize, bool fill,Color fillColor)
        {
            RectangleF _rect = new RectangleF(x, y, width, height);
            if (fill) g.FillRectangle(new SolidBrush(fillColor), _rect);

            using (Font f = new Font(defaultFont.FontFamily, fontSize, defaultFont.Style, defaultFont.Unit, defaultFont.GdiCharSet))
                g.DrawString(text, f, Brushes.Black, _rect, sFormat);
        }

        /// <summary>
        /// The single page shows the bitmap as background at full opacity; an empty name returns
        /// without writing.
        /// </summary>
        public void SavePdf(string fileName)
        {
           
            if (bmp == null || fileName.Length < 1) return;
            PdfDocument d = new PdfDocument();
            d.AppendPage();
            
            d.Pages[0].BackgroundImage = bmp;
            d.Pages[0].BackgroudOpacity = 1f;
            d.SaveToFile(fileName);
        }
        public byte[] GetPdfBytes()
        {
            
            if (bmp == null) return new byte[0];
            PdfDocument d = new PdfDocument();
            d.AppendPage();
            d.Pages[0].BackgroundImage = bmp;
            d.Pages[0].BackgroudOpacity = 1f;
            MemoryStream ms = new MemoryStream();
            d.SaveToStream(ms);
            return ms.ToArray();
        }
    }
}
