// A stand-in for the studio's ad-settings server: it serves the files of advertisement_settings/
// as they are, under /advertisement_settings/, on the address given with --urls.
using Microsoft.Extensions.FileProviders;

var app = WebApplication.Create(args);
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "advertisement_settings")),
    RequestPath = "/advertisement_settings",
});
app.Run();
