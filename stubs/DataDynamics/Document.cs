// Stand-in for the report engine's documents, exports, spreadsheet writer and viewer
// (DataDynamics.ActiveReports.Document, .Export.*, .Toc, .Viewer, DataDynamics.SpreadBuilder): a
// document is pages of printed rows of texts; it is saved in the stand-in's own XML format,
// exported as an HTML table or plain text, and painted row by row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace DataDynamics.ActiveReports.Document
{
    public enum PageOrientation { Default, Portrait, Landscape }
    public enum RdfFormat { ARNet, AR20 }

    public class Page
    {
        internal readonly List<string[]> Rows = new List<string[]>();

        public float Width { get; internal set; }
        public float Height { get; internal set; }

        /// <summary>Draws the page's rows, a line each, their texts in columns across the bounds.</summary>
        public void Draw(Graphics g, RectangleF bounds)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                float y = bounds.Top;
                foreach (string[] row in Rows)
                {
                    for (int i = 0; i < row.Length; i++)
                        g.DrawString(row[i], font, Brushes.Black, bounds.Left + i * bounds.Width / Math.Max(row.Length, 1), y);
                    y += font.GetHeight(g) + 2;
                }
            }
        }
    }

    public class PagesCollection
    {
        internal readonly List<Page> Pages = new List<Page>();

        public int Count { get { return Pages.Count; } }
        public Page this[int index] { get { return Pages[index]; } }
    }

    public class Printer
    {
        public string PrinterName { get; set; }
        public System.Drawing.Printing.PaperSize PaperSize { get; set; }
    }

    public class Document
    {
        private readonly PagesCollection m_Pages = new PagesCollection();
        private readonly Printer m_Printer = new Printer();
        internal readonly List<string> Bookmarks = new List<string>();

        public Document(string name) { Name = name; }

        public string Name { get; private set; }
        public PagesCollection Pages { get { return m_Pages; } }
        public Printer Printer { get { return m_Printer; } }

        internal void Clear(float width, float height)
        {
            m_Pages.Pages.Clear();
            Bookmarks.Clear();
            m_Pages.Pages.Add(new Page { Width = width, Height = height });
        }

        internal void Print(string[] row)
        {
            m_Pages.Pages[m_Pages.Count - 1].Rows.Add(row);
        }

        /// <summary>Writes the pages in the stand-in's own format: &lt;Document&gt;&lt;Page&gt;&lt;Row&gt;&lt;Text&gt;.</summary>
        public void Save(string fileName, RdfFormat format)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = (XmlElement)document.AppendChild(document.CreateElement("Document"));
            foreach (Page page in m_Pages.Pages)
            {
                XmlElement pageElement = (XmlElement)root.AppendChild(document.CreateElement("Page"));
                pageElement.SetAttribute("Width", page.Width.ToString(System.Globalization.CultureInfo.InvariantCulture));
                pageElement.SetAttribute("Height", page.Height.ToString(System.Globalization.CultureInfo.InvariantCulture));
                foreach (string[] row in page.Rows)
                {
                    XmlElement rowElement = (XmlElement)pageElement.AppendChild(document.CreateElement("Row"));
                    foreach (string text in row)
                        rowElement.AppendChild(document.CreateElement("Text")).InnerText = text;
                }
            }
            document.Save(fileName);
        }

        /// <summary>
        /// Reads only the XML that Save writes, unlike the real engine, which loads RDF files.
        /// </summary>
        public void Load(string fileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(fileName);
            m_Pages.Pages.Clear();
            foreach (XmlElement pageElement in document.DocumentElement.SelectNodes("Page"))
            {
                Page page = new Page
                {
                    Width = float.Parse(pageElement.GetAttribute("Width"), System.Globalization.CultureInfo.InvariantCulture),
                    Height = float.Parse(pageElement.GetAttribute("Height"), System.Globalization.CultureInfo.InvariantCulture)
                };
                foreach (XmlElement rowElement in pageElement.SelectNodes("Row"))
                {
                    List<string> row = new List<string>();
                    foreach (XmlElement text in rowElement.SelectNodes("Text"))
                        row.Add(text.InnerText);
                    page.Rows.Add(row.ToArray());
                }
                m_Pages.Pages.Add(page);
            }
        }

        internal IEnumerable<string[]> AllRows()
        {
            foreach (Page page in m_Pages.Pages)
                foreach (string[] row in page.Rows)
                    yield return row;
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Html
{
    public class HtmlExport
    {
        /// <summary>The document's rows as one HTML table.</summary>
        public void Export(Document.Document document, string filePath)
        {
            StringBuilder html = new StringBuilder("<html><body><table>\n");
            foreach (string[] row in document.AllRows())
            {
                html.Append("<tr>");
                foreach (string text in row)
                    html.Append("<td>").Append(System.Security.SecurityElement.Escape(text)).Append("</td>");
                html.Append("</tr>\n");
            }
            File.WriteAllText(filePath, html.Append("</table></body></html>\n").ToString());
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Text
{
    public class TextExport
    {
        /// <summary>The document's rows as lines of tab-separated texts.</summary>
        public void Export(Document.Document document, string filePath)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in document.AllRows())
                text.AppendLine(string.Join("\t", row));
            File.WriteAllText(filePath, text.ToString());
        }
    }
}

namespace DataDynamics.ActiveReports.Export.Xls
{
    public class XlsExport
    {
        /// <summary>The document's rows as a spreadsheet.</summary>
        public void Export(Document.Document document, string filePath)
        {
            SpreadBuilder.Workbook workbook = new SpreadBuilder.Workbook();
            SpreadBuilder.Worksheet sheet = workbook.Sheets.AddNew();
            int r = 0;
            foreach (string[] row in document.AllRows())
            {
                for (int c = 0; c < row.Length; c++)
                    sheet.Cell(r, c).SetValue(row[c]);
                r++;
            }
            workbook.Save(filePath);
        }
    }
}

namespace DataDynamics.ActiveReports.Toc
{
    public class TableOfContents
    {
        public string Text { get; set; }
        public int Width { get; set; }
    }
}

namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType { Normal, Continuous, Multipage }

    public class ReportViewer
    {
        public Color BackColor { get; set; }
        public int CurrentPage { get; set; }
        public int MultiplePageCols { get; set; }
        public int MultiplePageRows { get; set; }
        public ViewType ViewType { get; set; }
    }

    public class Toolbar
    {
        public Font Font { get; set; }
    }

    /// <summary>Shows a document's pages one under the other.</summary>
    public class Viewer : UserControl
    {
        private Document.Document m_Document;
        private readonly ReportViewer m_ReportViewer = new ReportViewer();
        private readonly Toc.TableOfContents m_TableOfContents = new Toc.TableOfContents();
        private readonly Toolbar m_Toolbar = new Toolbar();

        public Viewer()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public Document.Document Document
        {
            get { return m_Document; }
            set { m_Document = value; Invalidate(); }
        }

        public ReportViewer ReportViewer { get { return m_ReportViewer; } }
        public Toc.TableOfContents TableOfContents { get { return m_TableOfContents; } }
        public int TabTitleLength { get; set; }
        public Toolbar Toolbar { get { return m_Toolbar; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_Document == null)
                return;
            // The ReportViewer settings (ViewType, CurrentPage and the multiple-page rows and
            // columns) are never read here, so pages are always drawn one under another, unlike
            // the real viewer, which lays them out by ViewType.
            float y = 10 + AutoScrollPosition.Y, width = Math.Max(ClientSize.Width - 20, 100);
            foreach (ActiveReports.Document.Page page in PagesOf(m_Document))
            {
                float height = 20 + page.Rows.Count * 18;
                e.Graphics.FillRectangle(Brushes.White, 10, y, width, height);
                e.Graphics.DrawRectangle(Pens.Gray, 10, y, width, height);
                page.Draw(e.Graphics, new RectangleF(15, y + 10, width - 10, height - 20));
                y += height + 10;
            }
            AutoScrollMinSize = new Size(0, (int)(y - AutoScrollPosition.Y));
        }

        private static IEnumerable<ActiveReports.Document.Page> PagesOf(Document.Document document)
        {
            for (int i = 0; i < document.Pages.Count; i++)
                yield return document.Pages[i];
        }
    }
}

namespace DataDynamics.SpreadBuilder
{
    public class Cell
    {
        internal object Value;

        public void SetValue(object value) { Value = value; }
        /// <summary>
        /// FontName and FontSize are stored but Workbook.Save writes only FontBold, so they have no
        /// effect on the saved file, unlike SpreadBuilder, which applies the cell's font.
        /// </summary>
        public string FontName { get; set; }
        public double FontSize { get; set; }
        public bool FontBold { get; set; }
    }

    public class Column
    {
        /// <summary>In twips.</summary>
        public int Width { get; set; }
    }

    public class Worksheet
    {
        internal readonly SortedDictionary<int, SortedDictionary<int, Cell>> Rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();
        internal readonly SortedDictionary<short, Column> ColumnsByIndex = new SortedDictionary<short, Column>();

        public Column Columns(short index)
        {
            Column column;
            if (!ColumnsByIndex.TryGetValue(index, out column))
                ColumnsByIndex[index] = column = new Column();
            return column;
        }

        public Cell Cell(int row, int column)
        {
            SortedDictionary<int, Cell> cells;
            if (!Rows.TryGetValue(row, out cells))
                Rows[row] = cells = new SortedDictionary<int, Cell>();
            Cell cell;
            if (!cells.TryGetValue(column, out cell))
                cells[column] = cell = new Cell();
            return cell;
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        public Worksheet AddNew()
        {
            Worksheet sheet = new Worksheet();
            List.Add(sheet);
            return sheet;
        }

        public Worksheet this[int index] { get { return List[index]; } }
    }

    /// <summary>A workbook saved as a SpreadsheetML (Excel 2003 XML) file.</summary>
    public class Workbook
    {
        private readonly Sheets m_Sheets = new Sheets();

        public Sheets Sheets { get { return m_Sheets; } }

        public void Save(string fileName)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (XmlWriter writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                writer.WriteStartElement("Styles", ss);
                writer.WriteStartElement("Style", ss);
                writer.WriteAttributeString("ss", "ID", ss, "b");
                writer.WriteStartElement("Font", ss);
                writer.WriteAttributeString("ss", "Bold", ss, "1");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
                for (int s = 0; s < m_Sheets.List.Count; s++)
                {
                    Worksheet sheet = m_Sheets.List[s];
                    writer.WriteStartElement("Worksheet", ss);
                    writer.WriteAttributeString("ss", "Name", ss, "Sheet" + (s + 1));
                    writer.WriteStartElement("Table", ss);
                    foreach (KeyValuePair<short, Column> column in sheet.ColumnsByIndex)
                    {
                        writer.WriteStartElement("Column", ss);
                        writer.WriteAttributeString("ss", "Index", ss, (column.Key + 1).ToString());
                        writer.WriteAttributeString("ss", "Width", ss, (column.Value.Width / 20.0).ToString(System.Globalization.CultureInfo.InvariantCulture));
                        writer.WriteEndElement();
                    }
                    foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in sheet.Rows)
                    {
                        writer.WriteStartElement("Row", ss);
                        writer.WriteAttributeString("ss", "Index", ss, (row.Key + 1).ToString());
                        foreach (KeyValuePair<int, Cell> cell in row.Value)
                        {
                            writer.WriteStartElement("Cell", ss);
                            writer.WriteAttributeString("ss", "Index", ss, (cell.Key + 1).ToString());
                            if (cell.Value.FontBold)
                                writer.WriteAttributeString("ss", "StyleID", ss, "b");
                            writer.WriteStartElement("Data", ss);
                            writer.WriteAttributeString("ss", "Type", ss, "String");
                            writer.WriteString(Convert.ToString(cell.Value.Value));
                            writer.WriteEndElement();
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}
