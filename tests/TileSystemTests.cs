/*
 * Checks TileSystem's conversions at known points, their round trip and the polar clipping. The
 * assembly attribute turns off parallel runs for every test class, since they all share the same
 * settings.
 */
using BingMap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TileSystemTests
{
    [Fact]
    public void PixelOfAKnownPoint()
    {
        int x, y;
        TileSystem.LatLongToPixelXY(0, 0, 1, out x, out y);
        // At zoom 1 the map is 512 pixels, and (0,0) maps to 0.5 each way, which is 256 after the
        // +0.5 and truncation.
        Assert.Equal(256, x);
        Assert.Equal(256, y);

        TileSystem.LatLongToPixelXY(85.05112878, -180, 3, out x, out y);
        Assert.Equal(0, x);
        Assert.Equal(0, y);
    }

    [Fact]
    public void GroundResolutionAtTheEquatorAndAtALatitude()
    {
        // The value is 2π·6378137 / 256 at zoom 0. At 60° the cosine halves it, and zoom 10
        // divides the result by 1024.
        Assert.Equal(156543.034, TileSystem.GroundResolution(0, 0), 3);
        Assert.Equal(156543.034 / 2 / 1024, TileSystem.GroundResolution(60, 10), 3);
    }

    [Fact]
    public void PixelToLatLongAndBack()
    {
        int x, y;
        TileSystem.LatLongToPixelXY(47.6589, -117.4250, 18, out x, out y);
        double lat, lon;
        TileSystem.PixelXYToLatLong(x, y, 18, out lat, out lon);
        // A pixel's corner is within 5 decimals of the point, and converting it back lands on the
        // same pixel.
        Assert.Equal(47.6589, lat, 5);
        Assert.Equal(-117.4250, lon, 5);

        int x2, y2;
        TileSystem.LatLongToPixelXY(lat, lon, 18, out x2, out y2);
        Assert.Equal(x, x2);
        Assert.Equal(y, y2);
    }

    [Fact]
    public void LatitudeIsClippedNearThePoles()
    {
        int x, y;
        // A latitude of 89.9 is clipped to the top, y 0. Longitude 180 gives 1.0 × 1024 + 0.5,
        // which is clipped to 1023.
        TileSystem.LatLongToPixelXY(89.9, 180, 2, out x, out y);
        Assert.Equal(0, y);
        Assert.Equal(1023, x);
        TileSystem.LatLongToPixelXY(-89.9, 0, 2, out x, out y);
        Assert.Equal(1023, y);
        Assert.Equal(TileSystem.GroundResolution(85.05112878, 5), TileSystem.GroundResolution(89.9, 5));
    }
}
