namespace GoogleMap
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Win32;


	partial class Map
    {

        private void InitializeComponent()
        {
            webBrowser1 = new System.Windows.Forms.WebBrowser();
            locateButton = new System.Windows.Forms.Button();
            locateBox = new System.Windows.Forms.TextBox();
            placeButton = new System.Windows.Forms.Button();
            googleSource = new System.Windows.Forms.RadioButton();
            bingSource = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            placeUTM = new System.Windows.Forms.CheckBox();
            mapType = new System.Windows.Forms.ComboBox();
            Zoom = new System.Windows.Forms.TrackBar();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( Zoom ) ).BeginInit();
            groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            webBrowser1.AllowWebBrowserDrop = false;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
            webBrowser1.Location = new System.Drawing.Point( 3, 0 );
            webBrowser1.MinimumSize = new System.Drawing.Size( 20, 20 );
            webBrowser1.Name = "webBrowser1";
            webBrowser1.ScrollBarsEnabled = false;

            webBrowser1.Size = new System.Drawing.Size( 800, 650 );
            webBrowser1.TabIndex = 0;
            webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // locateButton
            // 
            locateButton.Location = new System.Drawing.Point( 634, 12 );
            locateButton.Name = "locateButton";
            locateButton.Size = new System.Drawing.Size( 55, 23 );
            locateButton.TabIndex = 1;
            locateButton.Text = "Locate";
            locateButton.UseVisualStyleBackColor = true;
            locateButton.Click += new System.EventHandler( this.locateButton_Click );
            // 
            // locateBox
            // 
            locateBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            locateBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            locateBox.Location = new System.Drawing.Point( 305, 14 );
            locateBox.Name = "locateBox";
            locateBox.Size = new System.Drawing.Size( 325, 20 );
            locateBox.TabIndex = 2;
            locateBox.KeyDown += new System.Windows.Forms.KeyEventHandler( this.locateBox_KeyDown );
            // 
            // placeButton
            // 
            placeButton.BackColor = System.Drawing.SystemColors.Control;
            placeButton.ForeColor = System.Drawing.SystemColors.ControlText;
            placeButton.Location = new System.Drawing.Point( 695, 12 );
            placeButton.Name = "placeButton";
            placeButton.Size = new System.Drawing.Size( 71, 23 );
            placeButton.TabIndex = 3;
            placeButton.Text = "Place";
            placeButton.UseVisualStyleBackColor = false;
            placeButton.Click += new System.EventHandler( this.placeButton_Click );
            // 
            // googleSource
            // 
            googleSource.AutoSize = true;
            googleSource.Location = new System.Drawing.Point( 5, 15 );
            googleSource.Name = "googleSource";
            googleSource.Size = new System.Drawing.Size( 59, 17 );
            googleSource.TabIndex = 5;
            googleSource.TabStop = true;
            googleSource.Text = "Google";
            googleSource.UseVisualStyleBackColor = true;
            googleSource.CheckedChanged += new System.EventHandler( this.googleSource_CheckedChanged );
            // 
            // bingSource
            // 
            bingSource.AutoSize = true;
            bingSource.Location = new System.Drawing.Point( 64, 15 );
            bingSource.Name = "bingSource";
            bingSource.Size = new System.Drawing.Size( 46, 17 );
            bingSource.TabIndex = 6;
            bingSource.TabStop = true;
            bingSource.Text = "Bing";
            bingSource.UseVisualStyleBackColor = true;
            bingSource.CheckedChanged += new System.EventHandler( this.bingSource_CheckedChanged );
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add( googleSource );
            groupBox1.Controls.Add( label2 );
            groupBox1.Controls.Add( bingSource );
            groupBox1.Controls.Add( placeUTM );
            groupBox1.Controls.Add( placeButton );
            groupBox1.Controls.Add( mapType );
            groupBox1.Controls.Add( locateButton );
            groupBox1.Controls.Add( locateBox );
            groupBox1.Location = new System.Drawing.Point( 3, 649 );
            groupBox1.Margin = new System.Windows.Forms.Padding( 0 );
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding( 0 );
            groupBox1.Size = new System.Drawing.Size( 774, 41 );
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point( 239, 9 );
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size( 59, 13 );
            label2.TabIndex = 12;
            label2.Text = "Auto Place";
            // 
            // placeUTM
            // 
            placeUTM.AutoSize = true;
            placeUTM.Location = new System.Drawing.Point( 244, 23 );
            placeUTM.Name = "placeUTM";
            placeUTM.Size = new System.Drawing.Size( 50, 17 );
            placeUTM.TabIndex = 11;
            placeUTM.Text = "UTM";
            placeUTM.UseVisualStyleBackColor = true;
            placeUTM.CheckedChanged += new System.EventHandler( this.placeUTM_CheckedChanged );
            // 
            // mapType
            // 
            mapType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            mapType.FormattingEnabled = true;
            mapType.Location = new System.Drawing.Point( 113, 13 );
            mapType.Name = "mapType";
            mapType.Size = new System.Drawing.Size( 119, 21 );
            mapType.TabIndex = 9;
            mapType.SelectedIndexChanged += new System.EventHandler( this.mapType_SelectedIndexChanged );
            mapType.DropDownClosed += new System.EventHandler( this.mapType_DropDownClosed );
            // 
            // Zoom
            // 
            Zoom.Location = new System.Drawing.Point( 2, 31 );
            Zoom.Margin = new System.Windows.Forms.Padding( 0 );
            Zoom.Maximum = 20;
            Zoom.Minimum = 1;
            Zoom.Name = "Zoom";
            Zoom.Orientation = System.Windows.Forms.Orientation.Vertical;
            Zoom.Size = new System.Drawing.Size( 45, 452 );
            Zoom.TabIndex = 8;
            Zoom.Value = 2;
            Zoom.Scroll += new System.EventHandler( this.Zoom_Scroll );
            Zoom.MouseUp += new System.Windows.Forms.MouseEventHandler( this.Zoom_MouseUp );
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point( 6, 18 );
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size( 43, 13 );
            label1.TabIndex = 10;
            label1.Text = "Zoom +";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point( 6, 483 );
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size( 40, 13 );
            label3.TabIndex = 13;
            label3.Text = "Zoom -";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add( Zoom );
            groupBox2.Controls.Add( label3 );
            groupBox2.Controls.Add( label1 );
            groupBox2.Location = new System.Drawing.Point( 809, -9 );
            groupBox2.Margin = new System.Windows.Forms.Padding( 0 );
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size( 52, 511 );
            groupBox2.TabIndex = 14;
            groupBox2.TabStop = false;
            // 
            // Map
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size( 872, 696 );
            this.Controls.Add( groupBox2 );
            this.Controls.Add( groupBox1 );
            this.Controls.Add( webBrowser1 );
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Map";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Aerial Map";
            this.ResizeBegin += new System.EventHandler( this.Map_ResizeBegin );
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler( this.Map_HelpButtonClicked );
            this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.Map_MouseMove );
            this.ResizeEnd += new System.EventHandler( this.Map_ResizeEnd );
            groupBox1.ResumeLayout( false );
            groupBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( Zoom ) ).EndInit();
            groupBox2.ResumeLayout( false );
            groupBox2.PerformLayout();
            this.ResumeLayout( false );

		}


		#region Constructor Helpers

        public static string GetRegistryValue( string Name, string defaultValue )
        {
            string v = "";
            using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( @"Software\GCPMapControl\Settings" ) )
            {
                if ( key != null )
                {
                    v = (string)key.GetValue( Name );
                }
            }
            if ( v == null )
            {
                v = defaultValue;
            }
            return v;
        }

        public static void SetRegistryValue( string Name, string Value )
        {
            using ( RegistryKey key = Registry.CurrentUser.CreateSubKey( @"Software\GCPMapControl\Settings" ) )
            {
                if ( key != null )
                {
                    key.SetValue( Name, Value, RegistryValueKind.String );
                }
            }
        }

        public void Cancel()
        {
            this.Close();
        }

        public void GetSettings( string strZoomLevel, string strLat, string strLon )
        {
            this.m_Lat = double.Parse( strLat );
            this.m_Lon = double.Parse( strLon );
            this.m_ZoomLevel = int.Parse( strZoomLevel );

            if ( this.m_ZoomLevel <= 0 )
            {
                this.m_ZoomLevel = 1;
            }

            if ( this.m_ZoomLevel >= 21 )
            {
                this.m_ZoomLevel = 20;
            }
        }

        #endregion


		#region Windows Form Designer generated code


        private WebBrowser webBrowser1;
        private Button locateButton;
        private TextBox locateBox;
        private Button placeButton;
        private RadioButton googleSource;
        private RadioButton bingSource;
        private GroupBox groupBox1;
        private TrackBar Zoom;
        private ComboBox mapType;
        private Label label1;
        private CheckBox placeUTM;
        private Label label2;
        private Label label3;
        private GroupBox groupBox2;

        //  This turns on and off relocating the map when
        //  the webpage is finished building it. The Bing
        //  map doesn't position very nicely when we call
        //  the GetMap while building so we have to do it
        //  after.
        bool m_MapInitialized;

        //  We don't repaint until after the resize is finished.
        //  Otherwise we get terrible repainting and slow responses.
        int m_WidthStart;
        int m_HeightStart;

        //  The return code will be one of three (0,1,2) states:
        //  0 - Cancelled; nothing to do.
        //  1 - Bitmap was copied.
        //  2 - UTM Bitmap was copied and positioned by UTM.
        public int m_ReturnCode;


        [System.Runtime.InteropServices.DllImport( "wininet.dll", EntryPoint = "DeleteUrlCacheEntry" )]
        public static extern long DeleteUrlCacheEntry( string lpszUrlName );

        [System.Runtime.InteropServices.DllImport( "user32.dll", EntryPoint = "SendMessage" )]
        public static extern int SendMessage( IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam );

        // Required designer variable.

		private System.ComponentModel.IContainer components = null;

		#endregion

	}
}
