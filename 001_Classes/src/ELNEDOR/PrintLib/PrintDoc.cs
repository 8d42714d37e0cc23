/*
 * Paginates a tree of print squares into printed pages through a System.Drawing PrintDocument. The
 * caller sets Szablon, fills its data with the Bind methods, then calls Print or Preview. Each
 * PrintPage event runs Init on the first call of a run, may emit one blank or banner page, and
 * otherwise asks GeneratePage for the next page and paints it. GeneratePage clones an emptied page
 * template, lets each AutoSizeY data square hand over the part that fits, and binds page-number
 * variables. For A/B templates a pair is generated at once; PaintNextPage paints A immediately and
 * holds B for the following event.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Drawing;

using System.Data;
using System.Windows.Forms;

namespace ELNEDOR.PrintLib
{
     public class PrintDoc
    {
        /// <summary>
        /// Root of the tree the Bind methods fill, set through Szablon: for A/B templates the A
        /// page, for other templates the template object itself.
        /// </summary>
        PrintSquare allDataPS;
        /// <summary>
        /// Page template for the current run: a clone of the template with its flowing content
        /// removed, cloned again for every page. Init sets it to null so the next GeneratePage
        /// rebuilds it.
        /// </summary>
        PrintSquare everyPagePS;
        PrintSquare szablonPs;
        List<PrintSquare> tablesOnPagePS;
        List<PrintSquare> autoYOnPagePS;
        List<PrintSquare> autoYDOnPagePS;

        /// <summary>
        /// B-page counterparts of allDataPS and everyPagePS, read only by the PagesAB branch of
        /// GeneratePage.
        /// </summary>
        PrintSquare allDataBPS;
        PrintSquare everyPageBPS;
        List<PrintSquare> tablesOnPageBPS;
        List<PrintSquare> autoYOnPageBPS;
        List<PrintSquare> autoYDOnPageBPS;

        /// <summary>
        /// B page of the last generated pair, waiting to be painted on the next PrintPage event;
        /// null when no B page is pending.
        /// </summary>
        PrintSquare psBTemp = null;
        /// <summary>
        /// Set when the pending B page belongs to the last pair, so painting it ends the document.
        /// </summary>
        bool lastBoage = false;

        PrintDocument pDoc;
        /// <summary>
        /// Number given to the next generated page. 0 means numbering has not started, and
        /// GeneratePage replaces it with PrintSettings.FirstPageNumber. Init does not reset it.
        /// </summary>
        public int CurrPage = 0;
        /// <summary>
        /// Set once the leading blank or banner page has been produced. Init does not clear it, so
        /// that page comes once per PrintDoc unless the caller resets this flag.
        /// </summary>
        public bool EmptyPagePrinted;

        /// <summary>
        /// Result of the last GeneratePage or PaintNextPage, copied into
        /// PrintPageEventArgs.HasMorePages by the handler.
        /// </summary>
        bool hasMorePages;


        /// <summary>
        /// False between runs. The first PrintPage event of a run calls Init, and the handler sets
        /// this back to false when the run ends or is cancelled.
        /// </summary>
        public bool Initialized;
        public PrintSettings PrintSettings;

        public PrintDocument Document
        {
            get { return pDoc; }
            set { pDoc = value; }
        }

        public PrintSquare Banner { get; set; }

        /// <summary>
        /// Setting the template also picks the data roots: for PagesAB the A and B pages of the
        /// given ABPagePS, otherwise the template itself. It must therefore be set before any Bind
        /// call, and a null value throws when SquareType is read.
        /// </summary>
        public PrintSquare Szablon
        {
            get { return szablonPs; }
            set 
            {
                szablonPs = value;
                if(szablonPs.SquareType == SquareType.PagesAB)
                {
                    allDataPS = ((ABPagePS)value).PageA;
                    allDataBPS = ((ABPagePS)value).PageB;
                }else
                    allDataPS = value;
            }
        }

        /// <summary>
        /// The handler is attached once here; Print and Preview both drive it through the same
        /// PrintDocument.
        /// </summary>
        public PrintDoc()
        {
            pDoc = new PrintDocument();
            PrintSettings = new PrintSettings();
            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);
        }

        /// <summary>
        /// Handles one physical page per call; the framework keeps calling while HasMorePages is
        /// true.
        /// </summary>
        void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (!Initialized)
            {
                Init();
            }
            
            if (PrintSettings.FirstEmpty && !EmptyPagePrinted)
            {
                EmptyPagePrinted = true;
                // The banner is stretched to the full page bounds and laid out before painting.
                // With Banner off, the page is left blank but still counts as a page.
                if (PrintSettings.Banner)
                {
                    Banner.Width = e.PageBounds.Width;
                    Banner.Height = e.PageBounds.Height;
                    Banner.ResetSizes();
                    Banner.ResetPositions();
                    ((OnePagePS)Banner).Paint(e.Graphics);
                }
                e.HasMorePages = true;
            }
            else
            {
                // The template gets the page size before PaintNextPage, so the page template
                // cloned from it on the first page of a run carries that size.
                szablonPs.Width = e.PageBounds.Width;
                szablonPs.Height = e.PageBounds.Height;
                PaintNextPage(e.Graphics);
                e.HasMorePages = hasMorePages;
            }
            // Ending or cancelling the run clears Initialized, so the next Print or Preview starts
            // again from Init.
            if (e.HasMorePages == false || e.Cancel == true)
                Initialized = false;
        }
        /// <summary>
        /// Builds a size-reset clone of the template and empties its TableData squares. Each
        /// AutoSizeY entry in autoYOnPagePS is replaced by a clone taken before that square's
        /// children are cleared, so the list holds full copies while the squares inside everyPagePS
        /// are empty. It also collects the AutoSizeY squares of the data root.
        /// </summary>
        public void ustawSzablony(Graphics g)
        {
            
            everyPagePS = (PrintSquare)szablonPs.Clone();
            everyPagePS.ResetSizes();
            tablesOnPagePS = everyPagePS.FindSquareOfType(SquareType.TableData);
            foreach (PrintSquare ps in tablesOnPagePS)
            {
                ps.Childrens.Clear();
            }
            autoYOnPagePS = everyPagePS.FindSquareOfType(SquareType.AutoSizeY);
            for(int i=0;i<autoYOnPagePS.Count;i++)
            {
                PrintSquare ps = (PrintSquare)autoYOnPagePS[i].Clone();
                autoYOnPagePS[i].Childrens.Clear();
                autoYOnPagePS[i] = ps;
            }
            if (allDataPS != null)
            {
                autoYDOnPagePS = allDataPS.FindSquareOfType(SquareType.AutoSizeY);
            }
       }

        /// <summary>
        /// Returns the laid-out page for OnePage templates, and for PagesAB a wrapper whose two
        /// children are the A and B pages. It returns null for any other template type and advances
        /// CurrPage by one per call.
        /// </summary>
        public PrintSquare GeneratePage(Graphics g)
        {
            if (szablonPs.SquareType == SquareType.OnePage)
            {
                if (CurrPage == 0)
                {
                    CurrPage = PrintSettings.FirstPageNumber;
                }
                // Built once per run. The clone keeps the fixed content but drops AutoSizeY and
                // TableData children, which are filled per page from the data tree.
                if (everyPagePS == null)
                {
                    everyPagePS = (OnePagePS)szablonPs.Clone();
                    foreach (PrintSquare ps in everyPagePS.FindSquareOfType(SquareType.AutoSizeY))
                    {
                        ps.Childrens.Clear();
                    }
                    foreach (PrintSquare ps in everyPagePS.FindSquareOfType(SquareType.TableData))
                    {
                        ps.Childrens.Clear();
                    }
                    // Left binding widens the left margin of the page template by 30 before any
                    // per-page shift.
                    if (PrintSettings.PageBind == BindType.Left)
                    {
                        ((OnePagePS)everyPagePS).PageMargins.Left += 30;
                    }
                    everyPagePS.ResetSizes();

                }

                // Each page works on a fresh clone, so page-specific margins and the page number
                // never reach the template. BindVars writes the number over the placeholder.
                PrintSquare ps1 = (PrintSquare)everyPagePS.Clone();
                // Page 1 keeps the template margins. Even pages move 30 units of margin from left
                // to right, and odd pages above 1 move 30 from right to left, so the wider margin
                // alternates sides.
                if (PrintSettings.PageBind == BindType.Left)
                {
                    if (CurrPage == 0)
                        CurrPage = PrintSettings.FirstPageNumber;
                    else if (CurrPage == 1)
                    {

                    }else if (CurrPage % 2 == 0)
                    {
                        ((OnePagePS)ps1).PageMargins.Right += 30;
                        ((OnePagePS)ps1).PageMargins.Left -= 30;
                    }
                    else if (CurrPage % 2 == 1)
                    {
                        ((OnePagePS)ps1).PageMargins.Left += 30;
                        ((OnePagePS)ps1).PageMargins.Right -= 30;
                    }
                }
                hasMorePages = false;
                // Page squares and data squares are paired by index. Both lists come from the same
                // depth-first search over trees of the same shape, because the page template is
                // cloned from the template that is also the data root.
                List<PrintSquare> autoYOnPagePS = ps1.FindSquareOfType(SquareType.AutoSizeY);
                List<PrintSquare> autoYDataOnPagePS = allDataPS.FindSquareOfType(SquareType.AutoSizeY);
                for (int i = 0; i < autoYOnPagePS.Count; i++)
                {
                    // The data square gets the page square's size so GetPage can decide how much
                    // content fits. Its result's children, when present, become the page square's
                    // content.
                    autoYDataOnPagePS[i].Width = autoYOnPagePS[i].Width;
                    autoYDataOnPagePS[i].Height = autoYOnPagePS[i].Height;
                    PrintSquare ps = ((IPageableSquare)autoYDataOnPagePS[i]).GetPage(g);
                    if (ps != null && ps.Childrens.Count > 0)
                    {
                        autoYOnPagePS[i].Childrens = ps.Childrens;
                    }
                    // Content left in the data square after GetPage means another page is needed.
                    if (autoYDataOnPagePS[i].Childrens.Count > 0)
                        hasMorePages = true;
                }
                // Sizes must be recomputed before positions, because positions advance by the new
                // heights and widths.
                ps1.ResetSizes();
                ps1.ResetPositions();
                ps1.BindVars(CurrPage.ToString(), "<VarPageNumber>");
                CurrPage++;
                return ps1;

            }
            if (szablonPs.SquareType == SquareType.PagesAB)
            {
                if (CurrPage == 0)
                {
                    CurrPage = PrintSettings.FirstPageNumber;
                }
                // The A and B templates are built once per run from the ABPagePS pages, with their
                // AutoSizeY content removed.
                if (everyPagePS == null)
                {
                    everyPagePS = (PrintSquare)((ABPagePS)szablonPs).PageA.Clone();
                    everyPageBPS = (PrintSquare)((ABPagePS)szablonPs).PageB.Clone();
                    List<PrintSquare> autoYOnTemplateA = everyPagePS.FindSquareOfType(SquareType.AutoSizeY);
                    List<PrintSquare> autoYOnTemplateB = everyPageBPS.FindSquareOfType(SquareType.AutoSizeY);
                    foreach (PrintSquare ps in autoYOnTemplateA)
                    {
                        ps.Childrens.Clear();
                    }
                    foreach (PrintSquare ps in autoYOnTemplateB)
                    {
                        ps.Childrens.Clear();
                    }
                    // With left binding the A and B margins are taken from PrintSettings: A's left
                    // margin and B's right margin are each reduced by 20.
                    if (PrintSettings.PageBind == BindType.Left)
                    {
                        ((OnePagePS)everyPagePS).PageMargins.Right = PrintSettings.Margins.Right;
                        ((OnePagePS)everyPagePS).PageMargins.Left = PrintSettings.Margins.Left - 20;
                        ((OnePagePS)everyPageBPS).PageMargins.Right = PrintSettings.Margins.Right - 20;
                        ((OnePagePS)everyPageBPS).PageMargins.Left = PrintSettings.Margins.Left;
                    }

                    everyPagePS.ResetSizes();
                    everyPageBPS.ResetSizes();

                }

                PrintSquare ps1 = (PrintSquare)everyPagePS.Clone();
                PrintSquare psB = (PrintSquare)everyPageBPS.Clone();
                hasMorePages = false;
                List<PrintSquare> autoYOnPagePS = ps1.FindSquareOfType(SquareType.AutoSizeY);
                List<PrintSquare> autoYDataOnPagePS = allDataPS.FindSquareOfType(SquareType.AutoSizeY);
                
                List<PrintSquare> autoYOnBPagePS = psB.FindSquareOfType(SquareType.AutoSizeY);
                List<PrintSquare> autoYDataOnBPagePS = allDataBPS.FindSquareOfType(SquareType.AutoSizeY);
                
                for (int i = 0; i < autoYOnPagePS.Count; i++)
                {
                    autoYDataOnPagePS[i].Width = autoYOnPagePS[i].Width;
                    autoYDataOnPagePS[i].Height = autoYOnPagePS[i].Height;
                    autoYDataOnBPagePS[i].Width = autoYOnBPagePS[i].Width;
                    autoYDataOnBPagePS[i].Height = autoYOnBPagePS[i].Height;
                    // GetPages fills A and B together from the A data square, given the B data
                    // square. The B result is used only when the A result has content, and only
                    // the A data decides whether more pages follow.
                    PrintSquare[] ps = ((IPageableSquare)autoYDataOnPagePS[i]).GetPages(autoYDataOnBPagePS[i], g);
                    if (ps[0] != null && ps[0].Childrens.Count > 0)
                    {
                        autoYOnPagePS[i].Childrens = ps[0].Childrens;
                        autoYOnBPagePS[i].Childrens = ps[1].Childrens;
                    }
                    if (autoYDataOnPagePS[i].Childrens.Count > 0)
                        hasMorePages = true;
                }
                ps1.ResetSizes();
                ps1.ResetPositions();

                psB.ResetSizes();
                psB.ResetPositions();
                // Example with FirstPageNumber 1 and CurrPage 3: A binds <VarPageNumberA> to "3A"
                // and <VarPageNumber> to (3-1)*2+1 = 5. B binds "3B" and 6, so each pair counts as
                // two consecutive pages.
                ps1.BindVars(CurrPage.ToString()+"A", "<VarPageNumberA>");
                psB.BindVars(CurrPage.ToString()+"B", "<VarPageNumberB>");
                ps1.BindVars(((CurrPage - PrintSettings.FirstPageNumber) * 2 + PrintSettings.FirstPageNumber).ToString(), "<VarPageNumber>");
                psB.BindVars(((CurrPage - PrintSettings.FirstPageNumber) * 2 + PrintSettings.FirstPageNumber + 1).ToString(), "<VarPageNumber>");
                CurrPage++;
                // The pair is wrapped in a plain PrintSquare whose children are A then B;
                // PaintNextPage splits them again.
                PrintSquare rps = new PrintSquare();
                PrintSquare[] RetPS = { ps1, psB };
                rps.Childrens.AddRange(RetPS);
                return rps;

            }
            return null;
        }





        public void Print()
        {
            pDoc.Print();
        }

       

        /// <summary>
        /// Shows a modal preview whose title reports the duplex mode, paper kind, orientation and
        /// landscape angle of the document's default page settings. The preview renders through the
        /// same PrintPage handler.
        /// </summary>
        public void Preview()
        {
            PrintPreviewDialog vd = new PrintPreviewDialog();
            
            vd.Document = pDoc;
            vd.Text = "Repertorium A (" + pDoc.DefaultPageSettings.PrinterSettings.Duplex.ToString() + " " + pDoc.DefaultPageSettings.PaperSize.Kind.ToString() +  " " + (pDoc.DefaultPageSettings.Landscape ? "Poziomo":"Pionowo") + " LandscapeAngle " + pDoc.DefaultPageSettings.PrinterSettings.LandscapeAngle.ToString() + ")";
            vd.ShowDialog();
            
        }
        public void PrintToPdf()
        {

           
               
        }

        /// <summary>
        /// The form receives this document's PrintSettings and writes the chosen printer, paper
        /// source and size into it when closed with OK.
        /// </summary>
        public void ShowPrintSettingsForm()
        {
            PrintSetupForm psf = new PrintSetupForm(this.PrintSettings);
            psf.ShowDialog();
        }
       
        /// <summary>
        /// The Bind methods and GetTable all work on allDataPS, so Szablon must be set first. A
        /// table or square name that is not found leaves the tree unchanged, and GetTable then
        /// returns null.
        /// </summary>
        public void BindTable(DataTable dt, String name)
        {
            allDataPS.BindTab(dt, name);
        }
        public void BindList(List<List<string>> table, String name)
        {
            allDataPS.BindTab(table, name);
        }
        public void BindText(String text, String name)
        {
            allDataPS.BindText(text, name);
        }

        public void BindVars(String text, String var)
        {
            allDataPS.BindVars(text, var);
        }

        public TableDataPS GetTable(string name)
        {
            return allDataPS.GetTab(name);
        }

        

        /// <summary>
        /// Resets per-run state so the next GeneratePage rebuilds the page templates. CurrPage and
        /// EmptyPagePrinted are left as they are.
        /// </summary>
        public virtual void Init()
        {
            Initialized = true;
            lastBoage = false;
            everyPagePS = null;
            everyPageBPS = null;
        }

        /// <summary>
        /// Returns true when something was painted. A pending B page is painted first without
        /// generating; otherwise a new page or pair is generated.
        /// </summary>
        internal bool PaintNextPage(Graphics g)
        {
            if (psBTemp != null)
            {
                psBTemp.Paint(g);
                psBTemp = null;
                // hasMorePages still holds the value from generating the pair, unless lastBoage
                // says that pair was the last.
                if(lastBoage)
                {
                    hasMorePages = false;
                }
                return true;
            }
            else
            {
                    PrintSquare pS =  GeneratePage(g);
                    // A result not named "OnePagePS" is treated as an A/B wrapper. It is painted
                    // only when it has exactly two children; otherwise false is returned.
                    if (pS.Name != "OnePagePS")
                    { 
                        if (pS.Childrens.Count == 2)
                        {
                            pS.Childrens[0].Paint(g);
                            psBTemp = pS.Childrens[1];

                            // If the pair was the last, the document still needs one more event
                            // for B. hasMorePages is forced true, and lastBoage makes the B call
                            // end the run.
                            if (!hasMorePages)
                            {
                                lastBoage = true;
                                hasMorePages = true;
                            }
                            return true;
                        }
                    }
                    else
                    {
                        pS.Paint(g);
                        return true;
                    }
            }
            return false;
        }

        

    }
}
