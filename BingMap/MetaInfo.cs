/*
 * Requests imagery metadata for one location asynchronously when constructed, using
 * aerial-with-labels style at zoom 12. The completion handler records the vintage end date as text
 * and the larger end of the zoom range, then signals m_Completed. GetDate and GetMaxZoomLevel
 * block on that signal for up to one minute, then return whatever is stored. After a failure or a
 * timeout they return "" and 0.
 */
using System;
using BingMap.ServiceReference3;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace BingMap
{
    class MetaInfo
    {
        /// <summary>
        /// Stays 0 unless the call returns at least one result.
        /// </summary>
        private int m_MaxZoomLevel = 0;
        private string m_Date = "";
        // Set when the metadata call has completed, with or without results.
        private ManualResetEvent m_Completed = new ManualResetEvent(false);
        /// <summary>
        /// Sends the request and returns at once; the results arrive later in
        /// imageryService_GetImageryMetadataCompleted.
        /// </summary>
        public MetaInfo(double lat, double lon)
        {
            // Create the service proxy.
            bool useSecureEndpoint = false;
            Binding binding = useSecureEndpoint ? new BasicHttpBinding(BasicHttpSecurityMode.Transport) : new BasicHttpBinding(BasicHttpSecurityMode.None);
            UriBuilder uri = new UriBuilder(ImageGrab.ImageryServiceUrl());
            ImageryServiceClient imageryService = new ImageryServiceClient(binding, new EndpointAddress(uri.Uri));

            string ApplicationId = "YOUR_BING_MAPS_KEY";

            // Create the request.
            GetImageryMetadataRequest imageryRequest = new GetImageryMetadataRequest();
            imageryRequest.request = new ImageryMetadataRequest();
            imageryRequest.request.Credentials = new ServiceReference3.Credentials();


            // Credentials
            imageryRequest.request.Credentials.ApplicationId = ApplicationId;

            // Optional request parameters
            imageryRequest.request.Options = new ServiceReference3.ImageryMetadataOptions();

            // Location
            imageryRequest.request.Options.Location = new ServiceReference3.Location();
            imageryRequest.request.Options.Location.Latitude = lat;
            imageryRequest.request.Options.Location.Longitude = lon;

            // Map Imagery Type
            imageryRequest.request.Style = ServiceReference3.MapStyle.AerialWithLabels;

            // Zoom Level
            imageryRequest.request.Options.ZoomLevel = 12;

            // Handle the process results event
            imageryService.GetImageryMetadataCompleted += new EventHandler<GetImageryMetadataCompletedEventArgs>(imageryService_GetImageryMetadataCompleted);

            // Make the GetImageryMetadata asynchronous request.
            imageryService.GetImageryMetadataAsync(imageryRequest);

        }

        /// <summary>
        /// Runs when the asynchronous call finishes. Every path ends by setting m_Completed, so
        /// waiting getters are released even on errors.
        /// </summary>
        void imageryService_GetImageryMetadataCompleted(object sender, GetImageryMetadataCompletedEventArgs e)
        {
            // Short-circuit order matters: e.Result is only read when e.Error is null.
            if ((e.Error != null) || (e.Result.GetImageryMetadataResult == null) ||
                (e.Result.GetImageryMetadataResult.Results.Length == 0))
            {
                m_Completed.Set();
                return;
            }
            DateTime To = e.Result.GetImageryMetadataResult.Results[0].Vintage.To;

            m_Date = To.ToString();
            int zoomFrom = e.Result.GetImageryMetadataResult.Results[0].ZoomRange.From;
            int zoomTo = e.Result.GetImageryMetadataResult.Results[0].ZoomRange.To;

            // Takes the larger end of the zoom range, whichever order the ends come in; for
            // example, From 1 and To 19 gives 19.
            if (zoomFrom > zoomTo)
            {
                m_MaxZoomLevel = zoomFrom;
            }
            else
            {
                m_MaxZoomLevel = zoomTo;
            }
            m_Completed.Set();

        }

     
        public string GetDate()
        {
            // Wait for the answer, at most the binding's default send timeout.
            m_Completed.WaitOne(TimeSpan.FromMinutes(1));
            // The wait's result is not checked, so after a timeout this returns the empty default.
            return this.m_Date;
        }

        public int GetMaxZoomLevel()
        {
            m_Completed.WaitOne(TimeSpan.FromMinutes(1));
            // Likewise returns 0 if the wait timed out or no result arrived.
            return m_MaxZoomLevel;

        }

       
      
    }
}
