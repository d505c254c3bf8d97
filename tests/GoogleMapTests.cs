/*
 * Tests GoogleMapCom and its Map dialog. Before each test, the constructor writes the settings
 * that the dialog starts from. InvokeMap calls the plug-in on the test thread, while a Windows
 * Forms timer finds the dialog, passes it to an optional callback and closes it. The tests check
 * the returned place and UTM values, the settings written back on close, the dialog's layout and
 * how GetSettings clamps the zoom.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GoogleMap;
using Xunit;

public class GoogleMapTests
{
    public GoogleMapTests()
    {
        // The restored check below expects these values: SourceImagery 1 as the Bing source,
        // MapType 2 as combo index 2, ZoomLevel 16 on the trackbar, and PlaceUTM 1 as checked.
        Map.SetRegistryValue("Lat", "47.6589");
        Map.SetRegistryValue("Lon", "-117.4250");
        Map.SetRegistryValue("ZoomLevel", "16");
        Map.SetRegistryValue("MapType", "2");
        Map.SetRegistryValue("SourceImagery", "1");
        Map.SetRegistryValue("PlaceUTM", "1");
        Map.SetRegistryValue("AerialMapLeft", "40");
        Map.SetRegistryValue("AerialMapTop", "30");
        Map.SetRegistryValue("AerialMapWidth", "1000");
        Map.SetRegistryValue("AerialMapHeight", "800");
        Map.SetRegistryValue("Locate0", "Spokane, WA");
        Map.SetRegistryValue("Locate1", "Seattle, WA");
    }

    // As the host calls it, zoom carrying the host's window in. The Map dialog is
    // handed to inDialog once it shows, then closed, as a person would close it.
    static int InvokeMap(out double lat, out double lon, out double zoom, out double utmX, out double utmY, Action<Map> inDialog = null)
    {
        // Zoom starts at 0, so no host window is carried in.
        lat = lon = zoom = utmX = utmY = 0;
        using (Timer timer = new Timer { Interval = 200 })
        {
            timer.Tick += (s, e) =>
            {
                // Stopping first keeps the handler to a single run, even if the callback takes
                // longer than the interval.
                timer.Stop();
                // Single fails the test unless exactly one Map is open.
                Map map = Application.OpenForms.OfType<Map>().Single();
                inDialog?.Invoke(map);
                map.Close();
            };
            timer.Start();
            // The call returns only after the timer has closed the dialog.
            return new GoogleMapCom().InvokeMap(ref lat, ref lon, ref zoom, ref utmX, ref utmY);
        }
    }

    static T Control<T>(Form form, string name) where T : Control
    {
        // Find searches nested controls too, and Single requires the name to match exactly one
        // control.
        return (T)form.Controls.Find(name, true).Single();
    }

    [Fact]
    public void ClosingTheDialogReturnsItsPlaceAndWritesTheSettings()
    {
        double lat, lon, zoom, utmX, utmY;
        int code = InvokeMap(out lat, out lon, out zoom, out utmX, out utmY);

        Assert.Equal(0, code);
        Assert.Equal(47.6589, lat);
        Assert.Equal(-117.4250, lon);
        Assert.Equal(16, zoom);
        // Zone 11 north.
        Assert.Equal(468088.5, utmX, 1);
        // The converter works out the zone as (−117.4250 + 180) / 6 = 10.43, floored to 10, plus
        // 1. A latitude ≥ 0 picks north. Both checks allow one decimal of difference.
        Assert.Equal(5278477.0, utmY, 1);

        // Window position, size and the Locate entries come through a plain close unchanged.
        Assert.Equal("40", Map.GetRegistryValue("AerialMapLeft", ""));
        Assert.Equal("30", Map.GetRegistryValue("AerialMapTop", ""));
        Assert.Equal("1000", Map.GetRegistryValue("AerialMapWidth", ""));
        Assert.Equal("800", Map.GetRegistryValue("AerialMapHeight", ""));
        Assert.Equal("Spokane, WA", Map.GetRegistryValue("Locate0", ""));
        Assert.Equal("Seattle, WA", Map.GetRegistryValue("Locate1", ""));
    }

    [Fact]
    public void TheDialogRestoresItsChoicesAndWritesBackWhatIsChanged()
    {
        double lat, lon, zoom, utmX, utmY;
        bool[] restored = null;
        InvokeMap(out lat, out lon, out zoom, out utmX, out utmY, map =>
        {
            // Each entry records whether one control started from its setting.
            restored = new[]
            {
                Control<RadioButton>(map, "bingSource").Checked,
                Control<ComboBox>(map, "mapType").SelectedIndex == 2,
                Control<TrackBar>(map, "Zoom").Value == 16,
                Control<CheckBox>(map, "placeUTM").Checked,
            };
            // Three choices are changed before closing; after the close, SourceImagery, MapType
            // and PlaceUTM must read "0", "1" and "0".
            Control<RadioButton>(map, "googleSource").Checked = true;
            Control<ComboBox>(map, "mapType").SelectedIndex = 1;
            Control<CheckBox>(map, "placeUTM").Checked = false;
        });

        Assert.Equal(new[] { true, true, true, true }, restored);
        Assert.Equal("0", Map.GetRegistryValue("SourceImagery", ""));
        Assert.Equal("1", Map.GetRegistryValue("MapType", ""));
        Assert.Equal("0", Map.GetRegistryValue("PlaceUTM", ""));
    }

    [Fact]
    public void TheMapFillsTheDialogBesideTheControls()
    {
        double lat, lon, zoom, utmX, utmY;
        InvokeMap(out lat, out lon, out zoom, out utmX, out utmY, map =>
        {
            Control browser = Control<WebBrowser>(map, "webBrowser1");
            Control zoomBox = Control<GroupBox>(map, "groupBox2");
            Control buttons = Control<GroupBox>(map, "groupBox1");
            // The browser starts at the left edge and fills the client area, except for the zoom
            // group on its right and the button group below it.
            Assert.Equal(0, browser.Left);
            Assert.Equal(map.ClientSize.Width - zoomBox.Width, browser.Width);
            Assert.Equal(map.ClientSize.Height - buttons.Height, browser.Height);
            Assert.Equal(browser.Right, zoomBox.Left);
            Assert.Equal(browser.Bottom, buttons.Top);
        });
    }

    [Fact]
    public void GetSettingsFromThePageKeepsTheZoomInRange()
    {
        Map.SetRegistryValue("ZoomLevel", "0");
        using (Map map = new Map())
        {
            // A stored zoom of 0 comes out as 1.
            Assert.Equal(1, map.m_ZoomLevel);

            // GetSettings takes zoom, latitude and longitude as strings, in that order.
            map.GetSettings("12", "46.5", "-117.25");
            Assert.Equal(12, map.m_ZoomLevel);
            Assert.Equal(46.5, map.m_Lat);
            Assert.Equal(-117.25, map.m_Lon);

            // The zoom is clamped to 1..20, so 0 becomes 1 and 21 becomes 20.
            map.GetSettings("0", "0", "0");
            Assert.Equal(1, map.m_ZoomLevel);
            map.GetSettings("21", "0", "0");
            Assert.Equal(20, map.m_ZoomLevel);
        }
    }
}
