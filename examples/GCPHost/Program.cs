// Example host: does GCP's part and no more. It writes each NAME=VALUE argument
// into the shared settings, calls one plug-in as GCP does, and prints what it returns.
//   GCPHost.exe bing LAT LON ZOOM [NAME=VALUE ...]   prints the return code
//   GCPHost.exe google [NAME=VALUE ...]              prints code, lat, lon, zoom, UTM X, UTM Y
using System;
using BingMap;
using GoogleMap;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        foreach (string arg in args)
        {
            int eq = arg.IndexOf('=');
            if (eq > 0) DownloadingTiles.SetRegistryValue(arg.Substring(0, eq), arg.Substring(eq + 1));
        }

        if (args.Length >= 4 && args[0] == "bing")
        {
            double lat = double.Parse(args[1]), lon = double.Parse(args[2]), zoom = double.Parse(args[3]);
            Console.WriteLine(new BingMapCom().InvokeMap(ref lat, ref lon, ref zoom));
            return 0;
        }
        if (args.Length >= 1 && args[0] == "google")
        {
            double lat = 0, lon = 0, zoom = 0, utmX = 0, utmY = 0;  // zoom carries the host's window in: none here
            int code = new GoogleMapCom().InvokeMap(ref lat, ref lon, ref zoom, ref utmX, ref utmY);
            Console.WriteLine("{0} {1} {2} {3} {4} {5}", code, lat, lon, zoom, utmX, utmY);
            return 0;
        }
        Console.Error.WriteLine("usage: GCPHost.exe bing LAT LON ZOOM [NAME=VALUE ...] | google [NAME=VALUE ...]");
        return 2;
    }
}
