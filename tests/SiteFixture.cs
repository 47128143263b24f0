/*
 * Starts one copy of the site for all test classes in the Site collection. It finds the folder
 * holding start.sh, takes a free loopback port, launches the script through bash and polls the
 * data endpoint until it answers. On disposal it kills the whole process tree. The test classes
 * share its Client, whose base address points at that port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace TelerikMvcApp68.Tests
{
    /// <summary>
    /// Starts the site the way the README does, with start.sh on a free port of 127.0.0.1, and
    /// stops it when the tests are done.
    /// </summary>
    public sealed class SiteFixture : IDisposable
    {
        private readonly Process site;

        public HttpClient Client { get; }

        public SiteFixture()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }

            // Port 0 makes the OS pick a free port; the listener is stopped at once so the site
            // can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            site = Process.Start(new ProcessStartInfo("bash", $"start.sh {port}") { WorkingDirectory = root });
            Client = new HttpClient { BaseAddress = new Uri($"http://127.0.0.1:{port}/"), Timeout = TimeSpan.FromMinutes(2) };

            // The build, the application's start and Razor's first compile take a while.
            DateTime deadline = DateTime.UtcNow.AddMinutes(3);
            while (true)
            {
                try
                {
                    // Waits synchronously on the request. A refused connection surfaces as an
                    // AggregateException, which is swallowed so polling goes on.
                    if (Client.GetAsync("Home/GetData?bookTransactionTypeID=1").Result.IsSuccessStatusCode)
                    {
                        return;
                    }
                }
                catch (AggregateException)
                {
                }
                // Gives up after three minutes, or as soon as the script exits, so a failed build
                // does not wait out the deadline.
                if (DateTime.UtcNow > deadline || site.HasExited)
                {
                    throw new InvalidOperationException("The site did not start.");
                }
                Thread.Sleep(500);
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            // entireProcessTree also ends the server that bash started, not just the shell.
            site.Kill(entireProcessTree: true);
        }
    }

    /// <summary>
    /// Every class marked Collection("Site") shares one SiteFixture, so the site starts once and
    /// those classes do not run in parallel.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteFixture>
    {
    }
}
