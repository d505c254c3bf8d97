// Stand-in for the imagery service (dev.virtualearth.net ImageryService.svc) and
// for the map renderer behind the image addresses that it hands out. It listens
// on 127.0.0.1 at the port given on the command line and answers the two SOAP 1.1
// operations that BingMap's ImageryServiceClient sends: GetMapUri, with an address
// of its own that serves a plain PNG of the asked size colored by the asked style
// with a mark at its middle, and GetImageryMetadata, with one result whose vintage
// is this stand-in's fixed imagery date and whose zoom range is what it renders.
// It checks no key.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

class ImageryService
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Contracts = "http://dev.virtualearth.net/webservices/v1/imagery/contracts";
    static readonly XNamespace Imagery = "http://dev.virtualearth.net/webservices/v1/imagery";
    static readonly XNamespace Common = "http://dev.virtualearth.net/webservices/v1/common";

    static readonly DateTime VintageFrom = new DateTime(2010, 5, 1);
    static readonly DateTime VintageTo = new DateTime(2010, 7, 31);
    const int MinZoom = 1, MaxZoom = 21;

    static void Main(string[] args)
    {
        string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        Console.WriteLine("Imagery service stand-in listening on " + prefix);
        while (true)
        {
            HttpListenerContext context = listener.GetContext();
            try
            {
                Answer(context, prefix);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Send(context.Response, 500, "text/plain", System.Text.Encoding.UTF8.GetBytes(ex.Message));
            }
        }
    }

    static void Answer(HttpListenerContext context, string prefix)
    {
        HttpListenerRequest request = context.Request;
        if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/map")
        {
            int width = int.Parse(request.QueryString["width"]);
            int height = int.Parse(request.QueryString["height"]);
            Send(context.Response, 200, "image/png", Render(width, height, request.QueryString["style"]));
            return;
        }

        string action = (request.Headers["SOAPAction"] ?? "").Trim('"');
        XDocument envelope;
        using (StreamReader reader = new StreamReader(request.InputStream))
        {
            envelope = XDocument.Load(reader);
        }
        XElement body;
        if (action.EndsWith("/GetMapUri"))
        {
            string uri = prefix + "map?width=" + Value(envelope, "Width") + "&height=" + Value(envelope, "Height")
                + "&style=" + Value(envelope, "Style");
            body = new XElement(Contracts + "GetMapUriResponse",
                new XElement(Contracts + "GetMapUriResult",
                    new XElement(Imagery + "Uri", uri)));
        }
        else if (action.EndsWith("/GetImageryMetadata"))
        {
            body = new XElement(Contracts + "GetImageryMetadataResponse",
                new XElement(Contracts + "GetImageryMetadataResult",
                    new XElement(Imagery + "Results",
                        new XElement(Imagery + "ImageryMetadataResult",
                            new XElement(Imagery + "Vintage",
                                new XElement(Common + "From", VintageFrom.ToString("s")),
                                new XElement(Common + "To", VintageTo.ToString("s"))),
                            new XElement(Imagery + "ZoomRange",
                                new XElement(Common + "From", MinZoom),
                                new XElement(Common + "To", MaxZoom))))));
        }
        else
        {
            Send(context.Response, 400, "text/plain", System.Text.Encoding.UTF8.GetBytes("unknown action " + action));
            return;
        }
        XDocument answer = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", body)));
        Send(context.Response, 200, "text/xml; charset=utf-8", System.Text.Encoding.UTF8.GetBytes(answer.ToString(SaveOptions.DisableFormatting)));
    }

    // The text of the first element of that local name in the request, whatever its namespace.
    static string Value(XDocument document, string localName)
    {
        return document.Descendants().First(e => e.Name.LocalName == localName).Value;
    }

    static byte[] Render(int width, int height, string style)
    {
        Color ground = style == "Road" ? Color.FromArgb(242, 239, 233)
            : style == "AerialWithLabels" ? Color.FromArgb(85, 107, 47)
            : Color.FromArgb(34, 85, 34);
        using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb))
        using (Graphics g = Graphics.FromImage(bitmap))
        using (MemoryStream png = new MemoryStream())
        {
            g.Clear(ground);
            g.FillRectangle(Brushes.Red, width / 2 - 4, height / 2 - 4, 9, 9);
            bitmap.Save(png, ImageFormat.Png);
            return png.ToArray();
        }
    }

    static void Send(HttpListenerResponse response, int status, string contentType, byte[] content)
    {
        response.StatusCode = status;
        response.ContentType = contentType;
        response.ContentLength64 = content.Length;
        response.KeepAlive = false;
        response.OutputStream.Write(content, 0, content.Length);
        response.Close();
    }
}
