/*
 * Tests BingMapCom, ImageGrab and MetaInfo against the imagery service that the fixture starts.
 * Each test gets its own empty download folder through the shared settings. InvokeMap runs the
 * dialog on a separate STA thread, as a host would. A Windows Forms timer on that thread lets a
 * test act on the open forms, counting and closing any form other than the tile dialog as a
 * message. Assertions look at return codes, the PNG files in the folder and the __FitMapList.txt
 * list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using BingMap;
using Xunit;

/// <summary>
/// xUnit makes a new instance for each test, so the constructor and Dispose run around every test,
/// while the fixture's service process is shared by the whole class.
/// </summary>
public class BingMapTests : IClassFixture<ImageryServiceFixture>, IDisposable
{
    const string Aerial = "Microsoft.Maps.MapControl.AerialMode";
    const string Road = "Microsoft.Maps.MapControl.RoadMode";
    readonly string folder;

    public BingMapTests(ImageryServiceFixture service)
    {
        // A new GUID-named folder for each test means that file counts only ever see this test's
        // downloads.
        folder = Path.Combine(Path.GetTempPath(), "bingmap-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(folder);
        // The service URL is set again for every test because
        // WithoutTheServiceThereIsNoImageAndNoVintage points the setting at a dead port.
        DownloadingTiles.SetRegistryValue("ImageryServiceUrl", service.Url);
        DownloadingTiles.SetRegistryValue("BingMapFilePath", folder);
        // With MapType "0", BingMapCom.InvokeMap picks AerialMode, since the value is not "2", and
        // no labels, since it is not "1".
        DownloadingTiles.SetRegistryValue("MapType", "0");
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    // As the host calls it, from a thread of its own: the area in the settings, center
    // and zoom by reference. onTick sees each open form while the dialog runs, as a person would.
    static int InvokeMap(double metersX, double metersY, Action<Form> onTick = null)
    {
        DownloadingTiles.SetRegistryValue("WorldSizeXInMeters", metersX.ToString());
        DownloadingTiles.SetRegistryValue("WorldSizeYInMeters", metersY.ToString());
        // The value stays -1 only if the host thread never got a result back.
        int code = -1;
        Thread host = new Thread(() =>
        {
            double lat = 47.6589, lon = -117.4250, zoom = 18;
            // The timer belongs to the host thread, so its ticks come through the message loop
            // that the modal dialog runs on that thread.
            using (Timer timer = new Timer { Interval = 100 })
            {
                if (onTick != null)
                {
                    // ToList copies the open forms first, because onTick may close one and change
                    // Application.OpenForms during the loop.
                    timer.Tick += (s, e) => { foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) onTick(form); };
                    timer.Start();
                }
                code = new BingMapCom().InvokeMap(ref lat, ref lon, ref zoom);
            }
        });
        // Windows Forms dialogs need a single-threaded apartment.
        host.SetApartmentState(ApartmentState.STA);
        host.Start();
        host.Join();
        return code;
    }

    string[] Images()
    {
        return Directory.GetFiles(folder, "__ImageDownload*.PNG");
    }

    [Fact]
    public void AnAreaOfSeveralCellsIsDownloadedCellByCell()
    {
        // 1990 m each way at zoom 18 here is about 4948 pixels: 10 by 10 cells.
        Assert.Equal(1, InvokeMap(1990, 1990));

        string[] images = Images();
        Assert.Equal(100, images.Length);
        foreach (string file in images)
        {
            using (Bitmap b = new Bitmap(file))
            {
                Assert.Equal(new Size(512, 512), b.Size);
            }
        }
        string[] lines = File.ReadAllLines(Path.Combine(folder, "__FitMapList.txt"));
        // The first comma field of each list line names an image file; sorted and compared, every
        // image is listed once and nothing else is.
        Assert.Equal(images.OrderBy(f => f), lines.Select(l => l.Split(',')[0]).OrderBy(f => f));
    }

    [Fact]
    public void AnAreaUnderOneCellIsOneImageOfItsSize()
    {
        // At this latitude and zoom, GroundResolution is about 0.4022 m per pixel. So 100 by 60 m
        // truncates to a 248 by 149 pixel image, under one cell.
        Assert.Equal(1, InvokeMap(100, 60));

        double meterPerPixel = TileSystem.GroundResolution(47.6589, 18);
        string file = Assert.Single(Images());
        using (Bitmap b = new Bitmap(file))
        {
            Assert.Equal(new Size((int)(100 / meterPerPixel), (int)(60 / meterPerPixel)), b.Size);
        }
        // The image is placed by its own center, the area's center.
        string[] fields = Assert.Single(File.ReadAllLines(Path.Combine(folder, "__FitMapList.txt"))).Split(',');
        TileSystem.LatLongToPixelXY(47.6589, -117.4250, 18, out int centerX, out int centerY);
        // Fields 8 and 9 hold the image center in world pixels, with Y negated.
        Assert.Equal(centerX.ToString(), fields[8]);
        Assert.Equal((-centerY).ToString(), fields[9]);
    }

    /// <summary>
    /// At this place and zoom, 3000 m is about 7459 pixels and 10 m about 25 pixels. Each of these
    /// areas is expected to be refused.
    /// </summary>
    [Theory]
    [InlineData(3000, 300)]
    [InlineData(100, 10)]
    public void AnAreaTooBigOrTooSmallIsRefusedWithAMessage(double metersX, double metersY)
    {
        int messages = 0;
        int code = InvokeMap(metersX, metersY, form =>
        {
            if (!(form is DownloadingTiles)) { messages++; form.Close(); }
        });

        Assert.Equal(0, code);
        Assert.Equal(1, messages);
        // A refusal leaves the folder empty: no images and no list.
        Assert.Empty(Directory.GetFiles(folder));
    }

    [Fact]
    public void CancelDownloadStopsADownloadUnderWay()
    {
        // About 100 cells.
        int code = InvokeMap(1990, 1990, form =>
        {
            // The button is looked up by its control name and clicked on every tick, from about
            // 100 ms on.
            if (form is DownloadingTiles) ((Button)form.Controls["cancelButton"]).PerformClick();
        });

        Assert.Equal(0, code);
        // Between 1 and 99 of the 100 cells means the download had started but did not finish.
        Assert.InRange(Images().Length, 1, 99);
        Assert.False(File.Exists(Path.Combine(folder, "__FitMapList.txt")));
    }

    [Fact]
    public void GetImageAsksForTheStyleAndCropsFromTheCenter()
    {
        Color Corner(string mapStyle, bool showLabels)
        {
            using (Bitmap b = ImageGrab.GetImage(47.6589, -117.4250, 100, 80, 18, mapStyle, showLabels))
            {
                Assert.Equal(new Size(100, 80), b.Size);
                // The service's image is 64 pixels larger each way; its middle mark stays in the middle.
                Assert.Equal(Color.Red.ToArgb(), b.GetPixel(50, 40).ToArgb());
                // The service's 164 by 144 image has its 9-pixel red square at x 78..86 and y
                // 68..76. Cropping 32 pixels from each side puts the square at 46..54 and 36..44,
                // so (60,50) lies outside it.
                Assert.NotEqual(Color.Red.ToArgb(), b.GetPixel(60, 50).ToArgb());
                return b.GetPixel(0, 0);
            }
        }

        // The corner shows the ground color the service used, so it tells which style was asked
        // for.
        Color aerial = Corner(Aerial, false), labels = Corner(Aerial, true), road = Corner(Road, false);
        Assert.NotEqual(aerial, labels);
        Assert.NotEqual(aerial, road);
        Assert.NotEqual(labels, road);
        // The label choice makes no difference to a road request.
        Assert.Equal(road, Corner(Road, true));
    }

    [Fact]
    public void CropFromUpperLeftKeepsTheUpperLeftCorner()
    {
        using (Bitmap b = new Bitmap(10, 8))
        {
            b.SetPixel(1, 1, Color.Blue);
            using (Bitmap cropped = ImageGrab.CropFromUpperLeft(b, 4, 3))
            {
                Assert.Equal(new Size(4, 3), cropped.Size);
                // The blue pixel keeps its place, so the crop starts at the upper left corner.
                Assert.Equal(Color.Blue.ToArgb(), cropped.GetPixel(1, 1).ToArgb());
            }
        }
    }

    [Fact]
    public void GetImageryVintageIsTheDateTheImageryBegins()
    {
        // The vintage is the start of the service's range, formatted by DateTime.ToString in the
        // current culture.
        Assert.Equal(new DateTime(2010, 5, 1).ToString(), ImageGrab.GetImageryVintage(47.6589, -117.4250, 18, Aerial, true));
    }

    [Fact]
    public void MetaInfoWaitsForTheServiceToAnswer()
    {
        // GetDate gives the end of the vintage range, and GetMaxZoomLevel gives the top of the
        // zoom range.
        Assert.Equal(new DateTime(2010, 7, 31).ToString(), new MetaInfo(47.6589, -117.4250).GetDate());
        Assert.Equal(21, new MetaInfo(47.6589, -117.4250).GetMaxZoomLevel());
    }

    [Fact]
    public void WithoutTheServiceThereIsNoImageAndNoVintage()
    {
        // FreePort returns a port that nothing listens on, so every call to the service fails to
        // connect.
        DownloadingTiles.SetRegistryValue("ImageryServiceUrl", "http://127.0.0.1:" + ImageryServiceFixture.FreePort() + "/imageryservice.svc");

        Assert.Null(ImageGrab.GetImage(47.6589, -117.4250, 100, 80, 18, Aerial, false));
        Assert.Equal("", ImageGrab.GetImageryVintage(47.6589, -117.4250, 18, Aerial, false));
        MetaInfo info = new MetaInfo(47.6589, -117.4250);
        Assert.Equal("", info.GetDate());
        Assert.Equal(0, info.GetMaxZoomLevel());

        // A download with no image to save is refused with a message, as one image or as cells.
        foreach (double meters in new double[] { 100, 1990 })
        {
            int messages = 0;
            // Meters of 100 give a single image and 1990 give cells; both must end in one message
            // and return 0.
            Assert.Equal(0, InvokeMap(meters, meters, form =>
            {
                if (!(form is DownloadingTiles)) { messages++; form.Close(); }
            }));
            Assert.Equal(1, messages);
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
