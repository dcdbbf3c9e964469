// Stand-in for MigraDoc's RTF renderer (MigraDoc.RtfRendering.RtfDocumentRenderer).
// MigraDocCore, the MigraDoc port this program builds on, has no RTF renderer, so this small
// replacement writes the parts of a MigraDocCore document that the converters in Form1 build:
// the primary header and footer of each section, body paragraphs, page breaks and tables
// (column widths, merged cells, shading, borders, bold and coloured text) and embedded images.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Fields;
using MigraDocCore.DocumentObjectModel.Shapes;
using MigraDocCore.DocumentObjectModel.Tables;

namespace MigraDoc.RtfRendering
{
    /// <summary>
    /// Renders a MigraDocCore document as an RTF file.
    /// </summary>
    public class RtfDocumentRenderer
    {
        Document document;
        string workingDirectory;
        readonly List<string> fonts = new List<string>();
        readonly List<Color> colors = new List<Color>();

        /// <summary>
        /// Writes the document to fileName. Relative image paths are resolved against
        /// workingDirectory, or against the current directory when it is null.
        /// </summary>
        public void Render(Document document, string fileName, string workingDirectory)
        {
            this.document = document;
            this.workingDirectory = workingDirectory ?? Directory.GetCurrentDirectory();
            fonts.Clear();
            colors.Clear();

            StringBuilder body = new StringBuilder();
            // Page size and margins come only from the document's default page setup, and of a
            // section's own setup only the header distance is used, whereas MigraDoc's renderer
            // writes each section's page setup.
            PageSetup page = document.DefaultPageSetup;
            body.AppendFormat("\\paperw{0}\\paperh{1}\\margl{2}\\margr{3}\\margt{4}\\margb{5}\n",
                Twips(page.PageWidth), Twips(page.PageHeight), Twips(page.LeftMargin),
                Twips(page.RightMargin), Twips(page.TopMargin), Twips(page.BottomMargin));
            bool firstSection = true;
            foreach (Section section in document.Sections)
            {
                if (!firstSection)
                    body.Append("\\sect");
                firstSection = false;
                body.Append("\\sectd");
                if (!section.PageSetup.HeaderDistance.IsEmpty)
                    body.Append("\\headery").Append(Twips(section.PageSetup.HeaderDistance));
                body.Append("\n{\\header ");
                WriteElements(body, section.Headers.Primary.Elements);
                body.Append("\\pard\\par}\n{\\footer ");
                WriteElements(body, section.Footers.Primary.Elements);
                body.Append("}\n");
                WriteElements(body, section.Elements);
            }

            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0\\uc1\n{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++)
                rtf.Append("{\\f").Append(i).Append(' ').Append(fonts[i]).Append(";}");
            rtf.Append("}\n{\\colortbl;");
            foreach (Color color in colors)
                rtf.AppendFormat("\\red{0}\\green{1}\\blue{2};", color.R, color.G, color.B);
            rtf.Append("}\n").Append(body).Append("}\n");
            File.WriteAllText(fileName, rtf.ToString(), Encoding.ASCII);
        }

        void WriteElements(StringBuilder rtf, DocumentElements elements)
        {
            // A page break is written as "page break before" on the next paragraph, the form that
            // also holds right after a table.
            bool breakBefore = false;
            // Only paragraphs, tables and page breaks are written; other block elements such as
            // text frames are dropped here, unlike in MigraDoc's renderer, which renders them.
            foreach (DocumentObject element in elements)
            {
                if (element is Paragraph)
                {
                    rtf.Append(breakBefore ? "\\pard\\plain\\pagebb" : "\\pard\\plain");
                    breakBefore = false;
                    WriteParagraph(rtf, (Paragraph)element, null, document.Styles["Normal"]);
                    rtf.Append("\\par\n");
                }
                else if (element is Table)
                    WriteTable(rtf, (Table)element);
                else if (element is PageBreak)
                    breakBefore = true;
            }
        }

        void WriteTable(StringBuilder rtf, Table table)
        {
            Style style = document.Styles[String.IsNullOrEmpty(table.Style) ? "Normal" : table.Style];
            int columnCount = table.Columns.Count;
            int[] rightEdges = new int[columnCount];
            int edge = 0;
            for (int c = 0; c < columnCount; c++)
                rightEdges[c] = edge += Twips(table.Columns[c].Width);
            string borders = String.Empty;
            if (!table.Borders.Width.IsEmpty && table.Borders.Width.Point > 0)
            {
                string line = String.Format("\\brdrs\\brdrw{0}\\brdrcf{1}",
                    Math.Max(1, Twips(table.Borders.Width)), ColorIndex(table.Borders.Color));
                borders = "\\clbrdrt" + line + "\\clbrdrl" + line + "\\clbrdrb" + line + "\\clbrdrr" + line;
            }

            // For each column, the cell that merges down over it and how many rows it still covers.
            Cell[] mergeOrigin = new Cell[columnCount];
            int[] rowsLeft = new int[columnCount];
            foreach (Row row in table.Rows)
            {
                StringBuilder definitions = new StringBuilder("\\trowd\\trgaph108");
                StringBuilder contents = new StringBuilder();
                for (int c = 0; c < columnCount;)
                {
                    Cell cell = row.Cells[c];
                    bool covered = rowsLeft[c] > 0;
                    if (covered)
                    {
                        rowsLeft[c]--;
                        cell = mergeOrigin[c];
                        definitions.Append("\\clvmrg");
                    }
                    else if (cell.MergeDown > 0)
                    {
                        mergeOrigin[c] = cell;
                        rowsLeft[c] = cell.MergeDown;
                        definitions.Append("\\clvmgf");
                    }
                    definitions.Append(borders);
                    if (!cell.Shading.Color.IsEmpty)
                        definitions.Append("\\clcbpat").Append(ColorIndex(cell.Shading.Color));
                    int last = Math.Min(columnCount - 1, c + cell.MergeRight);
                    definitions.Append("\\cellx").Append(rightEdges[last]);

                    contents.Append("\\pard\\plain\\intbl");
                    if (!covered)
                    {
                        bool firstParagraph = true;
                        foreach (DocumentObject element in cell.Elements)
                        {
                            if (!(element is Paragraph))
                                continue;
                            if (!firstParagraph)
                                contents.Append("\\par\\pard\\plain\\intbl");
                            firstParagraph = false;
                            WriteParagraph(contents, (Paragraph)element, cell.Format, style);
                        }
                    }
                    contents.Append("\\cell\n");
                    c = last + 1;
                }
                rtf.Append(definitions).Append('\n').Append(contents).Append("\\row\n");
            }
        }

        void WriteParagraph(StringBuilder rtf, Paragraph paragraph, ParagraphFormat cellFormat, Style style)
        {
            Font font = paragraph.Format.Font;
            Font cellFont = cellFormat == null ? null : cellFormat.Font;
            // Only right alignment is written, so centred and justified paragraphs come out
            // left-aligned in this stub, while MigraDoc's own RTF renderer writes each paragraph
            // alignment.
            if (paragraph.Format.Alignment == ParagraphAlignment.Right)
                rtf.Append("\\qr");
            string name = !String.IsNullOrEmpty(font.Name) ? font.Name
                : cellFont != null && !String.IsNullOrEmpty(cellFont.Name) ? cellFont.Name : style.Font.Name;
            Unit size = !font.Size.IsEmpty ? font.Size
                : cellFont != null && !cellFont.Size.IsEmpty ? cellFont.Size : style.Font.Size;
            Color color = !font.Color.IsEmpty ? font.Color
                : cellFont != null && !cellFont.Color.IsEmpty ? cellFont.Color : style.Font.Color;
            rtf.Append("{\\f").Append(FontIndex(name));
            rtf.Append("\\fs").Append((int)Math.Round(size.Point * 2));
            if (font.Bold || (cellFont != null && cellFont.Bold))
                rtf.Append("\\b");
            if (!color.IsEmpty)
                rtf.Append("\\cf").Append(ColorIndex(color));
            rtf.Append(' ');
            WriteInlines(rtf, paragraph.Elements);
            rtf.Append('}');
        }

        void WriteInlines(StringBuilder rtf, ParagraphElements elements)
        {
            // Formatted text, hyperlinks and any other inline element not tested below are skipped
            // without output, while MigraDoc's renderer writes them with their formatting.
            foreach (DocumentObject element in elements)
            {
                if (element is Text)
                    WriteText(rtf, ((Text)element).Content);
                else if (element is Character)
                {
                    Character character = (Character)element;
                    string control = character.SymbolName == SymbolName.LineBreak ? "\\line "
                        : character.SymbolName == SymbolName.Tab ? "\\tab " : String.Empty;
                    for (int i = 0; i < Math.Max(1, character.Count); i++)
                        rtf.Append(control);
                }
                else if (element is PageField)
                    rtf.Append("\\chpgn ");
                else if (element is Image)
                    WriteImage(rtf, (Image)element);
            }
        }

        void WriteImage(StringBuilder rtf, Image image)
        {
            string path = image.Source.Name;
            if (!Path.IsPathRooted(path))
                path = Path.Combine(workingDirectory, path);
            byte[] data = File.ReadAllBytes(path);
            string blip = "\\jpegblip";
            if (data.Length > 3 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
                blip = "\\pngblip";
            else if (data.Length < 2 || data[0] != 0xFF || data[1] != 0xD8)
            {
                // Other formats offered by the image dialog (BMP) go in as JPEG.
                MemoryStream jpeg = new MemoryStream();
                image.Source.SaveAsJpeg(jpeg);
                data = jpeg.ToArray();
            }

            // The converters fix each image's height and keep its aspect ratio.
            int pixelWidth = image.Source.Width, pixelHeight = image.Source.Height;
            double height = Twips(image.Height), width = height * pixelWidth / pixelHeight;
            rtf.AppendFormat("{{\\pict{0}\\picw{1}\\pich{2}\\picwgoal{3}\\pichgoal{4}\n",
                blip, pixelWidth, pixelHeight, (int)Math.Round(width), (int)Math.Round(height));
            for (int i = 0; i < data.Length; i++)
            {
                rtf.Append(data[i].ToString("x2"));
                if (i % 64 == 63)
                    rtf.Append('\n');
            }
            rtf.Append("}");
        }

        static void WriteText(StringBuilder rtf, string text)
        {
            foreach (char ch in text)
            {
                if (ch == '\\' || ch == '{' || ch == '}')
                    rtf.Append('\\').Append(ch);
                else if (ch > 127)
                    rtf.Append("\\u").Append((short)ch).Append('?');
                else if (ch != '\r')
                    rtf.Append(ch);
            }
        }

        int FontIndex(string name)
        {
            if (!fonts.Contains(name))
                fonts.Add(name);
            return fonts.IndexOf(name);
        }

        int ColorIndex(Color color)
        {
            int index = colors.FindIndex(c => c.R == color.R && c.G == color.G && c.B == color.B);
            if (index < 0)
            {
                colors.Add(color);
                index = colors.Count - 1;
            }
            return index + 1;
        }

        static int Twips(Unit unit)
        {
            return (int)Math.Round(unit.Point * 20);
        }
    }
}
