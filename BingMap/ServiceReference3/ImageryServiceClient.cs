namespace BingMap.ServiceReference3 {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageryMetadataResult", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ImageryMetadataBirdseyeResult))]
    public class ImageryMetadataResult : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SizeOfint imageSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string imageUriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] imageUriSubdomainsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ImageryProvider[] imageryProvidersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RangeOfdateTime vintageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RangeOfint zoomRangeField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SizeOfint ImageSize {
            get {
                return this.imageSizeField;
            }
            set {
                if (!object.ReferenceEquals(this.imageSizeField, value)) {
                    this.imageSizeField = value;
                    this.RaisePropertyChanged("ImageSize");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ImageUri {
            get {
                return this.imageUriField;
            }
            set {
                if (!object.ReferenceEquals(this.imageUriField, value)) {
                    this.imageUriField = value;
                    this.RaisePropertyChanged("ImageUri");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ImageUriSubdomains {
            get {
                return this.imageUriSubdomainsField;
            }
            set {
                if (!object.ReferenceEquals(this.imageUriSubdomainsField, value)) {
                    this.imageUriSubdomainsField = value;
                    this.RaisePropertyChanged("ImageUriSubdomains");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ImageryProvider[] ImageryProviders {
            get {
                return this.imageryProvidersField;
            }
            set {
                if (!object.ReferenceEquals(this.imageryProvidersField, value)) {
                    this.imageryProvidersField = value;
                    this.RaisePropertyChanged("ImageryProviders");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RangeOfdateTime Vintage {
            get {
                return this.vintageField;
            }
            set {
                if (!object.ReferenceEquals(this.vintageField, value)) {
                    this.vintageField = value;
                    this.RaisePropertyChanged("Vintage");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RangeOfint ZoomRange {
            get {
                return this.zoomRangeField;
            }
            set {
                if (!object.ReferenceEquals(this.zoomRangeField, value)) {
                    this.zoomRangeField = value;
                    this.RaisePropertyChanged("ZoomRange");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageryMetadataBirdseyeResult", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImageryMetadataBirdseyeResult : ImageryMetadataResult {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Heading headingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tilesXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int tilesYField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Heading Heading {
            get {
                return this.headingField;
            }
            set {
                if (!object.ReferenceEquals(this.headingField, value)) {
                    this.headingField = value;
                    this.RaisePropertyChanged("Heading");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TilesX {
            get {
                return this.tilesXField;
            }
            set {
                if (!this.tilesXField.Equals(value)) {
                    this.tilesXField = value;
                    this.RaisePropertyChanged("TilesX");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TilesY {
            get {
                return this.tilesYField;
            }
            set {
                if (!this.tilesYField.Equals(value)) {
                    this.tilesYField = value;
                    this.RaisePropertyChanged("TilesY");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageryProvider", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ImageryProvider : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string attributionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private CoverageArea[] coverageAreasField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Attribution {
            get {
                return this.attributionField;
            }
            set {
                if (!object.ReferenceEquals(this.attributionField, value)) {
                    this.attributionField = value;
                    this.RaisePropertyChanged("Attribution");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CoverageArea[] CoverageAreas {
            get {
                return this.coverageAreasField;
            }
            set {
                if (!object.ReferenceEquals(this.coverageAreasField, value)) {
                    this.coverageAreasField = value;
                    this.RaisePropertyChanged("CoverageAreas");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CoverageArea", Namespace="http://dev.virtualearth.net/webservices/v1/imagery")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CoverageArea : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Rectangle boundingRectangleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RangeOfint zoomRangeField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rectangle BoundingRectangle {
            get {
                return this.boundingRectangleField;
            }
            set {
                if (!object.ReferenceEquals(this.boundingRectangleField, value)) {
                    this.boundingRectangleField = value;
                    this.RaisePropertyChanged("BoundingRectangle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RangeOfint ZoomRange {
            get {
                return this.zoomRangeField;
            }
            set {
                if (!object.ReferenceEquals(this.zoomRangeField, value)) {
                    this.zoomRangeField = value;
                    this.RaisePropertyChanged("ZoomRange");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace BingMap.ServiceReference3 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImageryMetadata", WrapperNamespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts" +
        "", IsWrapped=true)]
    public class GetImageryMetadataRequest {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", Order=0)]
        public ImageryMetadataRequest request;
        
        /// <remarks/>
        public GetImageryMetadataRequest() {
        }
        
        /// <remarks/>
        public GetImageryMetadataRequest(ImageryMetadataRequest request) {
            this.request = request;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImageryMetadataResponse", WrapperNamespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts" +
        "", IsWrapped=true)]
    public class GetImageryMetadataResponse {
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", Order=0)]
        public ImageryMetadataResponse GetImageryMetadataResult;
        
        /// <remarks/>
        public GetImageryMetadataResponse() {
        }
        
        /// <remarks/>
        public GetImageryMetadataResponse(ImageryMetadataResponse GetImageryMetadataResult) {
            this.GetImageryMetadataResult = GetImageryMetadataResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapUri", WrapperNamespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", IsWrapped=true)]
    public class GetMapUriRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", Order=0)]
        public MapUriRequest request;
        
        /// <remarks/>
        public GetMapUriRequest() {
        }
        
        /// <remarks/>
        public GetMapUriRequest(MapUriRequest request) {
            this.request = request;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMapUriResponse", WrapperNamespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", IsWrapped=true)]
    public class GetMapUriResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", Order=0)]
        public MapUriResponse GetMapUriResult;
        
        /// <remarks/>
        public GetMapUriResponse() {
        }
        
        /// <remarks/>
        public GetMapUriResponse(MapUriResponse GetMapUriResult) {
            this.GetMapUriResult = GetMapUriResult;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetImageryMetadataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetImageryMetadataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetImageryMetadataResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetImageryMetadataResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetMapUriCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public GetMapUriCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetMapUriResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetMapUriResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class ImageryServiceClient : System.ServiceModel.ClientBase<IImageryService>, IImageryService {
        
        private System.ServiceModel.ClientBase<IImageryService>.BeginOperationDelegate onBeginGetImageryMetadataDelegate;
        
        private System.ServiceModel.ClientBase<IImageryService>.EndOperationDelegate onEndGetImageryMetadataDelegate;
        
        private System.Threading.SendOrPostCallback onGetImageryMetadataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IImageryService>.BeginOperationDelegate onBeginGetMapUriDelegate;
        
        private System.ServiceModel.ClientBase<IImageryService>.EndOperationDelegate onEndGetMapUriDelegate;
        
        private System.Threading.SendOrPostCallback onGetMapUriCompletedDelegate;

        /// <remarks/>
        public ImageryServiceClient() {
        }
        
        /// <remarks/>
        public ImageryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ImageryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ImageryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ImageryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public event System.EventHandler<GetImageryMetadataCompletedEventArgs> GetImageryMetadataCompleted;

        /// <remarks/>
        public event System.EventHandler<GetMapUriCompletedEventArgs> GetMapUriCompleted;

        public GetImageryMetadataResponse GetImageryMetadata(GetImageryMetadataRequest request) {
            return base.Channel.GetImageryMetadata(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetImageryMetadata(GetImageryMetadataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImageryMetadata(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetImageryMetadataResponse EndGetImageryMetadata(System.IAsyncResult result) {
            return base.Channel.EndGetImageryMetadata(result);
        }
        
        private System.IAsyncResult OnBeginGetImageryMetadata(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetImageryMetadataRequest request = ((GetImageryMetadataRequest)(inValues[0]));
            return this.BeginGetImageryMetadata(request, callback, asyncState);
        }
        
        private object[] OnEndGetImageryMetadata(System.IAsyncResult result) {
            GetImageryMetadataResponse retVal = this.EndGetImageryMetadata(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImageryMetadataCompleted(object state) {
            if ((this.GetImageryMetadataCompleted != null)) {
                System.ServiceModel.ClientBase<IImageryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IImageryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImageryMetadataCompleted(this, new GetImageryMetadataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetImageryMetadataAsync(GetImageryMetadataRequest request) {
            this.GetImageryMetadataAsync(request, null);
        }
        
        /// <remarks/>
        public void GetImageryMetadataAsync(GetImageryMetadataRequest request, object userState) {
            if ((this.onBeginGetImageryMetadataDelegate == null)) {
                this.onBeginGetImageryMetadataDelegate = new System.ServiceModel.ClientBase<IImageryService>.BeginOperationDelegate(this.OnBeginGetImageryMetadata);
            }
            if ((this.onEndGetImageryMetadataDelegate == null)) {
                this.onEndGetImageryMetadataDelegate = new System.ServiceModel.ClientBase<IImageryService>.EndOperationDelegate(this.OnEndGetImageryMetadata);
            }
            if ((this.onGetImageryMetadataCompletedDelegate == null)) {
                this.onGetImageryMetadataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageryMetadataCompleted);
            }
            base.InvokeAsync(this.onBeginGetImageryMetadataDelegate, new object[] {
                        request}, this.onEndGetImageryMetadataDelegate, this.onGetImageryMetadataCompletedDelegate, userState);
        }

        public GetMapUriResponse GetMapUri(GetMapUriRequest request) {
            return base.Channel.GetMapUri(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMapUri(GetMapUriRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMapUri(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetMapUriResponse EndGetMapUri(System.IAsyncResult result) {
            return base.Channel.EndGetMapUri(result);
        }
        
        private System.IAsyncResult OnBeginGetMapUri(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetMapUriRequest request = ((GetMapUriRequest)(inValues[0]));
            return this.BeginGetMapUri(request, callback, asyncState);
        }
        
        private object[] OnEndGetMapUri(System.IAsyncResult result) {
            GetMapUriResponse retVal = this.EndGetMapUri(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMapUriCompleted(object state) {
            if ((this.GetMapUriCompleted != null)) {
                System.ServiceModel.ClientBase<IImageryService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IImageryService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMapUriCompleted(this, new GetMapUriCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMapUriAsync(GetMapUriRequest request) {
            this.GetMapUriAsync(request, null);
        }
        
        /// <remarks/>
        public void GetMapUriAsync(GetMapUriRequest request, object userState) {
            if ((this.onBeginGetMapUriDelegate == null)) {
                this.onBeginGetMapUriDelegate = new System.ServiceModel.ClientBase<IImageryService>.BeginOperationDelegate(this.OnBeginGetMapUri);
            }
            if ((this.onEndGetMapUriDelegate == null)) {
                this.onEndGetMapUriDelegate = new System.ServiceModel.ClientBase<IImageryService>.EndOperationDelegate(this.OnEndGetMapUri);
            }
            if ((this.onGetMapUriCompletedDelegate == null)) {
                this.onGetMapUriCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMapUriCompleted);
            }
            base.InvokeAsync(this.onBeginGetMapUriDelegate, new object[] {
                        request}, this.onEndGetMapUriDelegate, this.onGetMapUriCompletedDelegate, userState);
        }
    }
}
