/*
 * Exposes a COM-creatable entry point that opens the map dialog modally and passes its results
 * back through ref parameters. The zoomLevel argument carries the host window handle on input and
 * the chosen zoom on output. All outputs are zeroed before the dialog opens. After it closes, they
 * hold the dialog's final latitude, longitude and zoom, plus UTM X/Y derived from that latitude
 * and longitude.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using trafikappen.Utils;
using System.Runtime.InteropServices;


namespace GoogleMap
{
    [ProgIdAttribute("GoogleMapDLL.GoogleMap")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("729B50F2-A63E-42fd-80A4-7937287A1829")]

    public class GoogleMapCom : _GoogleMapCom
    {
        public GoogleMapCom()
        {
        }

        public int InvokeMap( ref double centerLat, 
                              ref double centerLon, 
                              ref double zoomLevel,
                              ref double utmMetersX,
                              ref double utmMetersY )
        {
            // The handle is read from the incoming zoomLevel value before that parameter is
            // cleared and reused for output.
            IntPtr hWnd = (IntPtr)((long)zoomLevel);
            int retCode = 0;

            //  Make sure we start clean.
            centerLat = 0.0;
            centerLon = 0.0;
            zoomLevel = 0.0;
            utmMetersX = 0.0;
            utmMetersY = 0.0;

            using ( Map map = new Map() )
            {
                map.m_hWndGCP = hWnd;
   
                map.ShowDialog();

                retCode = map.m_ReturnCode;
                centerLat = map.m_Lat;
                centerLon = map.m_Lon;
                zoomLevel = map.m_ZoomLevel;

                GeoUTMConverter geo = new GeoUTMConverter();
                // Only geo.X and geo.Y are read after the conversion.
                geo.ToUTM( centerLat, centerLon );

                utmMetersX = geo.X;
                utmMetersY = geo.Y;

                // Settings are persisted whatever the return code, including 0 when the dialog was
                // closed without placing.
                map.WriteSettingsToRegistry();
            }

            return retCode;
        }
    }
}
