/*
 * Shows a small progress form that downloads map imagery covering a ground rectangle of given
 * width and height in meters around a latitude and longitude. It saves the imagery as PNG files
 * and writes a text list that describes each file. The constructor stores the request and starts a
 * timer, and the first tick runs FitPlace. FitPlace converts the ground size to pixels at the
 * requested zoom, then fetches either one image or a grid of 512-pixel cells through
 * ImageGrab.GetImage. AppendImageInfo adds one comma-separated line per saved image. Every output
 * path starts with the registry value BingMapFilePath.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace BingMap
{
    public class DownloadingTiles : System.Windows.Forms.Form
    {

        
       
        /// <summary>
        /// Used once, to start FitPlace after construction; the first tick stops it.
        /// </summary>
        Timer m_T;
        /// <summary>
        /// Inches per meter; sizes and offsets in the list file are written in inches.
        /// </summary>
        public const double m_meterToInch = 39.3700787;

        private double m_lat;
        private double m_lon;
        private string m_MapStyle;
        private bool m_ShowLabels;
        private double m_WorldSizeXInMeters;
        private double m_WorldSizeYInMeters;
        /// <summary>
        /// Set on the first tick and never cleared, so FitPlace runs at most once per form even if
        /// another tick was already queued.
        /// </summary>
        private bool m_Processing = false;
        /// <summary>
        /// The default is always replaced by the constructor's BoxZoomLevel argument.
        /// </summary>
        public int m_BoxZoomLevel = 18;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ProgressBar progressBar1;
      
        /// <summary>
        /// Opens the current user's settings key, creating it if absent. Returns an empty string
        /// when the key cannot be opened or the value does not exist, so callers compare against ""
        /// rather than null.
        /// </summary>
        public static string GetRegistryValue(string Name)
        {
            const string subKey = @"Software\GCPMapControl\Settings";
            RegistryKey key;

            var result = "";
            using (key = Registry.CurrentUser.CreateSubKey(subKey))
            {
                if (key != null) result = (string)key.GetValue(Name);
            }
            if (result == null) result = "";
            return result;
        }

        /// <summary>
        /// Stores Value as a registry string under the same key; does nothing if the key cannot be
        /// opened or created.
        /// </summary>
        public static void SetRegistryValue(string Name, string Value)
        {
            const string subKey = @"Software\GCPMapControl\Settings";
            RegistryKey key;

            using (key = Registry.CurrentUser.CreateSubKey(subKey))
            {
                if (key != null)
                    key.SetValue(Name, Value, RegistryValueKind.String);
            }
        }

       


        /// <summary>
        /// The download does not start here; it starts on the first timer tick, once the message
        /// loop runs, so the form is fully built first.
        /// </summary>
        public DownloadingTiles(double lat, double lon,
            string MapStyle, bool ShowLabels, 
            double WorldSizeXInMeters, double WorldSizeYInMeters, int BoxZoomLevel)
        {
            this.InitializeComponent();
            // Overrides the CenterParent set in InitializeComponent, so this line must stay after
            // that call.
            this.StartPosition = FormStartPosition.CenterScreen;
            m_lat = lat;
            m_lon = lon;
            m_MapStyle = MapStyle;
            m_ShowLabels = ShowLabels;
            m_WorldSizeXInMeters = WorldSizeXInMeters;
            m_WorldSizeYInMeters = WorldSizeYInMeters;
            this.m_BoxZoomLevel = BoxZoomLevel;
            this.m_T = new Timer();
            this.m_T.Interval = 10;
            this.m_T.Tick += new EventHandler(m_T_Tick);
            this.m_T.Start();
        }

        private void m_T_Tick(object sender, EventArgs e)
        {
            if (this.m_Processing) return;
            // Stopping before FitPlace keeps further ticks from firing while FitPlace pumps
            // messages through Application.DoEvents.
            this.m_T.Stop();
            this.m_Processing = true;
            FitPlace(this.m_lat, this.m_lon, m_MapStyle, m_ShowLabels, this.m_WorldSizeXInMeters, this.m_WorldSizeYInMeters, this.m_BoxZoomLevel);
            
        }
        
        /// <summary>
        /// Builds one list line for a saved image. Sizes and offsets are pixels times meterPerPixel
        /// times inches per meter. For example, at 0.3 m per pixel a 512-pixel side is 153.6 m,
        /// about 6047.2 inches. The first grid cell's center lies 256 pixels from the lower-left X,
        /// which gives 76.8 m, about 3023.6 inches.
        /// </summary>
        private void AppendImageInfo(double ImageSizeX, double ImageSizeY,
            ref StringBuilder sb, double meterPerPixel,
            double pixelLowerLeftX, double pixelLowerLeftY,
            double pixelUpperRightX, double pixelUpperRightY,
            string filename, double currentPixelX, double currentPixelY,
            double lat, double lon, double centerLat, double centerLon)
        {
            double sizeX = ImageSizeX * meterPerPixel*DownloadingTiles.m_meterToInch;
            double sizeY = ImageSizeY * meterPerPixel*DownloadingTiles.m_meterToInch;

            double deltaX = currentPixelX - pixelLowerLeftX;
            // Negated so the offset grows as pixel Y decreases; the pixel Y written further down
            // is negated the same way.
            double deltaY = (currentPixelY - pixelLowerLeftY) * -1;
            double meterDeltaX = deltaX * meterPerPixel;
            double meterDeltaY = deltaY * meterPerPixel;

            double inchDeltaX = meterDeltaX * DownloadingTiles.m_meterToInch;
            double inchDeltaY = meterDeltaY * DownloadingTiles.m_meterToInch;

            // Field order: file name, X and Y offsets in inches, width and height in inches, cell
            // latitude and longitude, meters per pixel, pixel X, negated pixel Y, and the latitude
            // and longitude of the whole area's center.
            sb.Append(filename);
            sb.Append(",");
            sb.Append(inchDeltaX);
            sb.Append(",");
            sb.Append(inchDeltaY);
            sb.Append(",");

            sb.Append(sizeX);
            sb.Append(",");
            sb.Append(sizeY);
            sb.Append(",");

            sb.Append(lat);
            sb.Append(",");
            sb.Append(lon);
            sb.Append(",");

            sb.Append(meterPerPixel);
            sb.Append(",");

            sb.Append(currentPixelX);
            sb.Append(",");
            sb.Append(currentPixelY * -1);
            sb.Append(",");

            sb.Append(centerLat);
            sb.Append(",");
            sb.Append(centerLon);

            sb.AppendLine();

        }

        /// <summary>
        /// Set by the Cancel button, by any rejected size and by a failed download. Once set, the
        /// grid loops stop and the list file is not written.
        /// </summary>
        public bool m_Canceled = false;
        /// <summary>
        /// Allowed range for each side of the whole area in pixels; FitPlace rejects either side
        /// outside 32 to 5000.
        /// </summary>
        private const int m_PixelMinSize = 32;
        private const int m_PixelMaxSize = 5000;

        private void FitPlace(double lat, double lon,
            string MapStyle, bool ShowLabels, double WorldSizeXInMeters, double WorldSizeYInMeters, int zoomLevel)
        {
            // Used as a plain prefix: file names are appended with no separator added, so a folder
            // in this setting needs its trailing separator.
            string sPath = GetRegistryValue("BingMapFilePath");

            //Get the meters per pixel of our current locaiton to fit to, and our zoom level:
            double meterPerPixel = TileSystem.GroundResolution(lat, zoomLevel);

            double meterPerPixelsFrac = 1 / meterPerPixel;

            // Ground size divided by meters per pixel; for example, 600 m at 0.3 m per pixel gives
            // 2000 pixels.
            double PixelSizeX = (meterPerPixelsFrac) * (WorldSizeXInMeters);
            double PixelSizeY = (meterPerPixelsFrac) * (WorldSizeYInMeters);

            // Each rejection shows a message, marks the form canceled and closes it before
            // anything is downloaded.
            if (PixelSizeX > m_PixelMaxSize || PixelSizeY > m_PixelMaxSize)
            {
                MessageBox.Show("Image is too big - cannot download.");
                this.m_Canceled = true;
                Close();
                return;
            }

            if (PixelSizeX < m_PixelMinSize || PixelSizeY <  m_PixelMinSize)
            {
                MessageBox.Show("Image is too small - cannot download.");
                this.m_Canceled = true;
                Close();
                return;
            }

            int centerX = 0, centerY = 0;
            TileSystem.LatLongToPixelXY(lat, lon, zoomLevel, out centerX, out centerY);
            // The area's pixel corners are the center pixel plus or minus half the pixel size on
            // each axis; the "lower left" corner is the one with the smaller pixel values.
            double pixelLowerLeftX = centerX - PixelSizeX / 2.0;
            double pixelLowerLeftY = centerY - PixelSizeY / 2.0;

            double pixelUpperRightX = centerX + PixelSizeX / 2.0;
            double pixelUpperRightY = centerY + PixelSizeY / 2.0;

            // Width and height of each grid cell image in pixels.
            double dx = 512;
            double dy = 512;

            // Cell centers start half a cell inside the lower-left corner.
            double currentPixelX = pixelLowerLeftX + dx / 2.0;
            double currentPixelY = pixelLowerLeftY + dy / 2.0;


            StringBuilder sb = new StringBuilder();

            // These are truncated counts of whole cells. total uses the product of the two counts,
            // or the one count that is nonzero, and is 0 only when both sides are under 512
            // pixels.
            int portionsX = (int)(PixelSizeX / dx);
            int portionsY = (int)(PixelSizeY / dy);

            int total = 0;

            if (portionsX == 0 && portionsY == 0)
            {
                total = 0;
            }
            else if (portionsX == 0)
            {
                total = portionsY;
            }
            else if (portionsY == 0)
            {
                total = portionsX;
            }
            else
            {
                total = (portionsX) * (portionsY);
            }

            // Both sides are under 512 pixels, so one image of the whole area is fetched, centered
            // on the requested latitude and longitude.
            if (total == 0)
            {
                int ImageWidth = (int)Math.Abs(pixelUpperRightX - pixelLowerLeftX);
                int ImageHeight = (int)Math.Abs(pixelUpperRightY - pixelLowerLeftY);

                
                if (ImageWidth <= 0 || ImageHeight <= 0)
                {
                    MessageBox.Show("Cannot download image - size is less than 1 pixel");
                    this.m_Canceled = true;
                    Close();
                    return;
                }
                    
                Bitmap b = ImageGrab.GetImage(lat, lon, ImageWidth, ImageHeight, zoomLevel, MapStyle, ShowLabels);
                if (b == null)
                {
                    MessageBox.Show("Cannot download image - the imagery service gave no image");
                    this.m_Canceled = true;
                    Close();
                    return;
                }

                string filename = sPath + "__ImageDownload1.PNG";
                b.Save(filename, System.Drawing.Imaging.ImageFormat.Png);

                // The center pixel is passed as the cell position, so the offsets come out as half
                // the image size; the area center serves as both the cell and the area
                // coordinates.
                AppendImageInfo(ImageWidth, ImageHeight,
                    ref sb, meterPerPixel,
                    pixelLowerLeftX, pixelLowerLeftY,
                    pixelUpperRightX, pixelUpperRightY, filename, centerX, centerY, lat, lon,lat,lon);
            }
            else
            {
                // The progress range is 1 to total, stepped once per cell.
                progressBar1.Minimum = 1;
                progressBar1.Maximum = total;
                // Set Step property to a value that is appropriate for 
                // the task you are doing. 
                progressBar1.Value = 1;
                progressBar1.Step = 1;
                int imageNumber=0;
                // Walks the grid column by column, advancing Y within each column until a cell's
                // starting edge reaches the upper-right corner. A trailing partial cell still gets
                // a full 512-pixel image; for example, 2000 pixels gives cells starting 0, 512,
                // 1024 and 1536 pixels in, four per side.
                while ((currentPixelX - dx / 2.0) < pixelUpperRightX)
                {
                    while ((currentPixelY - dy / 2.0) < pixelUpperRightY)
                    {
                        imageNumber++;
                        
                        double newCenterLat = 0, newCenterLon = 0;
                        // The cell center is truncated to whole pixels before conversion back to
                        // latitude and longitude.
                        TileSystem.PixelXYToLatLong((int)currentPixelX, (int)currentPixelY, 
                            zoomLevel, out newCenterLat, out newCenterLon);

                        progressBar1.PerformStep();
                        // Processes pending messages, so a Cancel click and repainting can happen
                        // between downloads.
                        Application.DoEvents();

                        // Centers are 512 pixels apart and each image is 512 pixels square, so
                        // neighboring cell images meet edge to edge.
                        Bitmap b = ImageGrab.GetImage(newCenterLat, newCenterLon, (int)dx, (int)dy, zoomLevel, MapStyle, ShowLabels);
                        if (b == null)
                        {
                            MessageBox.Show("Cannot download image - the imagery service gave no image");
                            this.m_Canceled = true;
                            break;
                        }

                        // Numbers run from 1 in the order the cells are visited, across the whole
                        // grid.
                        string cellName = sPath + "__ImageDownload" + imageNumber.ToString() + ".PNG";

                        b.Save(cellName, System.Drawing.Imaging.ImageFormat.Png);


                        AppendImageInfo(dx, dy,
                              ref sb, meterPerPixel,
                              pixelLowerLeftX, pixelLowerLeftY,
                              pixelUpperRightX, pixelUpperRightY,
                              cellName, currentPixelX, currentPixelY,newCenterLat,newCenterLon,lat,lon);
                     
                        currentPixelY += dy;

                        if (this.m_Canceled) break;
                        
                    }
                    // A failed download breaks only the inner loop; this check ends the outer one.
                    if (this.m_Canceled) break;
                    // Restarts each new column at the lowest row.
                    currentPixelY = pixelLowerLeftY + dy / 2.0;
                    currentPixelX += dx;
                }
            }


            // Images saved before a cancel stay on disk, but no list file is written for them. The
            // StreamWriter replaces any existing list file.
            if (!this.m_Canceled)
            {
                string sFileFullName = sPath + "__FitMapList.txt";
                using (StreamWriter writer = new StreamWriter(sFileFullName))
                {
                    if (!this.m_Canceled) writer.Write(sb.ToString());
                }
            }

            // Reached after both the single-image and grid paths, so the form always closes when
            // work ends.
            Close();
            return;
        }
        /// <summary>
        /// Only sets the flag. The click is handled during Application.DoEvents, so the loop stops
        /// after the cell currently being processed.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.m_Canceled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is turned off, so the Cancel button is the only way for the user to stop a
        /// download.
        /// </summary>
        private void InitializeComponent()
        {
            this.cancelButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(228, 66);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(108, 39);
            this.cancelButton.TabIndex = 13;
            this.cancelButton.Text = "Cancel Download";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(569, 23);
            this.progressBar1.TabIndex = 14;
            // 
            // DownloadingTiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 122);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.cancelButton);
            this.Name = "DownloadingTiles";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Downloading Imagery";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
