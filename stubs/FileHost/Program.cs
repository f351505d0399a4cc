// Stand-in for the file host that the uploader posts to, for runs and tests on this machine; not the real service.
// Usage: FileHost PORT. It keeps each file posted to /api/hotlink in memory, answers with a plain-text link
// to it, and serves the stored bytes back at that link.
using System.Collections.Concurrent;

string address = "http://localhost:" + args[0];
ConcurrentDictionary<string, byte[]> files = new ConcurrentDictionary<string, byte[]>();
WebApplication app = WebApplication.Create();

app.MapPost("/api/hotlink", async (HttpRequest request) =>
{
    IFormFile file = request.HasFormContentType ? (await request.ReadFormAsync()).Files.FirstOrDefault() : null;
    if (file == null || file.Length == 0)
        return "Error: no file was sent";
    MemoryStream stored = new MemoryStream();
    await file.CopyToAsync(stored);
    string id = Guid.NewGuid().ToString("N");
    files[id] = stored.ToArray();
    return address + "/" + id;
});
app.MapGet("/{id}", (string id) => files.TryGetValue(id, out byte[] bytes) ? Results.Bytes(bytes) : Results.NotFound());

app.Run(address);
