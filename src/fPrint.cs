using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using EvneLio.CandidateList.Classes;

namespace EvneLio.CandidateList
{
    /// <summary>
    /// Print preview of the list. PrintTyp is the evidence type index and selects the layout:
    /// 0 and 1 print the training header and the vehicles, 2 the exam header with exam kinds.
    /// </summary>
    public partial class fPrint : Form
    {
        /// <summary>
        /// One printed row: the cells start at the given offsets, in thousandths of the printable
        /// width; the last cell runs to the right margin. A row grows by the lines of its
        /// longest cell.
        /// </summary>
        private class PrintLine
        {
            public string[] Cells;
            public int[] Columns;
            public Font Font;
            /// <summary>Each cell's text in lines that fit the cell, set when the row is printed.</summary>
            public List<string>[] Wrapped;
        }

        private static readonly Font fontTitle = new Font("Tahoma", 12F, FontStyle.Bold);
        private static readonly Font fontBold = new Font("Tahoma", 8F, FontStyle.Bold);
        private static readonly Font fontText = new Font("Tahoma", 8F);

        private static readonly int[] fullWidth = { 0 };
        private static readonly string[] candidateHeader = { "Č.", "Příjmení, jméno, titul", "Datum nar. / RČ", "Adresa", "Vlastní ŘO", "Žádá o ŘO", "Poznámka" };
        private static readonly int[] candidateColumns = { 0, 40, 270, 420, 680, 780, 880 };
        private static readonly string[] examHeader = { "Č.", "Příjmení, jméno, titul", "Datum nar. / RČ", "Adresa", "Vlastní ŘO", "Žádá o ŘO", "Druh zkoušky", "Typ testu", "Poznámka" };
        private static readonly int[] examColumns = { 0, 30, 160, 285, 450, 525, 595, 750, 860 };
        private static readonly string[] vehicleHeader = { "Č.", "Tovární značka a typ", "RZ vozidla" };
        private static readonly int[] vehicleColumns = { 0, 40, 500 };

        private List<PrintLine> lines = new List<PrintLine>();
        private int nextLine;
        private int pageCount;

        public XmlDocument XmlDocPrint { get; set; }
        public int PrintTyp { get; set; }

        public fPrint()
        {
            InitializeComponent();
        }

        private void fPrint_Load(object sender, EventArgs e)
        {
            lines = BuildLines();
            ppcPreview.Document = pdPrint;
        }

        private void AddLine(List<PrintLine> list, Font font, int[] columns, params string[] cells)
        {
            list.Add(new PrintLine { Cells = cells, Columns = columns, Font = font });
        }

        private List<PrintLine> BuildLines()
        {
            var list = new List<PrintLine>();
            XmlNode school = XmlDocPrint.SelectSingleNode("/root/carschool");
            string ext = Utl.NodeValGet(school, "ext");

            AddLine(list, fontTitle, fullWidth, TypEvidence.GetList()[PrintTyp].Name);
            AddLine(list, fontText, fullWidth, "Číslo autoškoly : " + Utl.NodeValGet(school, "number") + (ext.Length > 0 ? " / " + ext : ""));
            AddLine(list, fontText, fullWidth, "Název autoškoly : " + Utl.NodeValGet(school, "name"));
            if (PrintTyp == 2)
            {
                AddLine(list, fontText, fullWidth, "Pořadové číslo seznamu : " + Utl.NodeValGet(school, "ordernumber"));
                AddLine(list, fontText, fullWidth, "Datum zkoušky : " + Utl.NodeValGet(school, "examdate"));
                AddLine(list, fontText, fullWidth, "Místo konání zkoušky : " + Utl.NodeValGet(school, "examplace"));
            }
            else
            {
                AddLine(list, fontText, fullWidth, "Druh výuky a výcviku : " + Utl.NodeValGet(school, "teachname"));
                AddLine(list, fontText, fullWidth, "Forma : " + Utl.NodeValGet(school, "form"));
                AddLine(list, fontText, fullWidth, "Datum zahájení : " + Utl.NodeValGet(school, "examdate"));
                AddLine(list, fontText, fullWidth, "Adresa konání výuky : " + Utl.NodeValGet(school, "place"));
                var terms = XmlDocPrint.SelectNodes("/root/carschool/isp/term").Cast<XmlNode>().Select(t => t.InnerText).ToArray();
                if (terms.Length > 0)
                    AddLine(list, fontText, fullWidth, "Termíny ISP : " + string.Join(", ", terms));
            }

            AddLine(list, fontText, fullWidth, "");
            int[] columns = PrintTyp == 2 ? examColumns : candidateColumns;
            AddLine(list, fontBold, columns, PrintTyp == 2 ? examHeader : candidateHeader);
            foreach (XmlNode p in XmlDocPrint.SelectNodes("/root/participants/participant"))
            {
                if (Utl.NodeValGet(p, "id").Length == 0)
                    continue;

                var cells = new List<string>
                {
                    Utl.NodeValGet(p, "id"),
                    (Utl.NodeValGet(p, "surname") + " " + Utl.NodeValGet(p, "firstname") + " " + Utl.NodeValGet(p, "degree")).Trim(),
                    (Utl.NodeValGet(p, "dateofbirth") + " / " + Utl.NodeValGet(p, "birthnumber")).Trim(' ', '/'),
                    Utl.NodeValGet(p, "street") + " " + Utl.NodeValGet(p, "streetnumber") + ", " + Utl.NodeValGet(p, "postcode") + " " + Utl.NodeValGet(p, "city"),
                    Utl.NodeValGet(p, "licensenone") == "none" ? "nevlastní" : Utl.NodeValGet(p, "license"),
                    Utl.NodeValGet(p, "licenserequested")
                };
                if (PrintTyp == 2)
                {
                    string code = Utl.NodeValGet(p, "testtype");
                    var druh = DruhZkousky.GetList(2).FirstOrDefault(d => d.Code == code);
                    cells.Add(((druh != null ? druh.Name : code) + " " + Utl.NodeValGet(p, "typeexamext")).Trim());
                    cells.Add(Utl.NodeValGet(p, "typeexam"));
                }
                cells.Add(Utl.NodeValGet(p, "note"));
                AddLine(list, fontText, columns, cells.ToArray());
            }

            if (PrintTyp != 2)
            {
                AddLine(list, fontText, fullWidth, "");
                AddLine(list, fontBold, fullWidth, "Seznam cvičných vozidel k provádění výcviku");
                AddLine(list, fontBold, vehicleColumns, vehicleHeader);
                foreach (XmlNode v in XmlDocPrint.SelectNodes("/root/vehicles/vehicle"))
                {
                    if (Utl.NodeValGet(v, "vid").Length > 0)
                        AddLine(list, fontText, vehicleColumns, Utl.NodeValGet(v, "vid"), Utl.NodeValGet(v, "vehicletype"), Utl.NodeValGet(v, "vehiclerz"));
                }
            }
            return list;
        }

        private void pdPrint_BeginPrint(object sender, PrintEventArgs e)
        {
            nextLine = 0;
            pageCount = 0;
        }

        /// <summary>
        /// Prints rows from nextLine until the page is full; the rest goes on the next page.
        /// </summary>
        private void pdPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            pageCount++;
            // Mono's printer surface places text in points whatever the page unit is; in points
            // scaled by 0.72, positions and text come out in 1/100 inch as on the preview.
            if (pdPrint.PrintController is StandardPrintController)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }
            Rectangle m = e.MarginBounds;
            float y = m.Top;
            while (nextLine < lines.Count)
            {
                PrintLine line = lines[nextLine];
                float[] edges = line.Columns.Select(c => m.Left + c * m.Width / 1000f).Concat(new float[] { m.Right }).ToArray();
                line.Wrapped = line.Cells.Select((text, i) => Wrap(e.Graphics, text, line.Font, edges[i + 1] - edges[i] - 4)).ToArray();
                float lineHeight = line.Font.GetHeight(100f);
                float height = line.Wrapped.Max(w => w.Count) * lineHeight + 3;
                if (y + height > m.Bottom && y > m.Top)
                {
                    e.HasMorePages = true;
                    return;
                }
                // Mono's printer surface drops text drawn into a layout rectangle, so each line
                // of a cell is drawn at a point.
                for (int i = 0; i < line.Cells.Length; i++)
                    for (int k = 0; k < line.Wrapped[i].Count; k++)
                        e.Graphics.DrawString(line.Wrapped[i][k], line.Font, Brushes.Black, edges[i], y + k * lineHeight);
                y += height;
                nextLine++;
            }
        }

        /// <summary>
        /// Splits the text into lines no wider than width, at spaces where a space fits, else
        /// within a word.
        /// </summary>
        private static List<string> Wrap(Graphics g, string text, Font font, float width)
        {
            var wrapped = new List<string>();
            do
            {
                int n = text.Length;
                while (n > 1 && g.MeasureString(text.Substring(0, n), font).Width > width)
                    n--;
                int space = n < text.Length ? text.LastIndexOf(' ', n) : -1;
                if (space > 0)
                    n = space;
                wrapped.Add(text.Substring(0, n));
                text = text.Substring(n).TrimStart();
            } while (text.Length > 0);
            return wrapped;
        }

        private void pdPrint_EndPrint(object sender, PrintEventArgs e)
        {
            nudPage.Maximum = Math.Max(1, pageCount);
            lPages.Text = "z " + pageCount;
        }

        private void nudPage_ValueChanged(object sender, EventArgs e)
        {
            ppcPreview.StartPage = (int)nudPage.Value - 1;
        }

        private void sbPrint_Click(object sender, EventArgs e)
        {
            using (var dlg = new PrintDialog { Document = pdPrint, UseEXDialog = true })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The preview leaves its own controller on the document; printing goes to
                    // the printer again.
                    pdPrint.PrintController = new StandardPrintController();
                    pdPrint.Print();
                }
            }
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
