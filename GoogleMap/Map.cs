/*
 * Runs a resizable modal dialog around an embedded browser that shows a script-driven map page.
 * The user picks an imagery source, map type and zoom, and can search for a place. Place captures
 * the visible map to a PNG file and sets m_ReturnCode before closing. Calls go both ways: the form
 * drives the page through InvokeScript, and, because the form is the browser's scripting object,
 * the page calls the form's public methods (MapInitialized, ViewChangeStart, ViewChangeEnd,
 * GetSettings). Settings and up to twelve past searches live under one current-user registry key:
 * field initializers read them and WriteSettingsToRegistry saves them.
 */
namespace GoogleMap
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class Map : Form
    {
        #region Constructor

        /// <summary>
        /// Field initializers have already loaded m_ZoomLevel from the registry by the time this
        /// body runs. It is clamped to the trackbar's 1..20 range, so Map_Load can assign
        /// Zoom.Value without an out-of-range exception. For example, a stored 25 becomes 20 and 0
        /// becomes 1.
        /// </summary>
        public Map()
        {
            //  Clean up some things.
            if ( m_ZoomLevel <= 0 )
            {
                m_ZoomLevel = 1;
            }

            if ( m_ZoomLevel >= 21 )
            {
                m_ZoomLevel = 20;
            }

            //  This is Visual-Studio generated initialization for the MapDialog.
            this.InitializeComponent();


            //  Put the form into the center of the screen.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.webBrowser1.Visible = true;

            //  Hook the Map load event.
            Load += new EventHandler(this.Map_Load);
        }

#endregion //Constructor

#region Member Variables

        //  We use HTML/JavaScript to do the Map, building the HTML with
        //  the initial coordinates and then navigating to the page with them
        //  as variables.
        public int m_SourceImagery = int.Parse(GetRegistryValue( "SourceImagery", "0" ));

        /// <summary>
        /// A missing value falls back to the default string. Values that exist are parsed as
        /// stored, so a non-numeric one makes the parse throw while the form is being constructed.
        /// </summary>
        public double m_Lat = double.Parse(GetRegistryValue( "Lat", "47.6589"));
        public double m_Lon = double.Parse(GetRegistryValue( "Lon", "-117.4250"));
        public int m_ZoomLevel = int.Parse(GetRegistryValue( "ZoomLevel", "18"));
        public int m_MapType = int.Parse(GetRegistryValue( "MapType", "0"));
        /// <summary>
        /// Only a stored "1" turns the flag on.
        /// </summary>
        public bool m_PlaceUTM = int.Parse(GetRegistryValue( "PlaceUTM", "0" )) == 1;

        //  This is the WndHandle of the window that hosts GCP.
        public IntPtr m_hWndGCP = IntPtr.Zero;

#endregion //Member Variables 

#region General Functions

        /// <summary>
        /// Accepts 0 &lt; w &lt; primary screen width. With a 1920-wide screen, left 100 and width
        /// 900 pass (100 and 1000), but left 0 fails.
        /// </summary>
        private bool IsLegalWidth( int w )            
        {
            int w2 = Screen.PrimaryScreen.Bounds.Width;
            if ((w>0) && (w<w2))
            {
                return true;
            }
            return false;
        }
        private bool IsLegalHeight( int h )
        {
            int h2 = Screen.PrimaryScreen.Bounds.Height;
            if ((h > 0) && (h < h2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Restores the saved window bounds and control states, then loads the page by checking a
        /// source radio button.
        /// </summary>
        private void Map_Load( object sender, EventArgs e )
        {
            int left = int.Parse(GetRegistryValue("AerialMapLeft", "0"));
            int top = int.Parse(GetRegistryValue("AerialMapTop", "0"));
            int width = int.Parse(GetRegistryValue("AerialMapWidth", "0"));
            int height = int.Parse(GetRegistryValue("AerialMapHeight", "0"));

            // The saved bounds are applied only when both edges pass on each axis. With the
            // default zeros, left 0 fails, so the form stays centered at its designer size.
            if ( IsLegalWidth( left ) &&
                 IsLegalWidth( ( left + width ) ) &&
                 IsLegalHeight( top ) &&
                 IsLegalHeight( ( top + height ) ) )
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Left = left;
                this.Top = top;
                this.Width = width;
                this.Height = height;

                this.PositionControls();
            }


            // Lets the page's script call this form's public methods, such as MapInitialized and
            // GetSettings.
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser1.ScrollBarsEnabled = false;


            this.mapType.Items.Add( "Satellite");               //0
            this.mapType.Items.Add( "Satellite with Labels");   //1
            this.mapType.Items.Add( "Map with Labels" );        //2

            // This fires mapType_SelectedIndexChanged, which stores the index. No script call is
            // made, because m_MapInitialized is still false.
            this.mapType.SelectedIndex = m_MapType;

            this.Zoom.Value = m_ZoomLevel;

            this.placeUTM.Checked = m_PlaceUTM;

            //  Set the help button on the form.
            this.HelpButton = true;

            // Choose Image Source
            if ( m_SourceImagery == 0 )
            {
                // Checking a button fires its CheckedChanged handler, which navigates the browser.
                // Both start unchecked, so this is what first loads a page.
                this.googleSource.Checked = true;
            }
            else
            {
                this.bingSource.Checked = true;
            }

            // Reads Locate0 through Locate11, skipping empty values and values already in the
            // list.
            for (int i = 0; i < 12; i++)
            {
                string keyName = "Locate" + i.ToString();
                string val = GetRegistryValue( keyName, "" );
                if ( val != "" && !locateBox.AutoCompleteCustomSource.Contains(val))
                {
                    locateBox.AutoCompleteCustomSource.Add( val );
                }
            }
        }

        #endregion //General Functions

        #region Controls on Form

        /// <summary>
        /// The locate button has been pressed. We do that via a call to JavaScript.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void locateButton_Click( object sender, EventArgs e )
        {
            string locateSpot = this.locateBox.Text;
            Locate( locateSpot );
        }

        /// <summary>
        /// The place button was pressed. We want to create a bitmap of the webbrowser
        /// and send it back to the calling application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void placeButton_Click(object sender, EventArgs e)
        {
            // Asks the page to report its current view through the form's GetSettings, so the
            // saved lat/lon/zoom match what is on screen.
            this.webBrowser1.Document.InvokeScript( "GetSettings" );
            WriteSettingsToRegistry();

            int width = this.webBrowser1.Width;
            int height = this.webBrowser1.Height;

            // Create a bitmap of the webbrowser so we can save it.
            Bitmap bitmap = new Bitmap(width, height);
            Graphics dest = Graphics.FromImage(bitmap);

            // Copies screen pixels at the browser's location, so anything drawn over that area at
            // that moment is captured too.
            dest.CopyFromScreen( this.webBrowser1.PointToScreen(new Point(0,0)),
                                new Point(0,0),
                                new Size(width,height) );

            // Save the image to the registry location
            string path = GetRegistryValue("GoogleMapFilePath", "c:\\");
            // The name is appended directly, so the stored path must end in a separator.
            string file = path + "__ImageDownload.PNG";
            bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);

            // The UTM choice is taken from the checkbox state at the moment Place is clicked.
            if ( m_PlaceUTM )
            {
                this.m_ReturnCode = 2;
            }
            else
            {
                this.m_ReturnCode = 1;
            }

            this.Close();
        }

        /// <summary>
        /// The cancelButton_Click event is called when the users presses the 
        /// Cancel button.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(Object sender, EventArgs e)
        {
            this.webBrowser1.Document.InvokeScript( "GetSettings" );
            WriteSettingsToRegistry();
            this.Close();
        }

        /// <summary>
        /// Also called by the COM entry point after the dialog has closed, so it reads only this
        /// form's properties and fields.
        /// </summary>
        public void WriteSettingsToRegistry()
        {
            SetRegistryValue("AerialMapWidth", this.Width.ToString() );
            SetRegistryValue("AerialMapHeight", this.Height.ToString());
            SetRegistryValue("AerialMapLeft", this.Left.ToString());
            SetRegistryValue("AerialMapTop", this.Top.ToString());

            SetRegistryValue("SourceImagery", this.m_SourceImagery.ToString());
            SetRegistryValue("Lat", this.m_Lat.ToString() );
            SetRegistryValue("Lon", this.m_Lon.ToString() );
            SetRegistryValue("ZoomLevel", this.m_ZoomLevel.ToString() );
            SetRegistryValue("MapType", this.m_MapType.ToString() );

            if ( this.m_PlaceUTM )
            {
                SetRegistryValue("PlaceUTM", "1");
            }
            else
            {
                SetRegistryValue("PlaceUTM", "0" );
            }

            // Non-empty entries are renumbered densely from Locate0. Any number of entries is
            // written, but Map_Load reads back only the first twelve.
            int c = this.locateBox.AutoCompleteCustomSource.Count;
            int n = 0;
            for ( int i = 0; i < c; ++i )
            {
                string v = this.locateBox.AutoCompleteCustomSource[i];
                if ( v != "" )
                {
                    string keyName = "Locate" + n.ToString();
                    SetRegistryValue( keyName, v );
                    n++;
                }
            }
        }

        #endregion //Controls on Form

        #region Destructors

        protected override void Dispose(bool disposing)
        {
            if ( disposing )
            {
                if ( this.components != null )
                {
                    this.components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion //Destructors

        #region Vintage Code

        /// <summary>
        /// CheckedChanged fires for both the button being checked and unchecked, so only the check
        /// acts. When a page is already live, its view is first pulled into the fields, so the new
        /// page can restore it in MapInitialized.
        /// </summary>
        private void googleSource_CheckedChanged( Object sender, EventArgs e )
        {
            RadioButton ctl = (RadioButton)sender;
            if ( ctl.Checked )
            {
                if ( this.m_MapInitialized )
                {
                    this.webBrowser1.Document.InvokeScript( "GetSettings" );
                }

                this.m_SourceImagery = 0;

                string google = GetRegistryValue( "MapViewerUrl", "http://www.mapviewer.example/" ) + "GoogleMapGCP11.html";
                // Removes any cached copy of the page so Navigate loads it fresh. The base address
                // comes from the MapViewerUrl registry value.
                DeleteUrlCacheEntry( google );
                this.webBrowser1.Navigate( google );
            }
        }

        /// <summary>
        /// Mirrors googleSource_CheckedChanged, with source value 1 and the other page.
        /// </summary>
        private void bingSource_CheckedChanged( Object sender, EventArgs e )
        {
            RadioButton ctl = (RadioButton)sender;
            if ( ctl.Checked )
            {
                if ( this.m_MapInitialized )
                {
                    this.webBrowser1.Document.InvokeScript( "GetSettings" );
                }

                this.m_SourceImagery = 1;
                string bing = GetRegistryValue( "MapViewerUrl", "http://www.mapviewer.example/" ) + "BingMapGCP11.html";
                DeleteUrlCacheEntry( bing );
                this.webBrowser1.Navigate( bing );
            }
        }

        /// <summary>
        /// The index (0..2, in the order added in Map_Load) is sent to the page as a string, and
        /// only once the page is ready.
        /// </summary>
        private void mapType_SelectedIndexChanged( Object sender, EventArgs e )
        {
            ComboBox ctl = (ComboBox)sender;
            this.m_MapType = ctl.SelectedIndex;
            if ( m_MapInitialized )
            {
                object[] mt = { this.m_MapType.ToString() };
                this.webBrowser1.Document.InvokeScript( "SetMapType", mt );
            }
        }

        #endregion

        #region HTML control calls

        /// <summary>
        /// Called when the JavaScript determines that we're
        /// starting a view change.
        /// </summary>
        public void ViewChangeStart()
        {
            // Place stays disabled until the page calls ViewChangeEnd.
            this.placeButton.Enabled = false;
        }

        /// <summary>
        /// Called when the JavaScript determines that tiles
        /// have loaded and we're ready to display the UI.
        /// </summary>
        public void ViewChangeEnd()
        {
            // The page can change zoom on its own, so the refreshed m_ZoomLevel is copied to the
            // trackbar only when the two differ.
            this.placeButton.Enabled = true;
            webBrowser1.Document.InvokeScript("GetSettings");
            if ( Zoom.Value != m_ZoomLevel )
            {
                Zoom.Value = m_ZoomLevel;
            }
        }

        /// <summary>
        /// This gets called from the JavaScript when we need to send some
        /// initial settings to the HTML page so it can display what the user wants
        /// this time.
        /// </summary>
        public void MapInitialized()
        {
            // Called by the page once it is ready. Pushes the saved type, center and zoom into it,
            // then sets m_MapInitialized so later control events start calling the page.
            object[] mt = { this.m_MapType.ToString() };
            this.webBrowser1.Document.InvokeScript( "SetMapType", mt );

            object[] latlon = { this.m_Lat, this.m_Lon };
            this.webBrowser1.Document.InvokeScript( "SetLatLon", latlon );

            SetZoom( this.m_ZoomLevel );
            this.m_MapInitialized = true;
        }

        /// <summary>
        /// Does not update m_ZoomLevel. The field catches up when the page next reports through
        /// GetSettings.
        /// </summary>
        public void SetZoom( int z )
        {
            object[] zoom = { z };
            this.webBrowser1.Document.InvokeScript( "SetZoom", zoom );
        }

        /// <summary>
        /// Do the Locate in lat/long with zoom level 17.
        /// </summary>
        /// <param name="strLocation"></param>
        private void Locate( string strLocation )
        {
            // Empty text is ignored. Zoom is raised to at least 17 before the search: at zoom 12
            // it calls SetZoom(17), while 18 is left as is. Each search is added to the
            // autocomplete list without a duplicate check.
            if ( strLocation != "" )
            {
                if (this.m_ZoomLevel < 17 )
                {
                    this.SetZoom( 17 );
                }

                this.locateBox.AutoCompleteCustomSource.Add( strLocation );

                object[] lc = { strLocation };
                this.webBrowser1.Document.InvokeScript( "LocateFunction", lc );
            }
        }

        private void locateBox_KeyDown( Object sender, KeyEventArgs e )
        {
            // Enter does the same as the Locate button.
            if ( e.KeyCode == Keys.Enter )
            {
                string locateSpot = this.locateBox.Text;
                Locate( locateSpot );
            }
        }
        #endregion //HTML Control calls.

        private void placeUTM_CheckedChanged( object sender, EventArgs e )
        {
            // Read when Place is clicked to choose return code 2 or 1, and persisted as "1" or
            // "0".
            this.m_PlaceUTM = placeUTM.Checked;
        }

        private void Zoom_MouseUp( object sender, MouseEventArgs e )
        {
            // The zoom goes to the page only on mouse release, not on each Scroll step.
            this.m_ZoomLevel = this.Zoom.Value;
            if ( this.m_MapInitialized )
            {
                object[] zoom = { this.m_ZoomLevel };
                this.webBrowser1.Document.InvokeScript( "SetZoom", zoom );
            }
        }

        #region Dialog Resizing

        private void Map_ResizeBegin(object sender, EventArgs e)
        {
            m_WidthStart = this.Width;
            m_HeightStart = this.Height;
        }

        /// <summary>
        /// The minimum size is both group boxes plus fixed margins. The browser fills the client
        /// area, minus groupBox2's width at the right and groupBox1's height at the bottom. For
        /// example, with boxes 774x41 and 52x511 and a client size of 872x696, the minimum is
        /// 846x580 and the browser is 820x655. groupBox1 then sits at top 655 and left 46, and
        /// groupBox2 at left 820.
        /// </summary>
        private void PositionControls()
        {
            //The dialog can be freesized, we have to move the control groups
            //appropriatly.
            int minWidth = this.groupBox1.Width + this.groupBox2.Width + 20;
            int minHeight = this.groupBox2.Height + this.groupBox1.Height + 28;

            if ( this.Width < minWidth )
            {
                this.Width = minWidth;
            }

            if ( this.Height < minHeight )
            {
                this.Height = minHeight;
            }

            Rectangle r = this.ClientRectangle;

            // The Place button is set to bold each time layout runs.
            placeButton.Font = new System.Drawing.Font(placeButton.Font.Name, placeButton.Font.Size, System.Drawing.FontStyle.Bold);

            webBrowser1.Top = 0;
            webBrowser1.Left = 0;
            webBrowser1.Width = r.Width - this.groupBox2.Width;
            webBrowser1.Height = r.Height - this.groupBox1.Height;

            groupBox1.Top = this.webBrowser1.Bottom;
            groupBox1.Left = this.webBrowser1.Right - this.groupBox1.Width;
            groupBox2.Left = this.webBrowser1.Right;

        }

        private void Map_ResizeEnd(object sender, EventArgs e)
        {
            //The dialog can be freesized, we have to move the control groups
            //appropriatly.
            this.PositionControls();
        }


        #endregion

        /// <summary>
        /// Sends a fixed message and context value to the host window handle that came in through
        /// InvokeMap. SendMessage waits until that window handles it.
        /// </summary>
        private void CallGCPHelp()
        {
            int WM_CALL_HELP = 37005;
            IntPtr context = (IntPtr)(34941);
            IntPtr lparam = IntPtr.Zero;

            SendMessage( this.m_hWndGCP, WM_CALL_HELP, context, lparam );
        }
        
        private void Map_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void Zoom_Scroll(object sender, EventArgs e)
        {
            this.webBrowser1.Focus();
        }

        private void mapType_DropDownClosed(object sender, EventArgs e)
        {
            this.webBrowser1.Focus();
        }

        private void Map_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling suppresses the form's built-in help-cursor mode, so help is handled only
            // by the host window.
            e.Cancel = true;
            CallGCPHelp();
        }
    }
}
