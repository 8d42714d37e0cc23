/*
 * Groups the repertorium operations that share one rodzina_oplat value, exposes them as an
 * indexable, enumerable list, and prints them as one block of a repertorium page. Save, Update and
 * Delete only collect each operation's queries in list order and execute nothing. Each Get method
 * recomputes its total from every PriceData of every operation on each call, so the totals always
 * match the current list. Print lays out each operation's row and, on even pages, draws the
 * group's kwota and razem once beside the rows, framed across the full height of the rows.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using FENLETEC.DataBase;

using FENLETEC.Classes.Central;

namespace FENLETEC.Classes
{
    public sealed class OperationGroupData : Content, IEnumerable
    {
        private RepertoriumOperations operations;
        /// <summary>
        /// These caches are refilled by the Initialize methods and mean nothing until a Get method
        /// has run.
        /// </summary>
        private double kwota, razem;
        private double razemRS, razemCrewan;
        /// <summary>
        /// Stays 0 unless it is passed to the constructor or set through RodzinaOplat.
        /// </summary>
        private long rodzina;

        public RepertoriumOperationData this[int index]
        {
            get { return operations[index]; }
            set { operations[index] = value; }
        }

        public RepertoriumOperations Operations
        {
            get { return operations; }
        }

        public long RodzinaOplat
        {
            set { rodzina = value; }
            get { return rodzina; }
        }

        public int Count
        {
            get { return operations.Count; }
        }

        public OperationGroupData()
        {
            rodzina = 0;
            kwota = 0;
            razem = 0;

            operations = new RepertoriumOperations();
        }

        public OperationGroupData(long rodzina)
        {
            this.rodzina = rodzina;
            kwota = 0;
            razem = 0;

            operations = new RepertoriumOperations();
        }

        public void Add(RepertoriumOperationData operation)
        {
            operations.Add(operation);
        }

        public IEnumerator GetEnumerator()
        {
            return operations.GetEnumerator();
        }

	    public override string ToString()
	    {
		    string data = "Grupa czynności:\n\n";

		    foreach(RepertoriumOperationData it in operations)
		    {
			    data += it.ToString() + "\n";
		    }

		    return data;
	    }

        /// <summary>
        /// Save passes true to each operation's Save and Update passes false. Both return one list
        /// holding each operation's queries in list order.
        /// </summary>
        public ArrayList Save()
        {
            ArrayList coll = new ArrayList();

            foreach(RepertoriumOperationData data in operations)
            {
                coll.AddRange(data.Save(true));
            }

            return coll;
        }

        public ArrayList Update()
        {
            ArrayList coll = new ArrayList();

            foreach(RepertoriumOperationData data in operations)
            {
                coll.AddRange(data.Save(false));
            }

            return coll;
        }

        public Queries Delete()
        {
            Queries queries = new Queries();

            foreach(RepertoriumOperationData data in operations)
            {
                queries.AddRange(data.Delete());
            }

            return queries;
        }

        /// <summary>
        /// kwota sums WynagrodzenieNotariusza and PodatekVat over all prices, and razem adds the
        /// five other charges to that. Two prices of 100 + 23 and 50 + 11.5 give kwota 184.5.
        /// </summary>
        private void InitializeKwotaAndRazem()
        {
            kwota = 0;
            razem = 0;

            foreach(RepertoriumOperationData op in operations)
            {
                foreach(PriceData pd in op.Prices)
                {
                    kwota += pd.WynagrodzenieNotariusza + pd.PodatekVat;
                    razem += pd.PodatekOdSpadkowIDarowizn + pd.PodatekOdCzynnosciCywilnoPrawnych +
                        pd.OplataSkarbowa + pd.OplataSadowa + pd.OplataZaDrukKsiegiWieczystej +
                        pd.WynagrodzenieNotariusza + pd.PodatekVat;
                }
            }
        }

        private void InitializeOplataRSRazem()
        {
            razemRS = 0;

            foreach (RepertoriumOperationData op in operations)
            {
                foreach (PriceData pd in op.Prices)
                {
                    razemRS += pd.OplataZaWpisDoRejestruSpadkowego;
                }
            }
        }

        private void InitializeOplataCrewanRazem()
        {
            razemCrewan = 0;

            foreach (RepertoriumOperationData op in operations)
            {
                foreach (PriceData pd in op.Prices)
                {
                    razemCrewan += pd.OplataZaWpisDoCrewan;
                }
            }
        }

        /// <summary>
        /// A zero total returns an empty string so the cell prints blank. Otherwise the fixed-point
        /// "F" format is used, so 184.5 prints as 184.50 where the culture uses two decimals.
        /// </summary>
        public string GetKwota()
        {
            InitializeKwotaAndRazem();
            
            if(kwota != 0)
                return kwota.ToString("F");
            else
                return "";
        }

        public string GetRazem()
        {
            InitializeKwotaAndRazem();
            
            if(razem != 0)
                return razem.ToString("F");
            else
                return "";
        }

        /// <summary>
        /// Follows the same zero-to-empty rule over OplataZaWpisDoRejestruSpadkowego.
        /// GetRazemOplataCrewan does the same for OplataZaWpisDoCrewan.
        /// </summary>
        public string GetRazemOplataRS()
        {
            InitializeOplataRSRazem();

            if (razemRS != 0)
                return razemRS.ToString("F");
            else
                return "";
        }

        public string GetRazemOplataCrewan()
        {
            InitializeOplataCrewanRazem();

            if (razemCrewan != 0)
                return razemCrewan.ToString("F");
            else
                return "";
        }

        /// <summary>
        /// Odd pages hold columns 0 to 4 of widths and even pages columns 5 to 17; widths comes
        /// from the base class. The printed markers for the two total cells are created on the
        /// first call and kept on the object across later calls.
        /// </summary>
        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            PrintData ret = new PrintData(), data;
            int temp = x;
            int lx = y;

            if (printed == null)
            {
                printed = new PrintedDataCollection();
                printed[0] = new PrintedData();
                printed[1] = new PrintedData();
            }

            bool wholeOperation = false;

            // dla wszystkich czynności
            for (int i = 0; i < operations.Count; i++)
            {
                // An operation counts as whole only if it already has printed markers and every
                // marker in this page's column range reports IsWhole.
                wholeOperation = true;
                RepertoriumOperationData operation = (RepertoriumOperationData)operations[i];

                if (operation.printed != null)
                {
                    if (odd)
                    {
                        for (int k = 0; k < 5; k++)
                        {
                            if (!operation.printed[k].IsWhole)
                            {
                                wholeOperation = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        for (int k = 5; k < 18; k++)
                        {
                            if (!operation.printed[k].IsWhole)
                            {
                                wholeOperation = false;
                                break;
                            }
                        }
                    }
                }
                else
                    wholeOperation = false;

                operation.Type = RepertoriumOperationData.PrintType.Repertorium;
                operation.Widths = widths;
                data = operation.Print(g, x, lx, width, height - (lx - y), draw, odd);

                // A whole operation in a group of more than one gets zero height, so it draws
                // zero-height frames and does not move lx. A lone operation keeps its height.
                if (wholeOperation && operations.Count > 1)
                {
                    data.PrintedSize = new SizeF(data.PrintedSize.Width, 0);
                }

                int index, max;

                if (odd)
                {
                    index = 0;
                    max = 5;
                }
                else
                {
                    index = 5;
                    max = 18;
                }

                temp = x;

                ret.PrintedSize = new SizeF(ret.PrintedSize.Width, ret.PrintedSize.Height + data.PrintedSize.Height);

                // ret adds up float heights while lx advances by heights truncated through ToSize.
                // On the last operation of a multi-operation group, the difference is added so
                // that ret's height equals lx - y. For example, two heights of 20.6 give ret 41.2
                // but lx - y 40, so ret becomes 40.
                if (operations.Count > 1 && i == operations.Count - 1)
                {
                    if (lx + data.PrintedSize.ToSize().Height - y != ret.PrintedSize.Height)
                    {
                        ret.PrintedSize = new SizeF(ret.PrintedSize.Width,
                            ret.PrintedSize.Height + (lx + data.PrintedSize.ToSize().Height - y - ret.PrintedSize.Height));
                    }
                }

                for (int j = index; j < max; j++)
                {
                    // Columns 12 and 13 get no frame per operation because the group totals below
                    // fill each of them as one cell across all rows.
                    if (j != 12 && j != 13)
                    {
                        if (draw)
                            g.DrawRectangle(GraphicObjects.Pen, temp, lx, widths[j], data.PrintedSize.ToSize().Height);
                    }

                    temp += widths[j];
                }

                lx += data.PrintedSize.ToSize().Height;

                // Stops at the first operation that was cut off, or once the block reaches the
                // bottom of the area. ret then reports NewPage and IsWhole false.
                if (!data.IsWhole || !operation.IsWhole || lx >= y + height)
                {
                    ret.NewPage = true;
                    ret.IsWhole = false;
                    break;
                }
            }

            // Totals appear only on even pages. temp moves past columns 5 to 11 to reach column 12
            // (kwota) and then 13 (razem). Each text is drawn once per group, guarded by
            // printed[0] and printed[1], at the top of the block, while the frames are drawn on
            // every call from y down to lx.
            if (!odd && height > 0)
            {
                temp = x;
                for (int i = 5; i < 12; i++)
                {
                    temp += widths[i];
                }

                if (!printed[0].IsWhole)
                {
                    if (draw)
                    {
                        g.DrawString(GetKwota(), GraphicObjects.Font, GraphicObjects.Brush,
                            new RectangleF(temp, y, widths[12], ret.PrintedSize.ToSize().Height), GraphicObjects.TopRight);
                    }
                    printed[0].IsWhole = true;
                }

                if (draw)
                    g.DrawRectangle(GraphicObjects.Pen, temp, y, widths[12], lx - y);

                temp += widths[12];

                if (!printed[1].IsWhole)
                {
                    if (draw)
                    {
                        g.DrawString(GetRazem(), GraphicObjects.Font, GraphicObjects.Brush,
                            new RectangleF(temp, y, widths[13], ret.PrintedSize.ToSize().Height), GraphicObjects.TopRight);
                    }

                    printed[1].IsWhole = true;
                }

                if (draw)
                    g.DrawRectangle(GraphicObjects.Pen, temp, y, widths[13], lx - y);
            }

            return ret;
        }

        /// <summary>
        /// Always returns an empty size, whatever the height.
        /// </summary>
        public override SizeF GetPrintSize(Graphics g, int height)
        {
            return new SizeF(0, 0);
        }
    }
}
