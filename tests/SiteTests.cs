/*
 * Starts the site once for all tests in SiteTests through the class fixture, waits until it
 * answers, and stops it on dispose; each test fetches a template page over HTTP and checks the
 * returned HTML or the error.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the site with start.sh in a process group of its own and stops the whole group.
    /// </summary>
    public class Site : IDisposable
    {
        private Process process;

        public Site()
        {
            string start = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../start.sh");
            // setsid makes start.sh lead a new process group whose id equals this process id,
            // which Dispose relies on.
            process = Process.Start("setsid", start);
            for (int i = 0; ; i++)
            {
                try
                {
                    Get("StartPageTemplate.aspx?id=1");
                    return;
                }
                catch (WebException)
                {
                    // The site gets 121 attempts about a second apart; after the last failure the
                    // group is stopped and the error rethrown.
                    if (i == 120)
                    {
                        Dispose();
                        throw;
                    }
                    Thread.Sleep(1000);
                }
            }
        }

        public string Get(string page)
        {
            return new WebClient().DownloadString("http://127.0.0.1:8080/src/TemplatePages/" + page);
        }

        public void Dispose()
        {
            // A negative id after "--" sends TERM to every process in the group, not only the
            // script.
            Process.Start("kill", "-TERM -- -" + process.Id).WaitForExit();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The site's pages, served through nginx and the master page.
    /// </summary>
    public class SiteTests : IClassFixture<Site>
    {
        private Site site;

        public SiteTests(Site site)
        {
            this.site = site;
        }

        [Fact]
        public void StartPageShowsItsMainBodyInTheMaster()
        {
            string html = site.Get("StartPageTemplate.aspx?id=1");
            Assert.Contains("<h1>Demo site</h1>", html);
            Assert.Contains("Welcome to the start page.", html);
        }

        [Fact]
        public void StandardPageShowsItsMainBody()
        {
            Assert.Contains("This is a standard page.", site.Get("StandardPageTemplate.aspx?id=2"));
        }

        [Fact]
        public void StartTemplateRefusesAStandardPage()
        {
            // Page 2 is a standard page, so the start template answers 404, which WebClient raises
            // as WebException.
            Assert.Throws<WebException>(delegate { site.Get("StartPageTemplate.aspx?id=2"); });
        }
    }
}
