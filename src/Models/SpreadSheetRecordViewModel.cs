/*
 * Holds one row of the transaction spreadsheet. It starts with ids for year, month, type and
 * transaction, a day and a check number. Then come two leading amounts and 25 pairs, each a
 * book-column id followed by an amount. GetData returns lists of these rows, the batch update
 * action binds them, and GetFieldsForSpreadSheet names these properties in the same order.
 */
using Kendo.Mvc.UI;
using System;
using System.Web;


namespace TelerikMvcApp68.Models
{
    public class SpreadSheetRecordViewModel
    {
        /// <summary>
        /// This is the only property that is not nullable, so every instance carries a number, 0 by
        /// default.
        /// </summary>
        public Int32 SpreadSheetRecordID { get; set; }
        public Int32? BookYearID { get; set; }
        public Int32? BookMonthID { get; set; }
        public Int32? BookTransactionTypeID { get; set; }
        public Int32? BookTransactionID { get; set; }
        public Int32? TransactionDay { get; set; }
        public Int32? CheckNbr { get; set; }
        public Decimal? ColumnA { get; set; }
        public Decimal? ColumnB { get; set; }
        /// <summary>
        /// Each BookColumnID_n is followed by its Amount_n. In the field list, BookColumnID_n falls
        /// at position 8+2n and Amount_n at 9+2n, so Amount_25 is 59th.
        /// </summary>
        public Int32? BookColumnID_1 { get; set; }
        public Decimal? Amount_1 { get; set; }
        public Int32? BookColumnID_2 { get; set; }
        public Decimal? Amount_2 { get; set; }
        public Int32? BookColumnID_3 { get; set; }
        public Decimal? Amount_3 { get; set; }
        public Int32? BookColumnID_4 { get; set; }
        public Decimal? Amount_4 { get; set; }
        public Int32? BookColumnID_5 { get; set; }
        public Decimal? Amount_5 { get; set; }
        public Int32? BookColumnID_6 { get; set; }
        public Decimal? Amount_6 { get; set; }
        public Int32? BookColumnID_7 { get; set; }
        public Decimal? Amount_7 { get; set; }
        public Int32? BookColumnID_8 { get; set; }
        public Decimal? Amount_8 { get; set; }
        public Int32? BookColumnID_9 { get; set; }
        public Decimal? Amount_9 { get; set; }
        public Int32? BookColumnID_10 { get; set; }
        public Decimal? Amount_10 { get; set; }
        public Int32? BookColumnID_11 { get; set; }
        public Decimal? Amount_11 { get; set; }
        public Int32? BookColumnID_12 { get; set; }
        public Decimal? Amount_12 { get; set; }
        public Int32? BookColumnID_13 { get; set; }
        public Decimal? Amount_13 { get; set; }
        public Int32? BookColumnID_14 { get; set; }
        public Decimal? Amount_14 { get; set; }
        public Int32? BookColumnID_15 { get; set; }
        public Decimal? Amount_15 { get; set; }
        public Int32? BookColumnID_16 { get; set; }
        public Decimal? Amount_16 { get; set; }
        public Int32? BookColumnID_17 { get; set; }
        public Decimal? Amount_17 { get; set; }
        public Int32? BookColumnID_18 { get; set; }
        public Decimal? Amount_18 { get; set; }
        public Int32? BookColumnID_19 { get; set; }
        public Decimal? Amount_19 { get; set; }
        public Int32? BookColumnID_20 { get; set; }
        public Decimal? Amount_20 { get; set; }
        public Int32? BookColumnID_21 { get; set; }
        public Decimal? Amount_21 { get; set; }
        public Int32? BookColumnID_22 { get; set; }
        public Decimal? Amount_22 { get; set; }
        public Int32? BookColumnID_23 { get; set; }
        public Decimal? Amount_23 { get; set; }
        public Int32? BookColumnID_24 { get; set; }
        public Decimal? Amount_24 { get; set; }
        public Int32? BookColumnID_25 { get; set; }
        public Decimal? Amount_25 { get; set; }
    }
}
