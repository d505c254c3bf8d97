/*
 * Declares a dispatch-only COM interface whose InvokeMap takes center latitude, longitude and zoom
 * by reference.
 */
using System;
using System.Runtime.InteropServices;

namespace BingMap
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1D970917-5AE2-4904-9D8E-88D429BD49FD")]
    public interface _BingMapCom
    {
        [DispId(1)]
        int InvokeMap(
                  ref double centerLat, ref double centerLon, ref double zoomLevel);

    }
}
