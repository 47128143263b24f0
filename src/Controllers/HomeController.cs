/*
 * Builds the column layout and field list for a book-transaction spreadsheet page, and exposes
 * that data as JSON. Index builds 59 positional column settings and passes them to the view inside
 * a Spread model. Each setting is either a 30-wide plain column or a 100-wide currency total whose
 * formula names its own column letter. GetFieldsForSpreadSheet returns 59 field descriptions in
 * the same order, each naming a SpreadSheetRecordViewModel property with a title and a type tag.
 * GetData returns record rows as a JSON array. Editing_Update_ReceiptsExpenses sends posted rows
 * back through the Kendo DataSourceResult pipeline. The controller declares no fields, so no state
 * is shared between actions and each call rebuilds its lists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using System.Web.UI;
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI.Fluent;
using Kendo.Mvc;
using TelerikMvcApp68.Models;

namespace TelerikMvcApp68.Controllers
{
    /// <summary>
    /// With no fields declared, nothing carries over between requests, and About and Contact only
    /// set a message for their pages.
    /// </summary>
    public class HomeController : Controller
    {
        /// <summary>
        /// Builds the settings left to right, and the formula strings name letters that match list
        /// position: the 8th entry sums H, the 11th sums K and the 59th sums BG, so entry 27 is AA.
        /// Inserting or removing an entry shifts every later entry by one, while their formulas
        /// still name the old letters.
        /// </summary>
        public ActionResult Index()
        {
            //Fake just so columns that I'm not calculating wont matter
            int startRow = 100;
            // With lastRow at 99, every total reads rows 2 through 99, which is 98 rows, leaving
            // row 1 out. startRow at 100 is one past that range, so the row check in column F
            // reads a row that none of the totals cover. Both values enter the formulas by string
            // concatenation, so changing either one changes every formula built below.
            int lastRow = 99;

            // This list and the one GetFieldsForSpreadSheet returns both hold 59 entries. Every
            // 100-wide currency entry sits at the position of ColumnA, ColumnB or an Amount_n
            // field there, and every 30-wide entry sits at the position of an id, day or check
            // number field.
            List<SpreadSheetColumnSettings> columnSettings = new List<SpreadSheetColumnSettings>();

            // The first five entries, A through E, set only a width and the read-only flag; Format
            // and Formula are left unset, so they stay null.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
                Formula = "IF(ROUND(SUM(H" + startRow + ":I" + startRow + "),2) - ROUND(SUM(K" + startRow + ":BG" + startRow + "),2) = 0,0,1)"
            });


            // Seventh entry, column G, is a plain narrow column at the position of CheckNbr in the
            // field list.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Eighth entry, column H, is the first currency total. "SUM(H2:H" + 99 + ")" gives
            // SUM(H2:H99). The format $#,##0.00 shows a sum of 1234.5 as $1,234.50. This entry
            // sits at the position of ColumnA in GetFieldsForSpreadSheet.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(H2:H" + lastRow + ")"
            });

            // Ninth entry, column I, totals rows 2 to 99 in the same currency format and sits at
            // the position of ColumnB. Together with H, it makes up the left side of the F check.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(I2:I" + lastRow + ")"
            });

            // Tenth entry, column J, is narrow, has no formula, and sits at the position of
            // BookColumnID_1.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });

            // Column K starts a run of 25 totals that alternate with 30-wide entries. Totals sit
            // on K, M, O through BG (positions 11, 13 through 59), and narrow entries on L, N
            // through BF. This total sits at the position of Amount_1.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(K2:K" + lastRow + ")"
            });
            // Column L, position 12, is narrow and sits at the position of BookColumnID_2.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column M, position 13, totals rows 2 to 99 at the position of Amount_2.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(M2:M" + lastRow + ")"
            });

            // Column N, position 14, is narrow and sits at the position of BookColumnID_3.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column O, position 15, totals rows 2 to 99 at the position of Amount_3.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(O2:O" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column Q, position 17, totals Amount_4's position; the narrow entry above it is
            // column P.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(Q2:Q" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column S, position 19, sits at the position of Amount_5; column R is the narrow
            // entry above.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(S2:S" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column U, position 21, sits at the position of Amount_6; column T is the narrow
            // entry above.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(U2:U" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column W, position 23, sits at the position of Amount_7.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(W2:W" + lastRow + ")"
            });

            // Column X, BookColumnID_8.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column Y, position 25, sits at the position of Amount_8, right after column X.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(Y2:Y" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AA, position 27, is the first two-letter column and sits at the position of
            // Amount_9.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AA2:AA" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AC, position 29, sits at the position of Amount_10.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AC2:AC" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AE, position 31, sits at the position of Amount_11.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AE2:AE" + lastRow + ")"
            });

            // Column AF, position 32, is narrow and sits at the position of BookColumnID_12.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AG, position 33, totals rows 2 to 99 at the position of Amount_12.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AG2:AG" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AI, position 35, sits at the position of Amount_13.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AI2:AI" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AK, position 37, sits at the position of Amount_14.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AK2:AK" + lastRow + ")"
            });

            // Column AL, position 38, is narrow and sits at the position of BookColumnID_15.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AM, position 39, sits at the position of Amount_15.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AM2:AM" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AO, position 41, sits at the position of Amount_16.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AO2:AO" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AQ, position 43, sits at the position of Amount_17.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AQ2:AQ" + lastRow + ")"
            });

            // Column AR, position 44, is narrow and sits at the position of BookColumnID_18.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AS, position 45, sits at the position of Amount_18.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AS2:AS" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AU, position 47, sits at the position of Amount_19.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AU2:AU" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AW, position 49, sits at the position of Amount_20.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AW2:AW" + lastRow + ")"
            });

            // Column AX, position 50, is narrow and sits at the position of BookColumnID_21.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column AY, position 51, sits at the position of Amount_21.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(AY2:AY" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column BA, position 53, sits at the position of Amount_22.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(BA2:BA" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column BC, position 55, sits at the position of Amount_23.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(BC2:BC" + lastRow + ")"
            });

            // Column BD, position 56, is narrow and sits at the position of BookColumnID_24.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column BE, position 57, sits at the position of Amount_24.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(BE2:BE" + lastRow + ")"
            });

            //The BookColumnID
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 30,
                Editable = false,
            });
            // Column BG, position 59, is the last entry. It sits at the position of Amount_25, and
            // it is also the right end of the K100:BG100 range in the F check. Adding a column
            // after it would leave that column outside the check unless the F formula is changed
            // too.
            columnSettings.Add(new SpreadSheetColumnSettings
            {
                Width = 100,
                Editable = false,
                Format = "$#,##0.00",
                Formula = "SUM(BG2:BG" + lastRow + ")"
            });

            // Wraps the finished list in a Spread model through its ColSettings property; nothing
            // else is set on the model here.
            Spread viewModel = new Spread { ColSettings = columnSettings };

            // Renders the action's default view with the Spread model.
            return View(viewModel);
        }

        /// <summary>
        /// Sets a page message through ViewBag and renders the default view without a model.
        /// </summary>
        public ActionResult About()
        {
            ViewBag.Message = "Your app description page.";

            return View();
        }

        /// <summary>
        /// Works like About, but with its own message text.
        /// </summary>
        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }

        /// <summary>
        /// Returns 59 field descriptions in the order of the record's properties. The first seven
        /// are ids and counters, the next two are the leading amounts, and then come 25 pairs of
        /// BookColumnID_n and Amount_n. In every entry, DBColumnName and PropertyName hold the same
        /// SpreadSheetRecordViewModel property name, Title is the header text and sColType is
        /// "number". Width, Format, Formula and Editable are left unset.
        /// </summary>
        public ActionResult GetFieldsForSpreadSheet([DataSourceRequest] DataSourceRequest request, Int32 bookTransactionTypeID)
        {   ///Fill the columns in the spread sheet
            // The nth entry here takes the same position as the nth Index setting. So the 8th
            // entry (ColumnA) lines up with the SUM(H2:H99) total, and the 59th (Amount_25) lines
            // up with SUM(BG2:BG99).
            List<SpreadSheetColumnSettings> gridColumns = new List<SpreadSheetColumnSettings>();

            //The SpreadSheetRecordID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "SpreadSheetRecordID",
                Title = "#",
                PropertyName = "SpreadSheetRecordID",
                sColType = "number"
            });

            //The BookYearID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookYearID",
                Title = "Year",
                PropertyName = "BookYearID",
                sColType = "number",
            });
            //The BookMonthID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookMonthID",
                Title = "Month",
                PropertyName = "BookMonthID",
                sColType = "number",
            });

            //The BookTransactionTypeID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookTransactionTypeID",
                Title = "Type",
                PropertyName = "BookTransactionTypeID",
                sColType = "number",
            });

            //The BookTransactionID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookTransactionID",
                Title = "BookTransactionID",
                PropertyName = "BookTransactionID",
                sColType = "number"
            });

            //The Day
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "TransactionDay",
                Title = "Day",
                PropertyName = "TransactionDay",
                sColType = "number",
            });

            //The Check # (Not a percent)
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "CheckNbr",
                Title = "Check Nbr",
                PropertyName = "CheckNbr",
                sColType = "number",
            });

            // ColumnA, titled Amt Charged, and ColumnB below it, titled Amt Paid, are at positions
            // 8 and 9. The Index row check in column F adds the cells at those positions, H and I.
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "ColumnA",
                Title = "Amt Charged",
                PropertyName = "ColumnA",
                sColType = "number",
            });

            // After this ninth field, the list alternates BookColumnID_n and Amount_n.
            // BookColumnID_n lands at position 8+2n and Amount_n at 9+2n, so n=1 gives 10 (J) and
            // 11 (K), and n=25 gives 58 (BF) and 59 (BG).
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "ColumnB",
                Title = "Amt Paid",
                PropertyName = "ColumnB",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_1",
                Title = "BookColumnID_1",                
                PropertyName = "BookColumnID_1",
                sColType = "number"
            });

            //The Amount1
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_1",
                Title = "(1) Wages, Labor Taxes & Benefits",
                PropertyName = "Amount_1",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_2",
                Title = "BookColumnID_2",               
                PropertyName = "BookColumnID_2",
                sColType = "number"
            });

            //The Amount2
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_2",
                Title = "(2) Truck & Machinery Repairs",
                PropertyName = "Amount_2",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_3",
                Title = "BookColumnID_3",                
                PropertyName = "BookColumnID_3",
                sColType = "number"
            });

            //The Amount3
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_3",
                Title = "(3) Irrigation Equipment Repairs",
                PropertyName = "Amount_3",
                sColType = "number",
            });
            

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_4",
                Title = "BookColumnID_4",                
                PropertyName = "BookColumnID_4",
                sColType = "number"
            });

            //The Amount4
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_4",
                Title = "(4) Livestock Equipment Repairs",
                PropertyName = "Amount_4",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_5",
                Title = "BookColumnID_5",                
                PropertyName = "BookColumnID_5",
                sColType = "number"
            });

            //The Amount5
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_5",
                Title = "(5) Repairs on Permanent Improvements",
                PropertyName = "Amount_5",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_6",
                Title = "BookColumnID_6",                
                PropertyName = "BookColumnID_6",
                sColType = "number"
            });

            //The Amount6
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_6",
                Title = "(6) Interest & Cash Rent",
                PropertyName = "Amount_6",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_7",
                Title = "BookColumnID_7",                
                PropertyName = "BookColumnID_7",
                sColType = "number"
            });

            //The Amount7
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_7",
                Title = "(7) Livestock",
                PropertyName = "Amount_7",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_8",
                Title = "BookColumnID_8",                
                PropertyName = "BookColumnID_8",
                sColType = "number"
            });

            //The Amount8
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_8",
                Title = "(8) Livestock",
                PropertyName = "Amount_8",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_9",
                Title = "BookColumnID_9",                
                PropertyName = "BookColumnID_9",
                sColType = "number"
            });
            //The Amount9
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_9",
                Title = "(9) Seed Crop Insur. & Crop Consulting",
                PropertyName = "Amount_9",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_10",
                Title = "BookColumnID_10",                
                PropertyName = "BookColumnID_10",
                sColType = "number"
            });
            //The Amount10
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_10",
                Title = "(10) Herbicides, Insecticide & Fungicide",
                PropertyName = "Amount_10",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_11",
                Title = "BookColumnID_11",                
                PropertyName = "BookColumnID_11",
                sColType = "number"
            });

            //The Amount11
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_11",
                Title = "(11) Fertilizer, Lime & Soil Test",
                PropertyName = "Amount_11",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_12",
                Title = "BookColumnID_12",                
                PropertyName = "BookColumnID_12",
                sColType = "number"
            });

            //The Amount12
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_12",
                Title = "(12) Storage, Marketing, Mach Hire & Lease",
                PropertyName = "Amount_12",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_13",
                Title = "BookColumnID_13",                
                PropertyName = "BookColumnID_13",
                sColType = "number"
            });

            //The Amount13
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_13",
                Title = "(13) Other Lvstk Exp & Livestock Lease",
                PropertyName = "Amount_13",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_14",
                Title = "BookColumnID_14",                
                PropertyName = "BookColumnID_14",
                sColType = "number"
            });
            //The Amount14
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_14",
                Title = "(14) Veterinary Medicine & Drugs",
                PropertyName = "Amount_14",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_15",
                Title = "BookColumnID_15",                
                PropertyName = "BookColumnID_15",
                sColType = "number"
            });

            //The Amount15
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_15",
                Title = "(15) Gas, Fuel & Oil Irrig Fuel",
                PropertyName = "Amount_15",
                sColType = "number",
            });
            
            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_16",
                Title = "BookColumnID_16",                
                PropertyName = "BookColumnID_16",
                sColType = "number"
            });

            //The Amount16
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_16",
                Title = "(16) All Utilities & Irrig Electric",
                PropertyName = "Amount_16",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_17",
                Title = "BookColumnID_17",                
                PropertyName = "BookColumnID_17",
                sColType = "number"
            });

            //The Amount17
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_17",
                Title = "(17) RE & PP Taxes, General Insurance",
                PropertyName = "Amount_17",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_18",
                Title = "BookColumnID_18",                
                PropertyName = "BookColumnID_18",
                sColType = "number"
            });

            //The Amount18
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_18",
                Title = "(18) Conservation",
                PropertyName = "Amount_18",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_19",
                Title = "BookColumnID_19",                
                PropertyName = "BookColumnID_19",
                sColType = "number"
            });

            //The Amount19
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_19",
                Title = "(19) All Auto Expense",
                PropertyName = "Amount_19",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_20",
                Title = "BookColumnID_20",                
                PropertyName = "BookColumnID_20",
                sColType = "number"
            });

            //The Amount20
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_20",
                Title = "(20) Farm Org, Dues & Fees, Misc Exp",
                PropertyName = "Amount_20",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_21",
                Title = "BookColumnID_21",                
                PropertyName = "BookColumnID_21",
                sColType = "number"
            });

            //The Amount21
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_21",
                Title = "(21) Land, Machinery, Equipment, Buildings",
                PropertyName = "Amount_21",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_22",
                Title = "BookColumnID_22",                
                PropertyName = "BookColumnID_22",
                sColType = "number"
            });

            //The Amount22
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_22",
                Title = "(22) All Loan Principal Payments",
                PropertyName = "Amount_22",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_23",
                Title = "BookColumnID_23",                
                PropertyName = "BookColumnID_23",
                sColType = "number"
            });

            //The Amount23
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_23",
                Title = "(23) Transfers, Futures, Margin Account",
                PropertyName = "Amount_23",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_24",
                Title = "BookColumnID_24",                
                PropertyName = "BookColumnID_24",
                sColType = "number"
            });

            //The Amount24
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_24",
                Title = "(24) Family Living & Non-Deductible",
                PropertyName = "Amount_24",
                sColType = "number",
            });

            //The BookColumnID
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "BookColumnID_25",
                Title = "BookColumnID_25",                
                PropertyName = "BookColumnID_25",
                sColType = "number"
            });

            //The Amount25
            gridColumns.Add(new SpreadSheetColumnSettings
            {
                DBColumnName = "Amount_25",
                Title = "(25) Itemized & Non-Farm Deductible",
                PropertyName = "Amount_25",
                sColType = "number",
            });

            // Wraps the list in an anonymous object, so the body reads {"data":[...]}. Each entry
            // is serialized with all its public properties, and the unset ones appear as null or
            // 0. AllowGet is required because MVC otherwise refuses to return JSON to a GET
            // request.
            return Json(new { data = gridColumns}, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Serializes a list of SpreadSheetRecordViewModel rows as a bare JSON array, without the
        /// data wrapper that GetFieldsForSpreadSheet uses. The bookTransactionTypeID parameter is
        /// bound from the request by name.
        /// </summary>
        public ActionResult GetData(Int32 bookTransactionTypeID)
        {
            // A newly created list holds no rows, so the response body here is [].
            List<SpreadSheetRecordViewModel> data = new List<SpreadSheetRecordViewModel>();
             
            // AllowGet lets GET requests receive the array; without it, MVC throws when returning
            // JSON to a GET request.
            return Json(data, JsonRequestBehavior.AllowGet);
        }

        /*This is the Edit of Receipts Expenses*/
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Editing_Update_ReceiptsExpenses([DataSourceRequest] DataSourceRequest request, [Bind(Prefix = "models")]IEnumerable<SpreadSheetRecordViewModel> transactions)
        {
            // Only POST is accepted. The binder collects the posted rows from form fields that
            // carry the models prefix into transactions. ToDataSourceResult applies the request's
            // paging, sorting, filtering and grouping to those same rows and attaches any
            // ModelState errors. The client gets its submitted rows back along with any validation
            // errors.
            return Json(transactions.ToDataSourceResult(request, ModelState));
        }
    }
}
