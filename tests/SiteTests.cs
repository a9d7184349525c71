/*
 * Integration tests that start the whole site in memory and check its pages, static file serving,
 * the error page and the contact form over HTTP. The Site factory runs the app in Production,
 * points Im3Path at a fresh temporary folder and records log output in a fake logger. One static
 * factory serves every test, so the folder and the collected log records are shared across tests.
 * The contact tests first read the form's action from the contact page and then post to it, and
 * they detect a sent mail by log messages that start with "Mail sent".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Testing;
using TalnoBex.Components.Services;
using Xunit;

namespace TalnoBex.Tests;

/// <summary>The site as the README starts it: Production, with /im3 served from a folder of the test's own.</summary>
class Site : WebApplicationFactory<Program>
{
    /// <summary>
    /// Each factory instance creates a new, uniquely named temporary directory, and nothing here
    /// deletes it.
    /// </summary>
    public readonly string Im3Folder = Directory.CreateTempSubdirectory().FullName;

    /// <summary>
    /// UseSetting puts the folder into the app's configuration as Im3Path, and AddFakeLogging lets
    /// the tests read log records back through site.Services.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseEnvironment("Production").UseSetting("Im3Path", Im3Folder)
            .ConfigureServices(services => services.AddFakeLogging());
}

public class SiteTests
{
    /// <summary>
    /// This instance is static, so one server is shared by all tests, and no test can count on an
    /// empty log or folder.
    /// </summary>
    static readonly Site site = new();

    [Theory]
    [InlineData("/", "Home", "Home")]
    [InlineData("/about", "About Us", "About Us")]
    [InlineData("/contact", "Contact Us", null)]
    [InlineData("/privacy", "Privacy", "Privacy")]
    public async Task Page_has_title_header_and_marked_menu_item(string path, string title, string? current)
    {
        var response = await site.CreateClient().GetAsync(path);
        string html = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("<title>" + title + " - SyveNor</title>", html);
        // The year comes from the test machine's clock, so the footer has to be built from the
        // current date, and a run that spans New Year could fail.
        Assert.Contains("2010 - " + DateTime.Now.Year + " All Rights Reserved", html);
        Assert.Contains("<header id=\"header\"", html);
        // Checks that no unrendered "<Header1" tag reaches the returned HTML.
        Assert.DoesNotContain("<Header1", html);
        // A null here means the page must mark no menu item, as in the /contact case.
        if (current == null)
            Assert.DoesNotContain("menu-item current", html);
        else
            Assert.Matches("menu-item current\"><a class=\"menu-link\" href=\"[^\"]*\"><div>" + current + "</div>", html);
    }

    [Fact]
    public async Task Im3_serves_files_from_the_setting_folder()
    {
        // The file is written after the server has started, so /im3 must read the folder when the
        // request arrives.
        File.WriteAllText(Path.Combine(site.Im3Folder, "note.txt"), "from the share");

        Assert.Equal("from the share", await site.CreateClient().GetStringAsync("/im3/note.txt"));
    }

    [Fact]
    public async Task Site_root_serves_the_template_files()
    {
        var response = await site.CreateClient().GetAsync("/demos/movers/movers.css");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
    }

    [Fact]
    public async Task Failed_request_gets_the_error_page()
    {
        // Registering a factory that throws makes every resolution of GlobalService fail, so the
        // /about request fails inside the app and its 500 page must come from the Production error
        // handling.
        var failing = site.WithWebHostBuilder(b => b.ConfigureTestServices(services =>
            services.AddSingleton<GlobalService>(_ => throw new InvalidOperationException("broken"))));

        var response = await failing.CreateClient().GetAsync("/about");

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Contains("your request could not be completed", await response.Content.ReadAsStringAsync());
    }

    /// <summary>Posts the contact form's fields to the action that the contact page's form names.</summary>
    static async Task<HttpResponseMessage> PostContactForm(HttpClient client, string name, string botcheck)
    {
        string page = await client.GetStringAsync("/contact");
        // Group 1 captures the form's action attribute. If no such form exists, Value is empty and
        // the post goes to /contact itself.
        string action = Regex.Match(page, "id=\"template-contactform\"[^>]*action=\"([^\"]*)\"").Groups[1].Value;
        // A relative action is resolved against /contact. For example, "send" becomes /send on the
        // test host.
        return await client.PostAsync(new Uri(new Uri(client.BaseAddress!, "/contact"), action), new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["template-contactform-name"] = name,
            ["template-contactform-email"] = "ann@example.com",
            ["template-contactform-service"] = "Support",
            ["template-contactform-message"] = "Call <me>",
            ["template-contactform-botcheck"] = botcheck,
            ["template-contactform-submit"] = "submit",
            ["prefix"] = "template-contactform-",
        }));
    }

    /// <summary>
    /// The snapshot holds records from every test since the shared factory started.
    /// </summary>
    static IEnumerable<string> Mails() =>
        site.Services.GetFakeLogCollector().GetSnapshot().Select(r => r.Message).Where(m => m.StartsWith("Mail sent"));

    [Fact]
    public async Task Contact_form_is_mailed_and_answered()
    {
        var response = await PostContactForm(site.CreateClient(), "Ann Lee", "");
        string html = await response.Content.ReadAsStringAsync();

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The message is HTML-encoded in the reply but appears raw in the logged mail on the next
        // line.
        Assert.Contains("<li>name: Ann Lee</li><li>email: ann@example.com</li><li>service: Support</li><li>message: Call &lt;me&gt;</li></ul>", html);
        Assert.Contains(Mails(), m => m.EndsWith("Subject: Message from the website\nname: Ann Lee\nemail: ann@example.com\nservice: Support\nmessage: Call <me>"));
    }

    [Fact]
    public async Task Form_with_filled_botcheck_is_refused()
    {
        var response = await PostContactForm(site.CreateClient(), "Bot Name", "filled");

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // Because the log is shared, the distinct name keeps other tests' mails from matching.
        Assert.DoesNotContain(Mails(), m => m.Contains("Bot Name"));
    }
}
