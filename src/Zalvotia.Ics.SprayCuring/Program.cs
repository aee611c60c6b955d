/*
 * Starts the web host. It loads the module graph from SprayCuringHttpApiModule, uses a SQLite file
 * and a memory cache, creates the database when it is missing, then serves controllers.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.SprayCuring;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddApplication<SprayCuringHttpApiModule>();
builder.Services.AddDbContext<SprayCuringDbContext>(options => options.UseSqlite("Data Source=SprayCuring.db"));
builder.Services.AddMemoryCache();
var app = builder.Build();
using (var scope = app.Services.CreateScope())
    scope.ServiceProvider.GetRequiredService<SprayCuringDbContext>().Database.EnsureCreated();
app.MapControllers();
app.Run();
