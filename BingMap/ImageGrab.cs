/*
 * Talks to the imagery web service through the generated proxy, taking the service address from
 * the settings registry value, with a built-in default. GetImage asks GetMapUri for a static map
 * address about a point, 64 pixels larger in each direction than requested, downloads the image
 * with WebClient and crops the center to the requested size. GetImageryVintage requests imagery
 * metadata and returns the first result's starting date as text. Both calls catch every exception,
 * returning null or an empty string instead.
 */
using System;
using System.Net;
using System.IO;
using System.Drawing;
using System.ServiceModel;
using System.ServiceModel.Channels;
using BingMap.ServiceReference3;
using Rectangle = System.Drawing.Rectangle;

namespace BingMap
{
    public class ImageGrab
    {
        // The imagery service's address, from the shared settings.
        public static string ImageryServiceUrl()
        {
            string url = DownloadingTiles.GetRegistryValue("ImageryServiceUrl");
            // An empty setting, including a missing value, falls back to the default service
            // address.
            return url != "" ? url : "http://dev.virtualearth.net/webservices/v1/imageryservice/imageryservice.svc";
        }


        // cropping
        public static Bitmap CropFromUpperLeft(Bitmap bitmap, int newWidth, int newHeight)
        {
            Rectangle rect = new Rectangle(0, 0, newWidth, newHeight);
            // newWidth and newHeight must fit inside the bitmap, or Clone throws.
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }

        // cropping
        public static Bitmap CropFromCenter(Bitmap bitmap, int newWidth, int newHeight)
        {
            // Integer division centers the crop rectangle.
            int x = bitmap.Width / 2;
            int y = bitmap.Height / 2;

            // For example, a 576-pixel side cropped to 512 pixels starts at 288 − 256 = 32,
            // trimming 32 pixels from each edge.
            int x1 = x - newWidth / 2;
            int y1 = y - newHeight / 2;

            Rectangle rect = new Rectangle(x1, y1, newWidth, newHeight);
            Bitmap cropped = bitmap.Clone(rect, bitmap.PixelFormat);
            return cropped;
        }

        public static string GetImageryVintage(double lat, double lon, int zoomLevel, string mapStyle, bool showLabels)
        {
            string vintage = "";
            try
            {

                // Always false, so the binding always uses no transport security.
                bool useSecureEndpoint = false;
                Binding binding = useSecureEndpoint ? new BasicHttpBinding(BasicHttpSecurityMode.Transport) : new BasicHttpBinding(BasicHttpSecurityMode.None);
                UriBuilder uri = new UriBuilder(ImageGrab.ImageryServiceUrl());
                ImageryServiceClient imageryService = new ImageryServiceClient(binding, new EndpointAddress(uri.Uri));

                /********************************************
                * Create the GetImageryMetadata request  
                ********************************************/

                // Create the GetImageryMetadataRequest
                GetImageryMetadataRequest imageryRequest = new GetImageryMetadataRequest();
                imageryRequest.request = new ImageryMetadataRequest();

                // Set credentials using a valid Bing Maps key
                imageryRequest.request.Credentials = new ServiceReference3.Credentials();
                imageryRequest.request.Credentials.ApplicationId = "YOUR_BING_MAPS_KEY";

                // Specify the optional request parameters
                imageryRequest.request.Options = new ServiceReference3.ImageryMetadataOptions();
                imageryRequest.request.Options.Location = new ServiceReference3.Location();
                imageryRequest.request.Options.Location.Latitude = lat;
                imageryRequest.request.Options.Location.Longitude = lon;
                imageryRequest.request.Options.ZoomLevel = zoomLevel;
                // Only this exact style string selects aerial imagery, with or without labels;
                // every other value requests road maps.
                if (mapStyle == "Microsoft.Maps.MapControl.AerialMode")
                {
                    if (showLabels)
                    {
                        imageryRequest.request.Style = ServiceReference3.MapStyle.AerialWithLabels;
                    }
                    else
                    {
                        imageryRequest.request.Style = ServiceReference3.MapStyle.Aerial;
                    }
                }
                else
                {
                    imageryRequest.request.Style = ServiceReference3.MapStyle.Road;
                }

                // Make the Execute call
                GetImageryMetadataResponse imageryResponse = imageryService.GetImageryMetadata(imageryRequest);


                // Only the first result is read. A null Results array raises an exception that the
                // catch turns into an empty string.
                if ((imageryResponse.GetImageryMetadataResult != null) &&
                              (imageryResponse.GetImageryMetadataResult.Results.Length > 0))
                {
                    vintage = imageryResponse.GetImageryMetadataResult.Results[0].Vintage.From.ToString();
                }

            }

            catch (Exception)
            {

            }
            // An empty string means no metadata result or a failed call.
            return vintage;
        }

        public static Bitmap GetImage(double lat, double lon,
            int WidthIn, int HeightIn, int zoomLevel, string mapStyle, bool showLabels)
        {
            Bitmap pBitmap = null;

            try
            {
                // Requests 32 extra pixels on every side; CropFromCenter removes them, so the
                // result is exactly WidthIn by HeightIn, centered on lat and lon.
                int Width = WidthIn + 64;
                int Height = HeightIn + 64;
                bool useSecureEndpoint = false;
                Binding binding = useSecureEndpoint ? new BasicHttpBinding(BasicHttpSecurityMode.Transport) : new BasicHttpBinding(BasicHttpSecurityMode.None);
                UriBuilder uri = new UriBuilder(ImageGrab.ImageryServiceUrl());
                ImageryServiceClient imageryService = new ImageryServiceClient(binding, new EndpointAddress(uri.Uri));

                string ApplicationId = "YOUR_BING_MAPS_KEY";

                GetMapUriRequest request = new GetMapUriRequest();
                request.request = new ServiceReference3.MapUriRequest();
                request.request.Credentials = new ServiceReference3.Credentials();

                request.request.Credentials.ApplicationId = ApplicationId;
                request.request.Center = new ServiceReference3.Location();
                request.request.Center.Latitude = lat;
                request.request.Center.Longitude = lon;
                ServiceReference3.MapUriOptions options = new ServiceReference3.MapUriOptions();
                if (mapStyle == "Microsoft.Maps.MapControl.AerialMode")
                {
                    if (showLabels)
                    {
                        options.Style = ServiceReference3.MapStyle.AerialWithLabels;
                    }
                    else
                    {
                        options.Style = ServiceReference3.MapStyle.Aerial;
                    }
                }
                else
                {
                    options.Style = ServiceReference3.MapStyle.Road;
                }

                options.ZoomLevel = zoomLevel;
                options.ImageSize = new ServiceReference3.SizeOfint();
                options.ImageSize.Width = Width;
                options.ImageSize.Height = Height;
                request.request.Options = options;
                // The service returns an address for the image, not the image itself; WebClient
                // downloads it next.
                GetMapUriResponse response = imageryService.GetMapUri(request);

                Uri uriR = new Uri(response.GetMapUriResult.Uri);

                WebClient WC = new WebClient();
                Stream str = WC.OpenRead(uriR);
                Bitmap pBitmapBig = new Bitmap(str);


                
                if (pBitmapBig != null)
                {
                    // Trims the 64-pixel margin back to the requested size.
                    pBitmap = CropFromCenter(pBitmapBig, WidthIn, HeightIn);
                }
                str.Close();
                
            }
            catch (Exception)
            {

            }
            
            // Null if any step threw, including the service call, the download or the crop.
            return pBitmap;
        }
    

      

    }
}
