namespace Taldanor.Net.TaldanorService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sync-provider.example/services")]
    public class SincroBaseChannel {
        
        private int idField;
        
        private string nameField;
        
        private string ipField;
        
        private System.Nullable<int> portField;
        
        private int idStreamingServiceField;
        
        private string streamingUrlField;
        
        /// <remarks/>
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Ip {
            get {
                return this.ipField;
            }
            set {
                this.ipField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> Port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        /// <remarks/>
        public int IdStreamingService {
            get {
                return this.idStreamingServiceField;
            }
            set {
                this.idStreamingServiceField = value;
            }
        }
        
        /// <remarks/>
        public string StreamingUrl {
            get {
                return this.streamingUrlField;
            }
            set {
                this.streamingUrlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sync-provider.example/services")]
    public class SincroGroupChannel {
        
        private SincroBaseChannel baseChannelField;
        
        private SincroGC[] channelsField;

        /// <remarks/>
        public SincroBaseChannel BaseChannel {
            get {
                return this.baseChannelField;
            }
            set {
                this.baseChannelField = value;
            }
        }
        
        /// <remarks/>
        public SincroGC[] Channels {
            get {
                return this.channelsField;
            }
            set {
                this.channelsField = value;
            }
        }
    }
}
