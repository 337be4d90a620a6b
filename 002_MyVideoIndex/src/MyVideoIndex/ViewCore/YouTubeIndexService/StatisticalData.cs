namespace YouTubeIndexClientService.YouTubeIndexService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatisticalData", Namespace="http://schemas.datacontract.org/2004/07/YouTubeIndexService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class StatisticalData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAttachmentCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalCatCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalColoredTextItemCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalImageCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalIndexItemCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalMP3DownloadCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalOnlineVideoReferenceCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalPlaylistReferenceCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalWebVideoDownloadCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalYTAccessCountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAttachmentCount {
            get {
                return this.TotalAttachmentCountField;
            }
            set {
                this.TotalAttachmentCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalCatCount {
            get {
                return this.TotalCatCountField;
            }
            set {
                this.TotalCatCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalColoredTextItemCount {
            get {
                return this.TotalColoredTextItemCountField;
            }
            set {
                this.TotalColoredTextItemCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalImageCount {
            get {
                return this.TotalImageCountField;
            }
            set {
                this.TotalImageCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalIndexItemCount {
            get {
                return this.TotalIndexItemCountField;
            }
            set {
                this.TotalIndexItemCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalMP3DownloadCount {
            get {
                return this.TotalMP3DownloadCountField;
            }
            set {
                this.TotalMP3DownloadCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalOnlineVideoReferenceCount {
            get {
                return this.TotalOnlineVideoReferenceCountField;
            }
            set {
                this.TotalOnlineVideoReferenceCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalPlaylistReferenceCount {
            get {
                return this.TotalPlaylistReferenceCountField;
            }
            set {
                this.TotalPlaylistReferenceCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalWebVideoDownloadCount {
            get {
                return this.TotalWebVideoDownloadCountField;
            }
            set {
                this.TotalWebVideoDownloadCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalYTAccessCount {
            get {
                return this.TotalYTAccessCountField;
            }
            set {
                this.TotalYTAccessCountField = value;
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
