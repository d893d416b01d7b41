// Stand-in for the central bank's daily rate service, which publishes one sheet a day as static files:
// `dotnet Kurlar.dll <port> <data folder>` listens on 127.0.0.1:<port> and answers /kurlar/yyyyMM/ddMMyyyy.xml with
// the file <data folder>/yyyyMM/ddMMyyyy.xml, 404 where there is none (as the service does for a day without a sheet).
using System;
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.FileProviders;

if (args.Length != 2 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("Kullanım: Kurlar <port> <veri klasörü>");
    return 2;
}
WebApplication app = WebApplication.Create();
app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(Directory.CreateDirectory(args[1]).FullName), RequestPath = "/kurlar" });
app.Run($"http://127.0.0.1:{port}");
return 0;
