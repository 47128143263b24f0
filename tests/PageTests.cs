/*
 * Fetches the ledger page at both the empty path and Home/Index, cuts the column settings out of
 * its inline script and checks chosen entries. It also checks that the About and Contact pages
 * show their own message and the About link.
 */
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

namespace TelerikMvcApp68.Tests
{
    /// <summary>
    /// The ledger page, About and Contact.
    /// </summary>
    [Collection("Site")]
    public class PageTests
    {
        private readonly HttpClient client;

        public PageTests(SiteFixture site)
        {
            client = site.Client;
        }

        [Theory]
        [InlineData("")]
        [InlineData("Home/Index")]
        public async Task LedgerPageCarriesTheColumnSettings(string path)
        {
            string page = await client.GetStringAsync(path);

            // The greedy pattern takes everything from the first [ to the last ] on one line.
            // Without a match the group is empty and JsonDocument.Parse throws.
            string settingsJson = Regex.Match(page, @"var colSettings = (\[.*\]);").Groups[1].Value;
            JsonElement settings = JsonDocument.Parse(settingsJson).RootElement;
            Assert.Equal(59, settings.GetArrayLength());
            Assert.Equal(
                "IF(ROUND(SUM(H100:I100),2) - ROUND(SUM(K100:BG100),2) = 0,0,1)",
                settings[5].GetProperty("Formula").GetString());
            // Index 7 is column H, and its total sums rows 2 to 99 of its own letter; index 58
            // does the same for BG.
            Assert.Equal("SUM(H2:H99)", settings[7].GetProperty("Formula").GetString());
            Assert.Equal("$#,##0.00", settings[7].GetProperty("Format").GetString());
            Assert.Equal(100, settings[7].GetProperty("Width").GetInt32());
            Assert.Equal("SUM(BG2:BG99)", settings[58].GetProperty("Formula").GetString());
            Assert.False(settings[58].GetProperty("Editable").GetBoolean());
        }

        [Theory]
        [InlineData("Home/About", "Your app description page.")]
        [InlineData("Home/Contact", "Your contact page.")]
        public async Task StaticPageShowsItsMessage(string path, string message)
        {
            string page = await client.GetStringAsync(path);

            Assert.Contains("<h3>" + message + "</h3>", page);
            // Both pages must also carry a root-relative link to About.
            Assert.Contains("href=\"/Home/About\"", page);
        }
    }
}
