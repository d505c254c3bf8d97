using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BingMap;

// Starts the imagery service stand-in (stubs/ImageryService) on a free port of this
// machine and points the ImageryServiceUrl setting at it.
public class ImageryServiceFixture : IDisposable
{
    readonly Process server;
    public readonly string Url;

    public ImageryServiceFixture()
    {
        int port = FreePort();
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ImageryService.exe");
        // The service runs under mono with the port as its only argument.
        server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        // Blocks until the service prints its first line, so no test reaches it before it listens.
        server.StandardOutput.ReadLine();  // "... listening on ..."
        Url = "http://127.0.0.1:" + port + "/imageryservice.svc";
        DownloadingTiles.SetRegistryValue("ImageryServiceUrl", Url);
    }

    // A port of this machine that nothing listens on.
    public static int FreePort()
    {
        // Port 0 lets the system choose; stopping the listener frees the port for the service.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public void Dispose()
    {
        server.Kill();
        server.Dispose();
    }
}
