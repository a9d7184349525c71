using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using TalnoBex.Components.Services;
using Xunit;

namespace TalnoBex.Tests;

/// <summary>The site as the README starts it: Production, with /im3 served from a folder of the test's own.</summary>
class Site : WebApplicationFactory<Program>
{
    public readonly string Im3Folder = Directory.CreateTempSubdirectory().FullName;

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseEnvironment("Production").UseSetting("Im3Path", Im3Folder);
}

public class SiteTests
{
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
        Assert.Contains("2010 - " + DateTime.Now.Year + " All Rights Reserved", html);
        Assert.Contains("<header id=\"header\"", html);
        Assert.DoesNotContain("<Header1", html);
        if (current == null)
            Assert.DoesNotContain("menu-item current", html);
        else
            Assert.Matches("menu-item current\"><a class=\"menu-link\" href=\"[^\"]*\"><div>" + current + "</div>", html);
    }

    [Fact]
    public async Task Im3_serves_files_from_the_setting_folder()
    {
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
        var failing = site.WithWebHostBuilder(b => b.ConfigureTestServices(services =>
            services.AddSingleton<GlobalService>(_ => throw new InvalidOperationException("broken"))));

        var response = await failing.CreateClient().GetAsync("/about");

        Assert.Equal(HttpStatusCode.InternalServerError, response.StatusCode);
        Assert.Contains("your request could not be completed", await response.Content.ReadAsStringAsync());
    }
}
