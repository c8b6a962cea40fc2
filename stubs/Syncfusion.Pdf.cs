/*
 * Stand-in for Syncfusion's PDF library, which can't be had here. It hands the work on to
 * PDFsharp (MIT): a document of A4 pages, a metafile drawn as an image and split over as many
 * pages as its height needs, TrueType fonts with string measuring, and a grid of text cells with
 * borders that continues on new pages. Every font is taken from Debian's fonts-nanum, which has
 * the Hangul glyphs the program's labels need.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf
{
    /// <summary>
    /// PdfDocument wraps a PDFsharp document, and its page collection builds PdfPage wrappers that
    /// keep both that document and the PDFsharp page, so drawing code can add follow-on pages
    /// itself. PdfMetafile.Draw and PdfGrid.Draw each open an XGraphics on the given page; when
    /// their content passes the page's foot, they call Pages.Add on the owner and carry on at the
    /// top of the new page. Fonts reach PDFsharp through a resolver that the first PdfTrueTypeFont
    /// installs globally.
    /// </summary>
    public class PdfDocument
    {
        internal readonly PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();

        public PdfDocument()
        {
            Pages = new PdfPageCollection(this);
        }

        public PdfPageCollection Pages { get; private set; }

        public void Save(string fileName)
        {
            Document.Save(fileName);
        }

        /// <summary>
        /// The completely argument is ignored and the PDFsharp document is closed either way,
        /// whereas in Syncfusion passing true also disposes the document's objects.
        /// </summary>
        public void Close(bool completely = false)
        {
            Document.Close();
        }
    }

    public class PdfPageCollection
    {
        private readonly PdfDocument owner;
        private readonly List<PdfPage> pages = new List<PdfPage>();

        internal PdfPageCollection(PdfDocument owner)
        {
            this.owner = owner;
        }

        public PdfPage this[int index] { get { return pages[index]; } }

        public PdfPage Add()
        {
            PdfPage page = new PdfPage(owner, owner.Document.AddPage());
            pages.Add(page);
            return page;
        }
    }

    public class PdfPage
    {
        internal readonly PdfDocument Owner;
        internal readonly PdfSharp.Pdf.PdfPage Page;

        internal PdfPage(PdfDocument owner, PdfSharp.Pdf.PdfPage page)
        {
            Owner = owner;
            Page = page;
        }

        internal XGraphics Graphics()
        {
            return XGraphics.FromPdfPage(Page);
        }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfLayoutType { Paginate }

    public class PdfMetafileLayoutFormat
    {
        public PdfLayoutType Layout { get; set; }
    }

    public class PdfMetafile
    {
        private readonly Metafile metafile;

        public PdfMetafile(Metafile metafile)
        {
            this.metafile = metafile;
        }

        /// <summary>
        /// Draws the metafile at its size in points (narrowed to the page's width if wider); a
        /// part below the page's foot continues at the top of a new page.
        /// </summary>
        public void Draw(PdfPage page, PointF location, PdfMetafileLayoutFormat format)
        {
            MemoryStream png = new MemoryStream();
            using (Bitmap bitmap = new Bitmap(metafile.Width, metafile.Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawImage(metafile, 0, 0, bitmap.Width, bitmap.Height);
                }
                bitmap.Save(png, ImageFormat.Png);
            }
            png.Position = 0;
            XImage image = XImage.FromStream(png);
            double width = Math.Min(image.PointWidth, page.Page.Width.Point - location.X);
            double height = image.PointHeight * width / image.PointWidth;
            double top = location.Y;
            double drawn = 0;
            while (true)
            {
                using (XGraphics gfx = page.Graphics())
                {
                    gfx.IntersectClip(new XRect(0, top, page.Page.Width.Point, page.Page.Height.Point - top));
                    gfx.DrawImage(image, location.X, top - drawn, width, height);
                }
                drawn += page.Page.Height.Point - top;
                if (drawn >= height || format.Layout != PdfLayoutType.Paginate)
                    break;
                page = page.Owner.Pages.Add();
                top = 0;
            }
        }
    }

    public abstract class PdfFont
    {
        internal XFont Font;

        public SizeF MeasureString(string text)
        {
            XSize size = XGraphics.CreateMeasureContext(new XSize(1000, 1000), XGraphicsUnit.Point, XPageDirection.Downwards)
                .MeasureString(text, Font);
            return new SizeF((float)size.Width, (float)size.Height);
        }
    }

    public class PdfTrueTypeFont : PdfFont
    {
        public PdfTrueTypeFont(Font font, bool unicode)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new NanumFontResolver();
            Font = new XFont(font.Name, font.SizeInPoints, font.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
        }
    }

    /// <summary>Resolves every family to NanumGothic, bold to NanumGothicBold.</summary>
    internal class NanumFontResolver : IFontResolver
    {
        private const string Folder = "/usr/share/fonts/truetype/nanum/";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(bold ? "NanumGothicBold" : "NanumGothic");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Folder + faceName + ".ttf");
        }
    }
}

namespace Syncfusion.Pdf.Grid
{
    public class PdfGridCellStyle
    {
        public PdfFont Font { get; set; }
    }

    public class PdfGridCell
    {
        public object Value { get; set; }
        public PdfGridCellStyle Style { get; set; }
    }

    public class PdfGridCellCollection
    {
        private readonly List<PdfGridCell> cells = new List<PdfGridCell>();

        public PdfGridCell this[int index]
        {
            get
            {
                while (cells.Count <= index)
                    cells.Add(new PdfGridCell());
                return cells[index];
            }
        }
    }

    public class PdfGridRow
    {
        public PdfGridRow()
        {
            Cells = new PdfGridCellCollection();
        }

        public float Height { get; set; }
        public PdfGridCellCollection Cells { get; private set; }
    }

    public class PdfGridRowCollection : List<PdfGridRow>
    {
        public new PdfGridRow Add()
        {
            PdfGridRow row = new PdfGridRow();
            base.Add(row);
            return row;
        }
    }

    public class PdfGridColumnCollection
    {
        public int Count { get; private set; }

        public void Add(int count)
        {
            Count += count;
        }
    }

    /// <summary>
    /// A table of equal columns across the page's width, each cell bordered with its text at the
    /// top left; a row that would cross the page's foot starts a new page.
    /// </summary>
    public class PdfGrid
    {
        public PdfGrid()
        {
            Rows = new PdfGridRowCollection();
            Columns = new PdfGridColumnCollection();
        }

        public PdfGridRowCollection Rows { get; private set; }
        public PdfGridColumnCollection Columns { get; private set; }

        public void Draw(PdfPage page, PointF location)
        {
            double width = (page.Page.Width.Point - location.X) / Math.Max(1, Columns.Count);
            double y = location.Y;
            XGraphics gfx = page.Graphics();
            foreach (PdfGridRow row in Rows)
            {
                if (y + row.Height > page.Page.Height.Point)
                {
                    gfx.Dispose();
                    page = page.Owner.Pages.Add();
                    gfx = page.Graphics();
                    y = 0;
                }
                for (int c = 0; c < Columns.Count; c++)
                {
                    PdfGridCell cell = row.Cells[c];
                    XRect box = new XRect(location.X + c * width, y, width, row.Height);
                    gfx.DrawRectangle(XPens.Black, box);
                    // A cell whose Style was never set draws only its border and no text, whereas
                    // Syncfusion gives every cell a default style and draws its value.
                    if (cell.Value != null && cell.Style != null)
                        gfx.DrawString(cell.Value.ToString(), cell.Style.Font.Font, XBrushes.Black, box, XStringFormats.TopLeft);
                }
                y += row.Height;
            }
            gfx.Dispose();
        }
    }
}
