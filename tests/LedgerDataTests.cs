/*
 * Drives the running site over HTTP through the shared fixture's client and checks the JSON of
 * three endpoints: the spreadsheet field list, the row data and the batch save. The save helper
 * posts indexed models[i].Property form fields and reads the reply as an object with Data, Total
 * and Errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Text.Json;
using Xunit;

namespace TelerikMvcApp68.Tests
{
    /// <summary>
    /// The field list, the row data and the save.
    /// </summary>
    [Collection("Site")]
    public class LedgerDataTests
    {
        private readonly HttpClient client;

        public LedgerDataTests(SiteFixture site)
        {
            client = site.Client;
        }

        /// <summary>
        /// Parses the whole body as JSON and returns its root, so a reply that is not JSON fails
        /// the test with a parse exception.
        /// </summary>
        private async Task<JsonElement> GetJson(string path)
        {
            return JsonDocument.Parse(await client.GetStringAsync(path)).RootElement;
        }

        private async Task<JsonElement> Save(string form)
        {
            HttpResponseMessage response = await client.PostAsync(
                "Home/Editing_Update_ReceiptsExpenses",
                new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded"));
            // The status code is never checked, so a reply that carries model errors is still
            // parsed for its body.
            return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        }

        [Fact]
        public async Task FieldListNamesTheColumnsFromAToBG()
        {
            JsonElement fields = (await GetJson("Home/GetFieldsForSpreadSheet?bookTransactionTypeID=1")).GetProperty("data");

            List<string> names = fields.EnumerateArray().Select(field => field.GetProperty("PropertyName").GetString()).ToList();
            // The fixed indexes pin the order in which the field list comes back, not just which
            // names it holds.
            Assert.Equal(59, names.Count);
            Assert.Equal("SpreadSheetRecordID", names[0]);
            Assert.Equal("ColumnA", names[7]);
            Assert.Equal("Amount_1", names[10]);
            Assert.Equal("Amount_25", names[58]);
            Assert.Equal("Amt Charged", fields[7].GetProperty("Title").GetString());
            Assert.Equal("(1) Wages, Labor Taxes & Benefits", fields[10].GetProperty("Title").GetString());
        }

        [Fact]
        public async Task RowDataIsAnEmptyList()
        {
            // Compared as raw text, so the body must be exactly an empty JSON array, with no
            // whitespace or wrapper object.
            Assert.Equal("[]", await client.GetStringAsync("Home/GetData?bookTransactionTypeID=1"));
        }

        [Fact]
        public async Task SaveEchoesThePostedRows()
        {
            // Two rows: row 0 sets ColumnA and Amount_1 to 100.5 and row 1 sets only CheckNbr to
            // 7, so Total is 2 and nothing fails to bind.
            JsonElement result = await Save("models[0].ColumnA=100.5&models[0].Amount_1=100.5&models[1].CheckNbr=7");

            Assert.Equal(2, result.GetProperty("Total").GetInt32());
            // With valid model state, Errors comes back as JSON null rather than as an empty
            // object.
            Assert.Equal(JsonValueKind.Null, result.GetProperty("Errors").ValueKind);
            JsonElement rows = result.GetProperty("Data");
            Assert.Equal(100.5m, rows[0].GetProperty("ColumnA").GetDecimal());
            Assert.Equal(100.5m, rows[0].GetProperty("Amount_1").GetDecimal());
            Assert.Equal(7, rows[1].GetProperty("CheckNbr").GetInt32());
        }

        [Fact]
        public async Task SaveWithAnAmountThatIsNotANumberReturnsItsErrorAndTheRow()
        {
            // The value abc cannot bind to ColumnA, so the key models[0].ColumnA gets an error
            // whose message names the property, while CheckNbr in the same row still binds to 7.
            JsonElement result = await Save("models[0].ColumnA=abc&models[0].CheckNbr=7");

            JsonElement errors = result.GetProperty("Errors").GetProperty("models[0].ColumnA").GetProperty("errors");
            Assert.Contains("ColumnA", errors[0].GetString());
            Assert.Equal(1, result.GetProperty("Total").GetInt32());
            JsonElement row = result.GetProperty("Data")[0];
            // The failed field stays null, yet the row is still echoed back and counted in Total.
            Assert.Equal(JsonValueKind.Null, row.GetProperty("ColumnA").ValueKind);
            Assert.Equal(7, row.GetProperty("CheckNbr").GetInt32());
        }
    }
}
