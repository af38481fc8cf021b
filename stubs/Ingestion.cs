// Stands in for the Application Insights ingestion endpoint.
using System.IO.Compression;
using System.Net;

// Prints each gzip-decoded request body, then always answers 200.
var listener = new HttpListener();
listener.Prefixes.Add("http://localhost:8080/");
listener.Start();
Console.WriteLine("Listening on http://localhost:8080/");
while (true)
{
    var context = listener.GetContext();
    using (var body = new GZipStream(context.Request.InputStream, CompressionMode.Decompress))
    using (var reader = new StreamReader(body))
        Console.WriteLine(reader.ReadToEnd());
    context.Response.StatusCode = 200;
    context.Response.Close();
}
