namespace BingMap.ServiceReference3 {
    /// <summary>
    /// Add comments to this MapStyle
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="MapStyle", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum MapStyle : int {
        /// <summary>
        /// Add comments to this Road
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Road = 0,
        
        /// <summary>
        /// Add comments to this Aerial
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aerial = 1,
        
        /// <summary>
        /// Add comments to this AerialWithLabels
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AerialWithLabels = 2,
        
        /// <summary>
        /// Add comments to this Birdseye
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Birdseye = 3,
        
        /// <summary>
        /// Add comments to this BirdseyeWithLabels
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BirdseyeWithLabels = 4,
        
        /// <summary>
        /// Add comments to this Road_v0
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Road_v0 = 5,
        
        /// <summary>
        /// Add comments to this AerialWithLabels_v0
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AerialWithLabels_v0 = 6,
        
        /// <summary>
        /// Add comments to this BirdseyeWithLabels_v0
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BirdseyeWithLabels_v0 = 7,
        
        /// <summary>
        /// Add comments to this Road_v1
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Road_v1 = 8,
        
        /// <summary>
        /// Add comments to this AerialWithLabels_v1
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AerialWithLabels_v1 = 9,
        
        /// <summary>
        /// Add comments to this BirdseyeWithLabels_v1
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BirdseyeWithLabels_v1 = 10,
    }
    
    /// <summary>
    /// Add comments to this DistanceUnit
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DistanceUnit", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum DistanceUnit : int {
        /// <summary>
        /// Add comments to this Kilometer
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Kilometer = 0,
        
        /// <summary>
        /// Add comments to this Mile
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mile = 1,
    }
    
    /// <summary>
    /// Add comments to this ImageType
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageType", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum ImageType : int {
        /// <summary>
        /// Add comments to this Default
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        /// <summary>
        /// Add comments to this Png
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Png = 1,
        
        /// <summary>
        /// Add comments to this Jpeg
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jpeg = 2,
        
        /// <summary>
        /// Add comments to this Gif
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gif = 3,
    }
    
    /// <summary>
    /// Add comments to this DeviceType
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DeviceType", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum DeviceType : int {
        /// <summary>
        /// Add comments to this Desktop
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Desktop = 0,
        
        /// <summary>
        /// Add comments to this Mobile
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Mobile = 1,
    }
    
    /// <summary>
    /// Add comments to this UriScheme
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="UriScheme", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum UriScheme : int {
        /// <summary>
        /// Add comments to this Http
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Http = 0,
        
        /// <summary>
        /// Add comments to this Https
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Https = 1,
    }
    
    /// <summary>
    /// Add comments to this ResponseStatusCode
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="ResponseStatusCode", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum ResponseStatusCode : int {
        /// <summary>
        /// Add comments to this Success
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 0,
        
        /// <summary>
        /// Add comments to this BadRequest
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BadRequest = 1,
        
        /// <summary>
        /// Add comments to this ServerError
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerError = 2,
    }
    
    /// <summary>
    /// Add comments to this Confidence
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="Confidence", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum Confidence : int {
        /// <summary>
        /// Add comments to this High
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 0,
        
        /// <summary>
        /// Add comments to this Medium
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Medium = 1,
        
        /// <summary>
        /// Add comments to this Low
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 2,
    }
    
    /// <summary>
    /// Add comments to this AuthenticationResultCode
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthenticationResultCode", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    public enum AuthenticationResultCode : int {
        /// <summary>
        /// Add comments to this None
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        /// <summary>
        /// Add comments to this NoCredentials
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoCredentials = 1,
        
        /// <summary>
        /// Add comments to this ValidCredentials
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValidCredentials = 2,
        
        /// <summary>
        /// Add comments to this InvalidCredentials
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCredentials = 3,
        
        /// <summary>
        /// Add comments to this CredentialsExpired
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CredentialsExpired = 4,
        
        /// <summary>
        /// Add comments to this NotAuthorized
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAuthorized = 7,
    }
    
    /// <summary>
    /// Add comments to this IImageryService
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dev.virtualearth.net/webservices/v1/imagery/contracts", ConfigurationName="ServiceReference3.IImageryService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IImageryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetImagery" +
            "Metadata", ReplyAction="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetImagery" +
            "MetadataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseSummary), Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetImagery" +
            "MetadataResponseSummaryFault", Name="ResponseSummary", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
        GetImageryMetadataResponse GetImageryMetadata(GetImageryMetadataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetImagery" +
            "Metadata", ReplyAction="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetImagery" +
            "MetadataResponse")]
        System.IAsyncResult BeginGetImageryMetadata(GetImageryMetadataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetImageryMetadataResponse EndGetImageryMetadata(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUri", ReplyAction="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUriR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ResponseSummary), Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUriR" +
            "esponseSummaryFault", Name="ResponseSummary", Namespace="http://dev.virtualearth.net/webservices/v1/common")]
        GetMapUriResponse GetMapUri(GetMapUriRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUri", ReplyAction="http://dev.virtualearth.net/webservices/v1/imagery/contracts/IImageryService/GetMapUriR" +
            "esponse")]
        System.IAsyncResult BeginGetMapUri(GetMapUriRequest request, System.AsyncCallback callback, object asyncState);
        
        GetMapUriResponse EndGetMapUri(System.IAsyncResult result);
    }
}
