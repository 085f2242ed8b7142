// Stand-in for the package HtmlRenderer.PdfSharp (namespace TheArtOfDev.HtmlRenderer.PdfSharp), which no
// package registry here serves. It is not an HTML renderer: it lays out the plain text of the HTML it is
// given (each table row, paragraph and line break on a line of its own, table cells separated by " | ",
// entities decoded, style blocks left out, long lines wrapped) on pages of the given size with PDFsharp.
using System.Net;
using System.Text.RegularExpressions;
using PdfSharp;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace TheArtOfDev.HtmlRenderer.PdfSharp
{
    public static class PdfGenerator
    {
        public static PdfDocument GeneratePdf(string html, PageSize pageSize, int margin = 20)
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FailsafeFontResolver();
            string text = Regex.Replace(html, @"<style[^>]*>.*?</style>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</td>\s*(?=<td)", " | ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"<(br|/?tr|/?p|/?div|/?table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));

            PdfDocument document = new PdfDocument();
            XFont font = new XFont("Arial", 9);
            double lineHeight = font.GetHeight();
            PdfPage page = null;
            XGraphics gfx = null;
            double y = 0;
            foreach (string paragraph in text.Split('\n'))
            {
                string rest = Regex.Replace(paragraph, @"\s+", " ").Trim();
                while (rest.Length > 0)
                {
                    if (gfx == null || y + lineHeight > page.Height.Point - margin)
                    {
                        gfx?.Dispose();
                        page = document.AddPage();
                        page.Size = pageSize;
                        gfx = XGraphics.FromPdfPage(page);
                        y = margin;
                    }
                    int length = rest.Length;
                    while (length > 1 && gfx.MeasureString(rest.Substring(0, length), font).Width > page.Width.Point - 2 * margin)
                    {
                        int space = rest.LastIndexOf(' ', length - 1);
                        length = space > 0 ? space : length - 1;
                    }
                    gfx.DrawString(rest.Substring(0, length), font, XBrushes.Black, margin, y, XStringFormats.TopLeft);
                    rest = rest.Substring(length).Trim();
                    y += lineHeight;
                }
            }
            gfx?.Dispose();
            if (document.PageCount == 0)
                document.AddPage().Size = pageSize;
            return document;
        }
    }
}
