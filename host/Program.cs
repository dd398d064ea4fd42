/*
 * Builds the example host: modules add services before Build and initialize after it, creating the
 * database, then the request pipeline runs.
 */
using Microsoft.Extensions.FileProviders;
using Zalvotia.Ics.TunnelPositioning.Web.Host;

var builder = WebApplication.CreateBuilder(args);
var abpApplication = await builder.Services.AddApplicationAsync<TunnelPositioningWebHostModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);

app.UseStaticFiles();
// The browser libraries installed by npm are served under /libs.
app.UseStaticFiles(new StaticFileOptions
{
    RequestPath = "/libs",
    FileProvider = new PhysicalFileProvider(Path.Combine(app.Environment.ContentRootPath, "node_modules"))
});
// Routing precedes authentication and authorization so they see the matched endpoint.
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();
app.MapRazorPages();
app.MapControllers();
await app.RunAsync();

public partial class Program;
