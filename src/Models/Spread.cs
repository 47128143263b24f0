using System.Collections.Generic;

namespace TelerikMvcApp68.Models
{
    /// <summary>
    /// The ledger page's model: one settings entry per spreadsheet column, A through BG.
    /// </summary>
    public class Spread
    {
        public List<SpreadSheetColumnSettings> ColSettings { get; set; }
    }
}
