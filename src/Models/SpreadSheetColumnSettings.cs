/*
 * Describes one spreadsheet column: the record property and database column it maps to, a type
 * tag, and display settings such as title, width, number format, formula and editability. Index
 * fills only the display side, while GetFieldsForSpreadSheet fills only the mapping side.
 */
using Kendo.Mvc.UI;
using System;
using System.Web;


namespace TelerikMvcApp68.Models
{
    public class SpreadSheetColumnSettings
    { 
        public Int32 SpreadSheetColumnSettingsID { get; set; }
        public String DBColumnName { get; set; }
        public String PropertyName { get; set; }
        public string sColType { get; set; }
        /*Column Settings properties*/
        public string Title { get; set; }
        public bool? Editable { get; set; }
        public bool? HideEdit { get; set; }
        public int? Width { get; set; }
        public string Format { get; set; }

        /// <summary>
        /// A formula string whose cell references name the column's own letter, such as
        /// SUM(H2:H99).
        /// </summary>
        public string Formula { get; set; }
        public bool? HideColumn { get; set; }
        public Int32 BookSpreadSheetID { get; set; }
        public Int32 ReportColumnWidthID { get; set; }
        public Int32 AccountTypeID { get; set; }
        public Int32 AccountSubTypeID { get; set; }
        public Int32 BookTransactionTypeID { get; set; }
        public Int32 Ord { get; set; }
        public Int32 BookColumnID { get; set; }
    }
}
