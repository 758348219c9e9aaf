/*
 * Prints an identity and weapons document of one of two kinds onto A4 paper, drawing everything
 * from the data in AllData. Print picks the printer and paper, then subscribes one of two page
 * handlers to the GalraVel.PrntDoc and starts it. The handler keeps the page's PrintPageEventArgs
 * in ev and lays out the whole document top to bottom in one call, shrinking CurrentPrintBounds
 * from the top as each block is drawn. All tables go through DrawTable, which reads layout
 * commands mixed into a flat list of cell texts, wraps cells to their column width, repeats
 * headers and asks PrntDoc.NextPage for a new page when a row would pass the bottom margin. The
 * Preset and Prepend helpers move a rectangle's top or left edge while its right and bottom edges
 * stay where they are.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using GalraVel;

namespace Ralronex
{
    /// <summary>
    /// Holds per-print state in fields, so one instance should run one Print at a time.
    /// </summary>
    internal class PrintProcessor
    {
        /// <summary>
        /// Source of every printed value; set at the start of each Print call.
        /// </summary>
        private AllData AllData;

        /// <summary>
        /// Created anew on every Print call, so handlers subscribed by earlier calls do not stack
        /// up on the document being printed.
        /// </summary>
        private GalraVel.PrntDoc PrntDoc;
        /// <summary>
        /// Remembered printer; filled from the dialog so the next Print call preselects the same
        /// printer, and left alone when it is null or empty so the system default applies.
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// isOLDocument selects the layout of the printed document; returns without printing when
        /// the dialog is cancelled or A4 paper cannot be used.
        /// </summary>
        public void Print(bool isOLDocument, AllData allData, bool showPrintDialog)
        {
            AllData = allData;
            PrntDoc = new GalraVel.PrntDoc();

            if (showPrintDialog)
            {
                using (PrintDialog dialog = new PrintDialog())
                {
                    // Preselects the remembered printer in the dialog.
                    if (!String.IsNullOrEmpty(PrinterName))
                    {
                        dialog.PrinterSettings.PrinterName = PrinterName;
                    }
                    // Any result other than OK, such as Cancel, ends the call before anything is
                    // printed.
                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    PrinterName = dialog.PrinterSettings.PrinterName;
                }
            }
            // Applied after the dialog so that both the dialog's choice and a name set by the
            // caller without a dialog reach the document.
            if (!String.IsNullOrEmpty(PrinterName))
            {
                PrntDoc.PrinterSettings.PrinterName = PrinterName;
            }

            // A Letter default is swapped for the printer's A4 size when the printer lists one; if
            // it does not, the paper stays Letter and the check below refuses it.
            if (PrntDoc.DefaultPageSettings.PaperSize.Kind == PaperKind.Letter)
            {
                PaperSize paperSize = PrntDoc.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(x => x.Kind == PaperKind.A4);
                if (paperSize != null)
                {
                    PrntDoc.DefaultPageSettings.PaperSize = paperSize;
                }
            }

            // Layout widths and page breaks are worked out for A4 only, so any other paper size
            // ends here with a message and nothing printed.
            if (PrntDoc.DefaultPageSettings.PaperSize.Kind != PaperKind.A4)
            {
                MessageBox.Show("Štampanje je podržano samo na A4 formatu papira.");
                return;
            }

            // Exactly one handler is attached, matching the document kind.
            if (isOLDocument)
            {
                PrntDoc.PrintPages += new PrintPagesEventHandler(PrntDoc_PrintPagesOL);
            }
            else
            {
                PrntDoc.PrintPages += new PrintPagesEventHandler(PrntDoc_PrintPagesWL);
            }

            // The attached handler does all the drawing, across as many pages as the tables need.
            PrntDoc.Print();
        }

        /// <summary>
        /// Needs ev set by the handler; starts from the page margins and draws the header, the
        /// owner block and then one table per weapon.
        /// </summary>
        private void PrintOL()
        {
            CurrentPrintBounds = ev.MarginBounds;
            PrintPageHeader("ORUŽNI LIST");
            PrintBasicData();
            PrintWeaponData();
        }

        /// <summary>
        /// Same flow as PrintOL, but ends with the list of documents the carriage permit covers
        /// instead of the weapon tables.
        /// </summary>
        private void PrintWL()
        {
            CurrentPrintBounds = ev.MarginBounds;
            PrintPageHeader("DOZVOLA ZA NOŠENJE ORUŽJA");
            PrintBasicData();            
            PrintWeaponCarriageData();
        }

        /// <summary>
        /// Draws the title on the left and today's date on the right of the same line, then a rule
        /// under it, and moves the top of CurrentPrintBounds below both.
        /// </summary>
        private void PrintPageHeader(string text)
        {
            using (Font titleFont = new Font("Arial", 14))
            {
                ev.Graphics.DrawString(text,
                    titleFont, Brushes.Black, CurrentPrintBounds);
                StringFormat farAlignment = new StringFormat() { Alignment = StringAlignment.Far };
                ev.Graphics.DrawString(String.Format("Štampano: {0:dd.MM.yyyy.}", DateTime.Now),
                    titleFont, Brushes.Black, CurrentPrintBounds, farAlignment);
                // A negative y in Prepend moves the top edge down; the title's height is rounded
                // up so the rule never cuts through the text.
                Prepend(ref CurrentPrintBounds, 0, -(int)Math.Ceiling(ev.Graphics.MeasureString(text, titleFont).Height));
                ev.Graphics.DrawLine(Pens.Black, CurrentPrintBounds.Left, CurrentPrintBounds.Top, CurrentPrintBounds.Right, CurrentPrintBounds.Top);
                // Leaves a gap of 10 units between the rule and the next block.
                Prepend(ref CurrentPrintBounds, 0, -10);
            }
        }

        /// <summary>
        /// Moves the top-left corner to (x, y) while the right and bottom edges stay put; for X 50,
        /// Width 700, moving x to 180 gives Width 570 and the right edge stays at 750.
        /// </summary>
        private static void Preset(ref Rectangle rect, int x, int y)
        {
            rect.Width += rect.X - x;
            rect.X = x;
            rect.Height += rect.Y - y;
            rect.Y = y;
        }

        /// <summary>
        /// Moves only the left edge to x, keeping the right edge fixed.
        /// </summary>
        private static void PresetX(ref Rectangle rect, int x)
        {
            rect.Width += rect.X - x;
            rect.X = x;
        }

        /// <summary>
        /// Moves only the top edge to y, keeping the bottom fixed; for Y 100, Height 900 and y 400
        /// the result has Height 600 and its bottom still at 1000. Callers pass the line returned
        /// by DrawTable here to start below the drawn table.
        /// </summary>
        private static void PresetY(ref Rectangle rect, int y)
        {
            rect.Height += rect.Y - y;
            rect.Y = y;
        }

        /// <summary>
        /// Rectangle is a struct, so this returns an adjusted copy and the caller's value is
        /// unchanged.
        /// </summary>
        private static Rectangle Preset(Rectangle rect, int x, int y)
        {
            Rectangle resultRect = new Rectangle(rect.Location, rect.Size);
            Preset(ref resultRect, x, y);
            return resultRect;
        }

        /// <summary>
        /// Grows the rectangle outward on the left by x and on the top by y, keeping the right and
        /// bottom edges; negative values shrink it from those sides, so Y 100, Height 900 with y
        /// -30 becomes Y 130, Height 870.
        /// </summary>
        private static void Prepend(ref Rectangle rect, int x, int y)
        {
            rect.X -= x;
            rect.Width += x;
            rect.Y -= y;
            rect.Height += y;
        }

        /// <summary>
        /// Copy-returning form of Prepend; the argument stays unchanged.
        /// </summary>
        private static Rectangle Prepend(Rectangle rect, int x, int y)
        {
            Rectangle resultRect = new Rectangle(rect.Location, rect.Size);
            Prepend(ref resultRect, x, y);
            return resultRect;
        }

        /// <summary>
        /// Puts the photo at the top left with the personal-data tables beside it, then a
        /// full-width table of document data below whichever of the two ends lower.
        /// </summary>
        private void PrintBasicData()
        {
            Image photo = AllData.rest.Photo;
            const int Margin = 10;
    
            // The frame is 2 units wider and taller than the photo, so the image drawn 1 unit in
            // sits inside it without covering its border.
            ev.Graphics.DrawRectangle(Pens.Black, CurrentPrintBounds.Left, CurrentPrintBounds.Top, photo.Width + 2, photo.Height + 2);
            ev.Graphics.DrawImage(photo, CurrentPrintBounds.X + 1, CurrentPrintBounds.Y + 1, photo.Width, photo.Height);

            // Bottom of the photo, used later so the following table never starts over the picture
            // even when the side tables are shorter.
            int basicDataTop = CurrentPrintBounds.Top + photo.Height;

            // Moves the left edge right past the photo plus Margin; with X 50, Width 700 and a
            // photo 120 wide the region becomes X 180, Width 570.
            Rectangle leftPart = Prepend(CurrentPrintBounds, -Margin - photo.Width, 0);

            List<string> basicData = new List<string>();
            // For any GuiType not listed, the list stays empty, DrawTable draws nothing and
            // returns the region's top, so only the photo decides where the next block starts.
            switch (AllData.rest.GuiType)
            {    
                case GuiType.OlNaturalPerson:
                case GuiType.Wl:
                    {
                        // Two columns: a 90-unit label column and a value column taking the rest
                        // of the width.
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Ime", AllData.OwnersFirstName
                        });
                        basicData.AddRange(new string[] {
                            "Prezime", AllData.OwnersTitle
                        });
                        basicData.AddRange(new string[] {
                            "JMBG", AllData.OwnersUniqueNumber
                        });
                        basicData.AddRange(new string[] {
                            "Mesto rođenja", AllData.OwnersBirthPlace
                        });
                        basicData.AddRange(new string[] {
                            "Datum rođenja", AllData.OwnersBirthDate
                        });
                        basicData.AddRange(new string[] {
                            "Mesto prebivališta", AllData.OwnersResidencePlace
                        });
                        basicData.AddRange(new string[] {
                            "Adresa prebivališta", AllData.OwnersResidenceAddress
                        });
                        break;
                    }
                case GuiType.OlLegalPerson:
                    {
                        // A one-column header row titles each group; it is drawn in front of the
                        // group's first row and repeated if the group breaks across a page.
                        basicData.AddRange(new string[] {
                            ";col-widths:*;header", "Podaci o vlasniku (pravno lice)"
                        });
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Naziv", AllData.OwnersTitle
                        });
                        basicData.AddRange(new string[] {
                            "Matični broj", AllData.OwnersUniqueNumber
                        });
                        basicData.AddRange(new string[] {
                            "Mesto", AllData.OwnersResidencePlace
                        });
                        basicData.AddRange(new string[] {
                            "Adresa", AllData.OwnersResidenceAddress
                        });
                        basicData.AddRange(new string[] {
                            ";col-widths:*;header", "Podaci o ovlašćenom licu odn. preduzetniku"
                        });
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Ime", AllData.UsersFirstName
                        });
                        basicData.AddRange(new string[] {
                            "Prezime", AllData.UsersLastName
                        });
                        basicData.AddRange(new string[] {
                            "JMBG", AllData.UsersPersonalNumber
                        });
                        basicData.AddRange(new string[] {
                            ";col-widths:*;header", "Prebivalište ovlašćenog lica odn. preduzetnika"
                        });
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Mesto", AllData.UsersResidencePlace
                        });
                        basicData.AddRange(new string[] {
                            "Adresa", AllData.UsersResidenceAddress
                        });
                        break;
                    }
                case GuiType.OlOther:
                    {
                        basicData.AddRange(new string[] {
                            ";col-widths:*;header", "Osnovni podaci i prebivalište vlasnika"
                        });
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Ime", AllData.OwnersFirstName
                        });
                        basicData.AddRange(new string[] {
                            "Prezime", AllData.OwnersTitle
                        });
                        basicData.AddRange(new string[] {
                            "JMBG", AllData.OwnersUniqueNumber
                        });
                        basicData.AddRange(new string[] {
                            "Mesto rođenja", AllData.OwnersBirthPlace
                        });
                        basicData.AddRange(new string[] {
                            "Datum rođenja", AllData.OwnersBirthDate
                        });
                        basicData.AddRange(new string[] {
                            "Mesto prebivališta", AllData.OwnersResidencePlace
                        });
                        basicData.AddRange(new string[] {
                            "Adresa prebivališta", AllData.OwnersResidenceAddress
                        });
                        basicData.AddRange(new string[] {
                            ";col-widths:*;header", "Osnovni podaci i prebivalište korisnika"
                        });
                        basicData.Add(";col-widths:90,*");
                        basicData.AddRange(new string[] {
                            "Ime", AllData.UsersFirstName
                        });
                        basicData.AddRange(new string[] {
                            "Prezime", AllData.UsersLastName
                        });
                        basicData.AddRange(new string[] {
                            "JMBG", AllData.UsersPersonalNumber
                        });
                        basicData.AddRange(new string[] {
                            "Mesto prebivališta", AllData.UsersResidencePlace
                        });
                        basicData.AddRange(new string[] {
                            "Adresa prebivališta", AllData.UsersResidenceAddress
                        });
                        break;
                    }
            }
            // The region's top follows the returned line, which may already be on a later page.
            PresetY(ref leftPart, DrawTable(basicData, leftPart));

            // The optional validity date goes in its own table 10 units lower, where the date
            // column takes just its text's width and the label fills the rest.
            if (AllData.rest.ShowDateOfHealthCertificate)
            {
                Prepend(ref leftPart, 0, -Margin);
                List<string> dateOfHealthCertificate = new List<string>
                {
                    ";col-widths:*,-",
                    "Uverenje o zdravstvenoj sposobnosti važi do", AllData.rest.DateOfHealthCertificate
                };
                PresetY(ref leftPart, DrawTable(dateOfHealthCertificate, leftPart));
            }

            // Math.Max keeps the next block below both the side tables and the photo; each is a y
            // on the current page.
            PresetY(ref CurrentPrintBounds, Math.Max(leftPart.Y, basicDataTop) + Margin);

            // The width command changes mid-table so the longer serial and control number labels
            // get 190 units instead of 135.
            List<string> generalData = new List<string>
            {
                ";col-widths:135,*",
                "Vrsta dokumenta", AllData.rest.TypeOfDocument,
                ";col-widths:190,*",
                AllData.rest.GuiType == GuiType.Wl ? "Serijski broj dozvole" : "Serijski broj oružnog lista", AllData.rest.DocRegNo,
                AllData.rest.GuiType == GuiType.Wl ? "Kontrolni broj dozvole" : "Kontrolni broj oružnog lista", AllData.rest.ChipSerialNumber,
                ";col-widths:135,*",
                "Dokument važi od", AllData.rest.IssuingDate,
                "Dokument važi do", AllData.rest.ExpiryDate,
                AllData.rest.GuiType == GuiType.Wl ? "Dozvolu izdao" : "Dokument izdao", AllData.rest.IssuingAuthority,
                "Država izdavanja", AllData.rest.IssuingState,
            };
            // Leaves a Margin gap below the table before the next block.
            PresetY(ref CurrentPrintBounds, DrawTable(generalData, CurrentPrintBounds));
            Prepend(ref CurrentPrintBounds, 0, -Margin);
        }

        /// <summary>
        /// One header row with two column titles, repeated on each new page, followed by one row
        /// per covered document.
        /// </summary>
        private void PrintWeaponCarriageData()
        {
            List<string> cellTexts = new List<string>
            {
                ";col-widths:300,*;header",
                "Serijski broj oružnog lista",
                "Broj registra"
            };

            // Two cells per entry, matching the two columns of the header.
            foreach (AllData.Rest.WeaponCarriageDetails weapon in AllData.rest.wlwcd)
            {
                cellTexts.Add(weapon.OlSerialNumber);
                cellTexts.Add(weapon.RegistrationNumber);
            }

            PresetY(ref CurrentPrintBounds, DrawTable(cellTexts, CurrentPrintBounds));
        }

        /// <summary>
        /// Draws one block per weapon: its main table, then the barrel and spare part tables when
        /// they have entries, with a Margin gap after each block.
        /// </summary>
        private void PrintWeaponData()
        {
            const int Margin = 10;

            // Numbering in the titles starts at 1 and follows the order of olwd.
            int weaponSerialNo = 1;
            foreach (AllData.Rest.WeaponDetails weapon in AllData.rest.olwd)
            {
                // The first title is drawn in front of the six-column row; the header:nextpage
                // command then collects the continuation title without drawing it, so it only
                // appears if the rest of the weapon breaks onto a new page. The last row's dash
                // column makes the date exactly as wide as its text, taking that width from the
                // 35% label column.
                List<string> weaponCellTexts = new List<string>
                {
                    ";col-widths:*;header",
                    String.Format("Oružje #{0}", weaponSerialNo),
                    ";col-widths:16%,10%,15%,19%,15%,*",
                    "Kategorija", weapon.Category,
                    "Fabrički broj", weapon.FactoryNumber, 
                    "Vrsta oružja", weapon.WeaponType,
                    ";col-widths:*;header:nextpage",
                    String.Format("Oružje #{0} - nastavak", weaponSerialNo),
                    ";col-widths:16%,24%,20%,*",
                    "Marka oružja", weapon.WeaponMark,
                    "Namena oružja", weapon.Purpose,
                    "Model oružja", weapon.WeaponModel,
                    "Registracioni broj", weapon.RegistrationNumber,
                    ";col-widths:20%,*,35%,-",
                    "Organ izdavanja", weapon.IssuingAuthority,
                    "Datum izdavanja", weapon.IssuingDate
                };
                weaponSerialNo++;

                // The region's top follows the returned line, possibly on a later page.
                PresetY(ref CurrentPrintBounds, DrawTable(weaponCellTexts, CurrentPrintBounds));

                // A header is only drawn in front of a data row, so an empty list would print
                // nothing anyway; the check just skips the call.
                if (weapon.GunBarrelsList.Count > 0)
                {
                    // header:more adds the column titles as a second header row under the table
                    // title, and both rows repeat on each new page.
                    List<string> barrelCellTexts = new List<string>
                    {
                        ";col-widths:*;header", "Kalibri oružja",
                        ";col-widths:300,*;header:more",
                        "Kalibar", "Fabrički broj"
                    };

                    foreach (AllData.Rest.WeaponDetails.GunBarrels barrel in weapon.GunBarrelsList)
                    {
                        barrelCellTexts.Add(barrel.Caliber);
                        barrelCellTexts.Add(barrel.FactoryNumber);
                    }

                    PresetY(ref CurrentPrintBounds, DrawTable(barrelCellTexts, CurrentPrintBounds));
                }

                // Four columns for name, make, caliber and factory number, with the same two-row
                // header scheme as the barrels.
                if (weapon.SparePartsList.Count > 0)
                {
                    List<string> sparePartCellTexts = new List<string>
                    {
                        ";col-widths:*;header", "Rezervni delovi oružja",
                        ";col-widths:125,145,125,*;header:more",
                        "Ime", "Marka", "Kalibar", "Fabrički broj"
                    };

                    foreach (AllData.Rest.WeaponDetails.SpareParts part in weapon.SparePartsList)
                    {
                        sparePartCellTexts.Add(part.Name);
                        sparePartCellTexts.Add(part.Make);
                        sparePartCellTexts.Add(part.Caliber);
                        sparePartCellTexts.Add(part.FactoryNumber);
                    }

                    PresetY(ref CurrentPrintBounds, DrawTable(sparePartCellTexts, CurrentPrintBounds));
                }

                // Gap before the next weapon's block.
                Prepend(ref CurrentPrintBounds, 0, -Margin);
            }
        }

        /// <summary>
        /// Tallest rectangle's height; Enumerable.Max throws on an empty list, so callers only pass
        /// lists that hold cells.
        /// </summary>
        private int MaxHeight(List<Rectangle> bounds)
        {
            return bounds.Max(x => x.Height);
        }

        /// <summary>
        /// Lowest bottom edge among the rectangles.
        /// </summary>
        private int MaxBottom(List<Rectangle> bounds)
        {
            return bounds.Max(x => x.Y + x.Height);
        }

        /// <summary>
        /// Draws a table from a flat list in which entries starting with ';' are commands and all
        /// others are cell texts filled left to right into the current columns. Commands are
        /// separated by ';' and written as name or name:argument: col-widths sets the columns and
        /// header starts, extends, defers or ends a header row. Throws ArgumentException for an
        /// unknown command or header mode, a command standing after a row's first cell, a header
        /// after a dash column, or a dash column while a header row is being defined. Returns the y
        /// just below the last drawn row, on whichever page is current.
        /// </summary>
        private int DrawTable(List<string> cellTexts, Rectangle tableBounds)
        {

            // Replaced along with ev when a new page is started.
            Graphics g = ev.Graphics;

            StringFormat sf = new StringFormat()
            {
                Alignment = StringAlignment.Near,
                LineAlignment = StringAlignment.Center
            };

            const int CellTextMargin = 5;
            char[] commandSeparator = new char[] { ';' };
            char[] componentSeparator = new char[] { ':' };
            char[] columnSeparator = new char[] { ',' };

            // Y at which the next row will be drawn; moves down only when rows are actually drawn.
            int line = tableBounds.Y;

            int headerRowColumn = 0;
            List<Rectangle> cellBounds = new List<Rectangle>();
            List<string> cellText = new List<string>();
            List<int> columnWidths = new List<int>();
            // Without any col-widths command every cell fills its own full-width row.
            columnWidths.Add(tableBounds.Width);
            int totalWidth = 0;
            double totalPercent = 0;
            int starColumn = -1; // column at which a sole "*" appears
            int dashColumn = -1;
            HeaderState headerState = HeaderState.None;
            List<Rectangle> headerCellsBounds = new List<Rectangle>();
            List<string> headerCellTexts = null;

            using (Font cellFont = new Font("Arial", 10))
            for (int i = 0; i < cellTexts.Count; i++)
            {
                string entry = cellTexts[i];
                // Null or empty entries count as cells, not commands.
                if (!String.IsNullOrEmpty(entry) && entry[0] == ';')
                {
                    // A command may only stand before a row's first cell; mid-row it would change
                    // the columns under cells already placed.
                    if (headerRowColumn != 0)
                    {
                        throw new ArgumentException(); // command at invalid position
                    }

                    // RemoveEmptyEntries drops the empty piece before the leading ';', so
                    // ";col-widths:90,*;header" yields "col-widths:90,*" and "header".
                    string[] commands = entry.Split(commandSeparator, StringSplitOptions.RemoveEmptyEntries);
                    foreach(string command in commands)
                    {
                        string[] components = command.Split(componentSeparator, StringSplitOptions.RemoveEmptyEntries);
                        switch(components[0])
                        {
                            case "header":
                                // dashColumn is not reset by a later col-widths, so once a dash
                                // column appears no header command may follow in the same table.
                                if (dashColumn >= 0)
                                {
                                    throw new ArgumentException();
                                }
                                switch (components.Length == 1 ? "" : components[1])
                                {
                                    // Starts a new header: the next complete row is collected
                                    // instead of drawn and then drawn in front of the row after
                                    // it.
                                    case "":
                                    case "yes":
                                    case "new":
                                        headerState = HeaderState.Definition;
                                        headerCellsBounds = new List<Rectangle>();
                                        headerCellTexts = new List<string>();
                                        break;
                                    // Keeps the header collected so far and adds the next row
                                    // below it; needs an existing header.
                                    case "more":
                                        headerState = HeaderState.Definition;
                                        if (headerCellsBounds == null || headerCellTexts == null)
                                        {
                                            throw new ArgumentException(); // no header to extend
                                        }
                                        break;
                                    // Collects the next row as a fresh header that is not drawn
                                    // now and only appears in front of rows placed on a new page.
                                    case "nextpage":
                                        headerState = HeaderState.NextPage;
                                        headerCellsBounds = new List<Rectangle>();
                                        headerCellTexts = new List<string>();
                                        break;
                                    // Drops the header, so nothing is repeated on later pages.
                                    case "no":
                                    case "end":
                                        headerState = HeaderState.None;
                                        headerCellsBounds = null;
                                        headerCellTexts = null;
                                        break;
                                    default:
                                        throw new ArgumentException(); // unknown header state
                                }
                                break;
                            case "col-widths":
                                {
                                    // Each col-widths replaces the column set completely.
                                    columnWidths.Clear();
                                    totalPercent = 0;
                                    totalWidth = 0;
                                    starColumn = -1;
                                    // col-widths needs an argument; without one components[1] is
                                    // out of range.
                                    string[] sections = components[1].Split(columnSeparator);
                                    for (int j = 0; j < sections.Length; j++)
                                    {
                                        string cw = sections[j];
                                        switch (cw)
                                        {
                                            // The star column's width is filled in after the loop;
                                            // only the last star listed gets it.
                                            case "":
                                            case "*":
                                                starColumn = j;
                                                columnWidths.Add(-1);
                                                break;
                                            // A dash column's width comes from its text when the
                                            // cell is placed, so it adds nothing to totalWidth.
                                            case "-":
                                                if (headerState == HeaderState.Definition || headerState == HeaderState.NextPage)
                                                {
                                                    throw new ArgumentException();
                                                }
                                                dashColumn = j;
                                                columnWidths.Add(-1);
                                                break;

                                            default:
                                                if (cw.EndsWith("%"))
                                                {
                                                    double percent = double.Parse(cw.Substring(0, cw.Length - 1));
                                                    // Each percent width is the difference of rounded
                                                    // running totals, so the columns add up without
                                                    // drift; with a width of 700, 16% gives 112 and the
                                                    // following 10% gives 182 - 112 = 70.
                                                    int width = (int)((totalPercent + percent) * tableBounds.Width / 100) - (int)(totalPercent * tableBounds.Width / 100);
                                                    columnWidths.Add(width);
                                                    totalPercent += percent;
                                                }
                                                else
                                                {
                                                    columnWidths.Add(int.Parse(cw));
                                                }
                                                // Running sum of fixed and percent widths, used to
                                                // size the star column.
                                                totalWidth += columnWidths.Last();
                                                break;
                                        }
                                    }
                                }
                                break;
                            default:
                                throw new ArgumentException(); // unrecognized command
                        }
                        // The star column takes whatever width is left; for "90,*" in a 700-wide
                        // table that is 610.
                        if (starColumn >= 0)
                        {
                            columnWidths[starColumn] = tableBounds.Width - totalWidth;
                        }
                    }
                }
                else
                {
                    cellText.Add(entry);
                    if (headerRowColumn == dashColumn)
                    {
                        // The dash column is as wide as its text and takes that width from the previous column.
                        Size sizeOfCurrent = Size.Ceiling(g.MeasureString(entry, cellFont));

                        // Right-aligns the dash cell so it ends where the columns before it end;
                        // with 20%,*,35%,- in a 700-wide table that is the table's right edge at X
                        // + 700, and a text 60 wide gives a cell 70 wide starting at X + 630.
                        cellBounds.Add(new Rectangle(tableBounds.X + columnWidths.Take(headerRowColumn).Sum() - sizeOfCurrent.Width - CellTextMargin * 2, line, sizeOfCurrent.Width + CellTextMargin * 2, sizeOfCurrent.Height + CellTextMargin * 2));

                        // The previous column gives up the dash cell's width, so in that example
                        // 245 becomes 175.
                        int previousWidth = columnWidths[headerRowColumn - 1] - sizeOfCurrent.Width - CellTextMargin * 2;
                        // cellTexts[i - 1] is the previous cell's text, since commands may only
                        // stand before a row's first cell; it is measured again at the narrower
                        // width because it may now wrap onto more lines.
                        SizeF sizeOfPrevious = g.MeasureString(cellTexts[i - 1], cellFont, previousWidth - CellTextMargin * 2, sf);
                        int height = (int)Math.Ceiling(sizeOfPrevious.Height) + CellTextMargin * 2;
                        Rectangle previousBounds = cellBounds[headerRowColumn - 1];
                        cellBounds[headerRowColumn - 1] = new Rectangle(previousBounds.X, previousBounds.Y, previousWidth, height);
                    }
                    else
                    {
                        // Text wraps within the column minus both margins, so a 610-wide column
                        // wraps at 600; the cell is the wrapped height plus both margins.
                        int extendedHeight = (int)Math.Ceiling(g.MeasureString(entry, cellFont, columnWidths[headerRowColumn] - CellTextMargin * 2, sf).Height);
                        Rectangle currentBounds = new Rectangle(tableBounds.X + columnWidths.Take(headerRowColumn).Sum(),
                            line, columnWidths[headerRowColumn], extendedHeight + CellTextMargin * 2);
                        cellBounds.Add(currentBounds);

                    }

                    headerRowColumn++;
                    // All columns are filled. Every cell gets the height of the tallest one, and
                    // the row is moved down by the height of the header it would follow, when
                    // one is being collected or drawn in front of it.
                    if (headerRowColumn == columnWidths.Count)
                    {
                        // Rows align on the tallest cell.
                        int rowHeight = MaxHeight(cellBounds);
                        // Height of the header that will be drawn in front of this row, or 0 when
                        // there is none.
                        int headerHeight = headerState != HeaderState.None && headerCellsBounds != null && headerCellsBounds.Count > 0 ? MaxHeight(headerCellsBounds) : 0;
                        // Only the cells' offsets from the first cell matter for drawing, so this
                        // Y also serves when the row is drawn later or on a new page.
                        cellBounds = cellBounds.Select(x => new Rectangle(x.X, line + headerHeight, x.Width, rowHeight)).ToList(); // relocate cells by the height of previous headers
                        // A row collected as a header is kept, not drawn, and line does not move;
                        // Definition leads to Draw for the next row, while NextPage leads to None
                        // so the header waits for a page break.
                        if (headerState == HeaderState.Definition || headerState == HeaderState.NextPage)
                        {
                            headerState = headerState == HeaderState.Definition ? HeaderState.Draw : HeaderState.None;
                            headerCellsBounds.AddRange(cellBounds);
                            headerCellTexts.AddRange(cellText);
                            headerRowColumn = 0;
                            cellBounds = new List<Rectangle>();
                            cellText = new List<string>();
                            continue;
                        }
                        
                        // The row breaks to a new page when its bottom, plus the header drawn in
                        // front of it, would pass the bottom margin.
                        if (MaxBottom(cellBounds) + (headerState == HeaderState.Draw ? MaxHeight(headerCellsBounds) : 0) > ev.MarginBounds.Bottom)                      
                        {
                            // ev is replaced as well as g, so every later draw by this class,
                            // inside or outside this table, goes to the new page.
                            ev = PrntDoc.NextPage();
                            g = ev.Graphics;
                            line = ev.MarginBounds.Y;
                            // Any kept header, including one collected by nextpage, is drawn again
                            // at the top of the new page.
                            if (headerCellTexts != null)
                            {
                                headerState = HeaderState.Draw;
                            }
                        }

                        // The header is drawn at most once per page, right in front of the row
                        // that follows its definition or the page break.
                        if (headerState == HeaderState.Draw)
                        {
                            line += DrawRow(line, true, headerCellTexts, headerCellsBounds, CellTextMargin, cellFont, sf);
                        }

                        // Resetting to None after drawing keeps the header from repeating on the
                        // same page.
                        line += DrawRow(line, false, cellText, cellBounds, CellTextMargin, cellFont, sf);
                        headerState = HeaderState.None;
                        headerRowColumn = 0;
                        cellText.Clear();
                        cellBounds.Clear();
                    }
                }
            }
            // Cells left over when the list ends part way through a row are not drawn.
            return line;
        }

        /// <summary>
        /// Draws the cells at line, keeping each cell's vertical offset from the first cell, so a
        /// header of two stacked rows is drawn as one block; header cells get a light gray fill
        /// under their text.
        /// </summary>
        private int DrawRow(int line, bool isHeader, List<string> texts, List<Rectangle> cellsBounds, int textMargin, Font font, StringFormat sf)
        {
            int topLine = cellsBounds[0].Y;
            // Height spanned from the first cell's top to the lowest bottom; header rows at
            // offsets 0 (height 30) and 30 (height 25) give 55.
            int height = cellsBounds.Max(x => x.Y - topLine + x.Height);

            for (int i = 0; i < cellsBounds.Count; i++)
            {
                Rectangle cellBounds = cellsBounds[i];
                // Rectangle is a struct, so moving this copy leaves the list unchanged.
                cellBounds.Y = line + cellBounds.Y - topLine;
                // Text is inset by the margin on every side, matching the margin added when the
                // cell's height was measured.
                Rectangle cellTextBounds = Rectangle.Inflate(cellBounds, -textMargin, -textMargin);
                if (isHeader)
                {
                    ev.Graphics.FillRectangle(Brushes.LightGray, cellBounds);
                }
                ev.Graphics.DrawString(texts[i], font, Brushes.Black, cellTextBounds, sf);
                ev.Graphics.DrawRectangle(Pens.Black, cellBounds);
            }
            return height;
        }

        /// <summary>
        /// Takes the first page's event arguments and draws the whole document from them; further
        /// pages are requested through PrntDoc.NextPage inside DrawTable.
        /// </summary>
        private void PrntDoc_PrintPagesOL(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Thread.CurrentThread.Name = "PrintDocOL";
            // Stored in a field so every drawing helper reaches the current page without a
            // parameter.
            ev = e;
            PrintOL();
        }

        private void PrntDoc_PrintPagesWL(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Thread.CurrentThread.Name = "PrintDocWL";
            ev = e;
            PrintWL();
        }

        /// <summary>
        /// Free area of the current page: the top edge moves down as blocks are drawn, while left,
        /// right and bottom stay at the margins.
        /// </summary>
        private Rectangle CurrentPrintBounds;

        /// <summary>
        /// Event arguments of the current page, supplying both the Graphics used for drawing and
        /// the margin bounds.
        /// </summary>
        private PrintPageEventArgs ev;

        /// <summary>
        /// None means no header is pending; Definition collects the next row and then draws it in
        /// front of the following one; NextPage collects the next row to show only after a page
        /// break; Draw puts the kept header in front of the next row.
        /// </summary>
        private enum HeaderState
        {
            None, Definition, NextPage, Draw
        }

    }
}
