/*
 * Declares the IDispatch COM interface a host uses to call the Google map dialog, with dispatch ID
 * 1 for InvokeMap.
 */
using System;
using System.Runtime.InteropServices;

namespace GoogleMap
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3F6C1E2A-9B47-4D85-A1C3-6E2F8B0D5A74")]
    public interface _GoogleMapCom
    {
        [DispId(1)]
        int InvokeMap(
                  ref double centerLat, ref double centerLon, ref double zoomLevel,
                  ref double utmMetersX, ref double utmMetersY);

    }
}
