using TalnoBex.Components;
using TalnoBex.Components.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

class Program
{
    static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // Add services to the container.
        builder.Services.AddRazorComponents()
            .AddInteractiveServerComponents();

        // One GlobalService instance is shared by every request and circuit, so any state in it is
        // seen by all users.
        builder.Services.AddSingleton(new GlobalService { WebsiteName = "SyveNor", YearInFooter = System.DateTime.Now.Year });

        var app = builder.Build();

        // Configure the HTTP request pipeline.
        if (!app.Environment.IsDevelopment())
        {
            // The error page is used only outside development; in development the default
            // exception page shows instead.
            app.UseExceptionHandler("/Error", createScopeForErrors: true);
            // The default HSTS value is 30 days. You may want to change this for production scenarios, see https://aka.ms/aspnetcore-hsts.
            app.UseHsts();
        }

        app.UseHttpsRedirection();

        // The site's own files (the template's style sheets, scripts and pictures) come from wwwroot.
        app.UseStaticFiles();

        // Files under the shared folder are served at /im3; the share must be reachable by the
        // app's account or those requests fail.
        app.UseStaticFiles(new StaticFileOptions()
        {
            FileProvider = new Microsoft.Extensions.FileProviders.PhysicalFileProvider(app.Configuration["Im3Path"] ?? @"\\fileserver.example\d$\EmailMarketing\im3"),
            RequestPath = "/im3"
        });

        // Antiforgery must come after routing setup and before the component endpoints it
        // protects.
        app.UseAntiforgery();

        app.MapPost("/include/form.php", TalnoBex.Stubs.FormMail.Send);

        app.MapRazorComponents<App>()
            .AddInteractiveServerRenderMode();

        app.Run();
    }
}
