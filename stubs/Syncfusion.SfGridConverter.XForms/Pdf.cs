// Stand-in for the Syncfusion PDF members the grid export calls: a document that records its header/footer texts and grid, and writes them with MigraDocCore on Save.
using System;
using System.Collections.Generic;
using System.IO;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;

namespace Syncfusion.Drawing
{
    public struct PointF
    {
        public PointF(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; }
        public float Y { get; }
    }

    public struct SizeF
    {
        public SizeF(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }
        public float Height { get; }
    }
}

namespace Syncfusion.Pdf.Graphics
{
    public enum PdfFontFamily
    {
        Helvetica,
        Courier,
        TimesRoman,
        Symbol,
        ZapfDingbats
    }

    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public class PdfFont
    {
        public PdfFont(string name, float size, PdfFontStyle style)
        {
            Name = name;
            Size = size;
            Style = style;
        }

        public string Name { get; }
        public float Size { get; }
        public PdfFontStyle Style { get; }
    }

    // Both families are drawn with DejaVu, which holds the Turkish letters.
    public class PdfStandardFont : PdfFont
    {
        public PdfStandardFont(PdfFontFamily family, float size, PdfFontStyle style)
            : base(family == PdfFontFamily.TimesRoman ? "DejaVu Serif" : "DejaVu Sans", size, style)
        {
        }
    }

    public class PdfTrueTypeFont : PdfFont
    {
        /// <summary>
        /// The font stream is ignored and the text is drawn in DejaVu Sans, whereas Syncfusion's
        /// PdfTrueTypeFont draws with the font read from the stream.
        /// </summary>
        public PdfTrueTypeFont(Stream fontStream, float size, PdfFontStyle style)
            : base("DejaVu Sans", size, style)
        {
        }
    }

    public class PdfPen
    {
    }

    public static class PdfPens
    {
        public static PdfPen Black { get; } = new PdfPen();
    }

    public class PdfGraphics
    {
        internal List<(string Text, PdfFont Font, float X, float Y)> Texts { get; } = new List<(string, PdfFont, float, float)>();

        /// <summary>
        /// Only records the text and ignores the pen; on Save, x becomes a left indent and y a
        /// space before the paragraph, so the texts stack in the order they were drawn rather than
        /// at absolute points as in Syncfusion.
        /// </summary>
        public void DrawString(string text, PdfFont font, PdfPen pen, float x, float y)
        {
            Texts.Add((text, font, x, y));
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
        public PdfGridCellStyle Style { get; } = new PdfGridCellStyle();
    }

    // A table: header texts and widths, then rows of cell texts; a row of one text is a group caption.
    public class PdfGrid
    {
        internal List<string> Headers { get; } = new List<string>();
        internal List<double> Widths { get; } = new List<double>();
        internal List<string[]> Rows { get; } = new List<string[]>();
        internal bool FitToPage { get; set; }

        /// <summary>
        /// The page only leads to its document, and the location's Y is never read: every grid is
        /// laid out in turn after the previous one, and only X indents the table.
        /// </summary>
        public void Draw(PdfPage page, PointF location)
        {
            page.Document.Grids.Add((this, location));
        }
    }
}

namespace Syncfusion.Pdf
{
    public enum PdfPageOrientation
    {
        Portrait,
        Landscape
    }

    public class PdfPageSettings
    {
        public PdfPageOrientation Orientation { get; set; }
    }

    public class PdfPageTemplateElement
    {
        public PdfPageTemplateElement(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; }
        public float Height { get; }
        public PdfGraphics Graphics { get; } = new PdfGraphics();
    }

    public class PdfDocumentTemplate
    {
        public PdfPageTemplateElement Top { get; set; }
        public PdfPageTemplateElement Bottom { get; set; }
    }

    public class PdfPage
    {
        internal PdfPage(PdfDocument document)
        {
            Document = document;
        }

        internal PdfDocument Document { get; }

        public SizeF GetClientSize()
        {
            bool landscape = Document.PageSettings.Orientation == PdfPageOrientation.Landscape;
            return new SizeF((landscape ? 842 : 595) - 2 * PdfDocument.Margin, (landscape ? 595 : 842) - 2 * PdfDocument.Margin);
        }
    }

    public class PdfPageCollection : List<PdfPage>
    {
        readonly PdfDocument document;

        internal PdfPageCollection(PdfDocument document)
        {
            this.document = document;
        }

        public PdfPage Add()
        {
            var page = new PdfPage(document);
            base.Add(page);
            return page;
        }
    }

    public class PdfDocument
    {
        internal const float Margin = 36;

        public PdfDocument()
        {
            Pages = new PdfPageCollection(this);
        }

        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
        public PdfPageCollection Pages { get; }
        internal PdfDocumentTemplate Template { get; } = new PdfDocumentTemplate();
        internal List<(PdfGrid Grid, PointF Location)> Grids { get; } = new List<(PdfGrid, PointF)>();

        /// <summary>
        /// All content goes into one A4 MigraDoc section, so pages added to Pages carry nothing of
        /// their own and the page count comes from the flow of the tables.
        /// </summary>
        public void Save(Stream stream)
        {
            var document = new Document();
            document.Styles[StyleNames.Normal].Font.Name = "DejaVu Sans";
            var section = document.AddSection();
            var setup = section.PageSetup;
            setup.PageFormat = PageFormat.A4;
            setup.Orientation = PageSettings.Orientation == PdfPageOrientation.Landscape ? Orientation.Landscape : Orientation.Portrait;
            setup.LeftMargin = setup.RightMargin = setup.HeaderDistance = setup.FooterDistance = Margin;
            setup.TopMargin = Margin + (Template.Top?.Height ?? 0);
            setup.BottomMargin = Margin + (Template.Bottom?.Height ?? 0);
            AddTexts(section.Headers.Primary, Template.Top);
            AddTexts(section.Footers.Primary, Template.Bottom);
            double available = new PdfPage(this).GetClientSize().Width;
            foreach (var (grid, location) in Grids)
                AddTable(section, grid, location, available);
            var renderer = new PdfDocumentRenderer(true) { Document = document };
            renderer.RenderDocument();
            renderer.PdfDocument.Save(stream, false);
        }

        /// <summary>
        /// Does nothing in this stub, unlike Syncfusion's, which releases the document's resources.
        /// </summary>
        public void Close(bool completely)
        {
        }

        static void AddTexts(HeaderFooter band, PdfPageTemplateElement element)
        {
            foreach (var (text, font, x, y) in element?.Graphics.Texts ?? new List<(string, PdfFont, float, float)>())
            {
                var paragraph = band.AddParagraph(text);
                paragraph.Format.LeftIndent = x;
                paragraph.Format.SpaceBefore = y;
                paragraph.Format.Font.Name = font.Name;
                paragraph.Format.Font.Size = font.Size;
                paragraph.Format.Font.Bold = font.Style.HasFlag(PdfFontStyle.Bold);
            }
        }

        static void AddTable(Section section, PdfGrid grid, PointF location, double available)
        {
            var table = section.AddTable();
            table.Borders.Width = 0.5;
            table.Format.Font.Size = 8;
            table.Rows.LeftIndent = location.X;
            double total = 0;
            foreach (var width in grid.Widths)
                total += width;
            double scale = grid.FitToPage && total > 0 ? (available - location.X) / total : 1;
            foreach (var width in grid.Widths)
                table.AddColumn(width * scale);
            var header = table.AddRow();
            header.HeadingFormat = true;
            header.Format.Font.Bold = true;
            header.Shading.Color = Colors.LightGray;
            for (int c = 0; c < grid.Headers.Count; c++)
                header.Cells[c].AddParagraph(grid.Headers[c] ?? "");
            foreach (var cells in grid.Rows)
            {
                var row = table.AddRow();
                for (int c = 0; c < cells.Length; c++)
                    row.Cells[c].AddParagraph(cells[c] ?? "");
                if (cells.Length == 1 && grid.Headers.Count > 1)
                {
                    row.Cells[0].MergeRight = grid.Headers.Count - 1;
                    row.Format.Font.Bold = true;
                }
            }
        }
    }
}
