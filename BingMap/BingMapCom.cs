using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BingMap
{
    /// <summary>
    /// COM entry point registered under this ProgId. With ClassInterfaceType.None, clients reach it
    /// only through the interface it implements.
    /// </summary>
    [ProgIdAttribute("BingMapDLL.BingMap")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("5B0D3C52-8E3A-4C1F-9F0B-2E6A7D41C9B3")]

    public class BingMapCom : _BingMapCom
    {
        public BingMapCom()
        {
        }

        /// <summary>
        /// Returns 1 when the download ran to the end and 0 when it was cancelled or refused. The
        /// ref arguments are only read, and zoomLevel is truncated to int.
        /// </summary>
        public int InvokeMap( ref double centerLat, ref double centerLon, ref double zoomLevel )
        {
            //  The area and the style come from the shared settings; MapType is
            //  the value that the Map dialog writes (2 is Map with Labels).
            string mapType = DownloadingTiles.GetRegistryValue( "MapType" );
            string mapStyle = mapType == "2" ? "Microsoft.Maps.MapControl.RoadMode" : "Microsoft.Maps.MapControl.AerialMode";
            // An unset size comes back as an empty string, which double.Parse rejects with an
            // exception.
            double worldSizeX = double.Parse( DownloadingTiles.GetRegistryValue( "WorldSizeXInMeters" ) );
            double worldSizeY = double.Parse( DownloadingTiles.GetRegistryValue( "WorldSizeYInMeters" ) );

            //  The imagery service is called on the dialog's thread. Under mono its WCF client
            //  can post the HTTP completion to that thread, then wait for it until the call times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;

            using ( DownloadingTiles tiles = new DownloadingTiles( centerLat, centerLon, mapStyle, mapType == "1",
                                                                  worldSizeX, worldSizeY, (int)zoomLevel ) )
            {
                tiles.ShowDialog();
                return tiles.m_Canceled ? 0 : 1;
            }
        }
    }
}
