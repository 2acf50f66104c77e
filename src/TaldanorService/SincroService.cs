namespace Taldanor.Net.TaldanorService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RelatedEnd))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StructuralObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LogsCunas[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityKeyMember[]))]
    [System.Web.Services.WebServiceBindingAttribute(Name="SincroServiceSoap", Namespace="http://sync.example/services")]
    public class SincroService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDataOfSincroAndUpdateSincroLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserAgentByIdPuntoOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsValidExecutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsIdPuntoToInstallOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsIdPuntoInactiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveControlStateNetOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenNetMacConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback OpenConnectionByIdPuntoAndMacOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseNetConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloseNetMacConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorradoFicheroBarixOperationCompleted;
        
        private System.Threading.SendOrPostCallback BorradoCreadoFicheroBarixOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreadoFicheroBarixOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataIfIsActivebyMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataFuncIfIsActivebyMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataCmpIfIsActivebyMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSincroVersionAndUpdateSincroVersLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback WS_SetLocalVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsIdPuntoNoTVOrInactiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanalFavoritoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFavoriteChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFavoriteChannelOFFLINEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCanalByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmpresaByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroLog330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroLog330OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroVers330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroVers330OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroFunc330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroFunc330OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroCamp330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroGE330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroGE330SettingEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroCampTV330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincrocampTV330OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLogCunasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLogCunasFechaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertLogTracksFechaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroGC330OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroGCWithIdCanal330OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroGCWithIdCanal330DroidOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroGC330SettingEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroReinicio330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroReinicio330SettingEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroOFFLINE330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroCO330SettingEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroOFFLINE330_140OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDateTimeAtomicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSDateTimeAtomicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSDateTimeAtomicoByServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkInsertLogCunasFechaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback BulkInsertLogTracksFechaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataOfSincroTeamviewer330OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSincroTeamviewer330SettingEstadoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public SincroService() {
            this.Url = global::Taldanor.Net.Properties.Settings.Default.Taldanor_Net_TaldanorService_SincroService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetDataOfSincroAndUpdateSincroLogCompletedEventHandler GetDataOfSincroAndUpdateSincroLogCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroAndUpdateSincroLogDescriptionCompletedEventHandler GetDataOfSincroAndUpdateSincroLogDescriptionCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroAndUpdateSincroLogDescriptionErrCompletedEventHandler GetDataOfSincroAndUpdateSincroLogDescriptionErrCompleted;
        
        /// <remarks/>
        public event UpdateUserAgentByIdPuntoCompletedEventHandler UpdateUserAgentByIdPuntoCompleted;
        
        /// <remarks/>
        public event IsValidExecutionCompletedEventHandler IsValidExecutionCompleted;
        
        /// <remarks/>
        public event IsIdPuntoToInstallCompletedEventHandler IsIdPuntoToInstallCompleted;
        
        /// <remarks/>
        public event IsIdPuntoInactiveCompletedEventHandler IsIdPuntoInactiveCompleted;
        
        /// <remarks/>
        public event SaveControlStateNetCompletedEventHandler SaveControlStateNetCompleted;
        
        /// <remarks/>
        public event OpenNetMacConnectionCompletedEventHandler OpenNetMacConnectionCompleted;
        
        /// <remarks/>
        public event OpenConnectionByIdPuntoAndMacCompletedEventHandler OpenConnectionByIdPuntoAndMacCompleted;
        
        /// <remarks/>
        public event CloseNetConnectionCompletedEventHandler CloseNetConnectionCompleted;
        
        /// <remarks/>
        public event CloseNetMacConnectionCompletedEventHandler CloseNetMacConnectionCompleted;
        
        /// <remarks/>
        public event BorradoFicheroBarixCompletedEventHandler BorradoFicheroBarixCompleted;
        
        /// <remarks/>
        public event BorradoCreadoFicheroBarixCompletedEventHandler BorradoCreadoFicheroBarixCompleted;
        
        /// <remarks/>
        public event CreadoFicheroBarixCompletedEventHandler CreadoFicheroBarixCompleted;
        
        /// <remarks/>
        public event GetDataIfIsActivebyMACCompletedEventHandler GetDataIfIsActivebyMACCompleted;
        
        /// <remarks/>
        public event GetDataFuncIfIsActivebyMACCompletedEventHandler GetDataFuncIfIsActivebyMACCompleted;
        
        /// <remarks/>
        public event GetDataCmpIfIsActivebyMACCompletedEventHandler GetDataCmpIfIsActivebyMACCompleted;
        
        /// <remarks/>
        public event GetSincroVersionAndUpdateSincroVersLogCompletedEventHandler GetSincroVersionAndUpdateSincroVersLogCompleted;
        
        /// <remarks/>
        public event GetSincroVersionAndUpdateSincroVersLogDescriptionCompletedEventHandler GetSincroVersionAndUpdateSincroVersLogDescriptionCompleted;
        
        /// <remarks/>
        public event WS_SetLocalVersionCompletedEventHandler WS_SetLocalVersionCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionCompletedEventHandler GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroCampAndUpdateSincroCampLogDescriptionCompletedEventHandler GetDataOfSincroCampAndUpdateSincroCampLogDescriptionCompleted;
        
        /// <remarks/>
        public event GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogCompletedEventHandler GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionCompletedEventHandler GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionCompleted;
        
        /// <remarks/>
        public event IsIdPuntoNoTVOrInactiveCompletedEventHandler IsIdPuntoNoTVOrInactiveCompleted;
        
        /// <remarks/>
        public event GetCanalFavoritoCompletedEventHandler GetCanalFavoritoCompleted;
        
        /// <remarks/>
        public event SaveFavoriteChannelCompletedEventHandler SaveFavoriteChannelCompleted;
        
        /// <remarks/>
        public event SaveFavoriteChannelOFFLINECompletedEventHandler SaveFavoriteChannelOFFLINECompleted;
        
        /// <remarks/>
        public event GetCanalByIdCompletedEventHandler GetCanalByIdCompleted;
        
        /// <remarks/>
        public event GetEmpresaByIdCompletedEventHandler GetEmpresaByIdCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroLog330CompletedEventHandler GetDataOfSincroLog330Completed;
        
        /// <remarks/>
        public event UpdateSincroLog330CompletedEventHandler UpdateSincroLog330Completed;
        
        /// <remarks/>
        public event GetDataOfSincroVers330CompletedEventHandler GetDataOfSincroVers330Completed;
        
        /// <remarks/>
        public event UpdateSincroVers330CompletedEventHandler UpdateSincroVers330Completed;
        
        /// <remarks/>
        public event GetDataOfSincroFunc330CompletedEventHandler GetDataOfSincroFunc330Completed;
        
        /// <remarks/>
        public event UpdateSincroFunc330CompletedEventHandler UpdateSincroFunc330Completed;
        
        /// <remarks/>
        public event GetDataOfSincroCamp330CompletedEventHandler GetDataOfSincroCamp330Completed;
        
        /// <remarks/>
        public event UpdateSincroGE330CompletedEventHandler UpdateSincroGE330Completed;
        
        /// <remarks/>
        public event UpdateSincroGE330SettingEstadoCompletedEventHandler UpdateSincroGE330SettingEstadoCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroCampTV330CompletedEventHandler GetDataOfSincroCampTV330Completed;
        
        /// <remarks/>
        public event UpdateSincrocampTV330CompletedEventHandler UpdateSincrocampTV330Completed;
        
        /// <remarks/>
        public event InsertLogCunasCompletedEventHandler InsertLogCunasCompleted;
        
        /// <remarks/>
        public event InsertLogCunasFechaClienteCompletedEventHandler InsertLogCunasFechaClienteCompleted;
        
        /// <remarks/>
        public event InsertLogTracksFechaClienteCompletedEventHandler InsertLogTracksFechaClienteCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroGC330CompletedEventHandler GetDataOfSincroGC330Completed;
        
        /// <remarks/>
        public event GetDataOfSincroGCWithIdCanal330CompletedEventHandler GetDataOfSincroGCWithIdCanal330Completed;
        
        /// <remarks/>
        public event GetDataOfSincroGCWithIdCanal330DroidCompletedEventHandler GetDataOfSincroGCWithIdCanal330DroidCompleted;
        
        /// <remarks/>
        public event UpdateSincroGC330SettingEstadoCompletedEventHandler UpdateSincroGC330SettingEstadoCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroReinicio330CompletedEventHandler GetDataOfSincroReinicio330Completed;
        
        /// <remarks/>
        public event UpdateSincroReinicio330SettingEstadoCompletedEventHandler UpdateSincroReinicio330SettingEstadoCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroOFFLINE330CompletedEventHandler GetDataOfSincroOFFLINE330Completed;
        
        /// <remarks/>
        public event UpdateSincroCO330SettingEstadoCompletedEventHandler UpdateSincroCO330SettingEstadoCompleted;
        
        /// <remarks/>
        public event UpdateSincroCO330SettingEstadoByIdEstadoCompletedEventHandler UpdateSincroCO330SettingEstadoByIdEstadoCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroOFFLINEIfIsActivebyMACCompletedEventHandler GetDataOfSincroOFFLINEIfIsActivebyMACCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroOFFLINE330_140CompletedEventHandler GetDataOfSincroOFFLINE330_140Completed;
        
        /// <remarks/>
        public event GetDataOfSincroOFFLINEIfIsActivebyMAC_140CompletedEventHandler GetDataOfSincroOFFLINEIfIsActivebyMAC_140Completed;
        
        /// <remarks/>
        public event GetDateTimeAtomicoCompletedEventHandler GetDateTimeAtomicoCompleted;
        
        /// <remarks/>
        public event GetSDateTimeAtomicoCompletedEventHandler GetSDateTimeAtomicoCompleted;
        
        /// <remarks/>
        public event GetSDateTimeAtomicoByServerCompletedEventHandler GetSDateTimeAtomicoByServerCompleted;
        
        /// <remarks/>
        public event BulkInsertLogCunasFechaClienteCompletedEventHandler BulkInsertLogCunasFechaClienteCompleted;
        
        /// <remarks/>
        public event BulkInsertLogTracksFechaClienteCompletedEventHandler BulkInsertLogTracksFechaClienteCompleted;
        
        /// <remarks/>
        public event GetDataOfSincroTeamviewer330CompletedEventHandler GetDataOfSincroTeamviewer330Completed;
        
        /// <remarks/>
        public event UpdateSincroTeamviewer330SettingEstadoCompletedEventHandler UpdateSincroTeamviewer330SettingEstadoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroAndUpdateSincroLog", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroData[] GetDataOfSincroAndUpdateSincroLog(int idPunto) {
            object[] results = this.Invoke("GetDataOfSincroAndUpdateSincroLog", new object[] {idPunto});
            return ((SincroData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogAsync(int idPunto) {
            this.GetDataOfSincroAndUpdateSincroLogAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroAndUpdateSincroLogOperationCompleted == null)) {
                this.GetDataOfSincroAndUpdateSincroLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroAndUpdateSincroLogOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroAndUpdateSincroLog", new object[] {idPunto}, this.GetDataOfSincroAndUpdateSincroLogOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroAndUpdateSincroLogOperationCompleted(object arg) {
            if ((this.GetDataOfSincroAndUpdateSincroLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroAndUpdateSincroLogCompleted(this, new GetDataOfSincroAndUpdateSincroLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroAndUpdateSincroLogDescription", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroData[] GetDataOfSincroAndUpdateSincroLogDescription(int idPunto) {
            object[] results = this.Invoke("GetDataOfSincroAndUpdateSincroLogDescription", new object[] {idPunto});
            return ((SincroData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogDescriptionAsync(int idPunto) {
            this.GetDataOfSincroAndUpdateSincroLogDescriptionAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogDescriptionAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted == null)) {
                this.GetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroAndUpdateSincroLogDescription", new object[] {idPunto}, this.GetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroAndUpdateSincroLogDescriptionOperationCompleted(object arg) {
            if ((this.GetDataOfSincroAndUpdateSincroLogDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroAndUpdateSincroLogDescriptionCompleted(this, new GetDataOfSincroAndUpdateSincroLogDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroAndUpdateSincroLogDescriptionErr", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroData[] GetDataOfSincroAndUpdateSincroLogDescriptionErr(int idPunto, out string err) {
            object[] results = this.Invoke("GetDataOfSincroAndUpdateSincroLogDescriptionErr", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((SincroData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogDescriptionErrAsync(int idPunto) {
            this.GetDataOfSincroAndUpdateSincroLogDescriptionErrAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroAndUpdateSincroLogDescriptionErrAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted == null)) {
                this.GetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroAndUpdateSincroLogDescriptionErr", new object[] {idPunto}, this.GetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroAndUpdateSincroLogDescriptionErrOperationCompleted(object arg) {
            if ((this.GetDataOfSincroAndUpdateSincroLogDescriptionErrCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroAndUpdateSincroLogDescriptionErrCompleted(this, new GetDataOfSincroAndUpdateSincroLogDescriptionErrCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateUserAgentByIdPunto", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateUserAgentByIdPunto(int idPunto, string idPuntoEnc, string positionMac, string hashCode, string macNet, out string err) {
            object[] results = this.Invoke("UpdateUserAgentByIdPunto", new object[] {idPunto, idPuntoEnc, positionMac, hashCode, macNet});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserAgentByIdPuntoAsync(int idPunto, string idPuntoEnc, string positionMac, string hashCode, string macNet) {
            this.UpdateUserAgentByIdPuntoAsync(idPunto, idPuntoEnc, positionMac, hashCode, macNet, null);
        }
        
        /// <remarks/>
        public void UpdateUserAgentByIdPuntoAsync(int idPunto, string idPuntoEnc, string positionMac, string hashCode, string macNet, object userState) {
            if ((this.UpdateUserAgentByIdPuntoOperationCompleted == null)) {
                this.UpdateUserAgentByIdPuntoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserAgentByIdPuntoOperationCompleted);
            }
            this.InvokeAsync("UpdateUserAgentByIdPunto", new object[] {idPunto, idPuntoEnc, positionMac, hashCode, macNet}, this.UpdateUserAgentByIdPuntoOperationCompleted, userState);
        }
        
        private void OnUpdateUserAgentByIdPuntoOperationCompleted(object arg) {
            if ((this.UpdateUserAgentByIdPuntoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserAgentByIdPuntoCompleted(this, new UpdateUserAgentByIdPuntoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/IsValidExecution", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ValidState IsValidExecution(int idPunto, string userAgent, string macNet, string ipRemota, out string err) {
            object[] results = this.Invoke("IsValidExecution", new object[] {idPunto, userAgent, macNet, ipRemota});
            err = ((string)(results[1]));
            return ((ValidState)(results[0]));
        }
        
        /// <remarks/>
        public void IsValidExecutionAsync(int idPunto, string userAgent, string macNet, string ipRemota) {
            this.IsValidExecutionAsync(idPunto, userAgent, macNet, ipRemota, null);
        }
        
        /// <remarks/>
        public void IsValidExecutionAsync(int idPunto, string userAgent, string macNet, string ipRemota, object userState) {
            if ((this.IsValidExecutionOperationCompleted == null)) {
                this.IsValidExecutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsValidExecutionOperationCompleted);
            }
            this.InvokeAsync("IsValidExecution", new object[] {idPunto, userAgent, macNet, ipRemota}, this.IsValidExecutionOperationCompleted, userState);
        }
        
        private void OnIsValidExecutionOperationCompleted(object arg) {
            if ((this.IsValidExecutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsValidExecutionCompleted(this, new IsValidExecutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/IsIdPuntoToInstall", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsIdPuntoToInstall(int idPunto, out string err) {
            object[] results = this.Invoke("IsIdPuntoToInstall", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsIdPuntoToInstallAsync(int idPunto) {
            this.IsIdPuntoToInstallAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void IsIdPuntoToInstallAsync(int idPunto, object userState) {
            if ((this.IsIdPuntoToInstallOperationCompleted == null)) {
                this.IsIdPuntoToInstallOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsIdPuntoToInstallOperationCompleted);
            }
            this.InvokeAsync("IsIdPuntoToInstall", new object[] {idPunto}, this.IsIdPuntoToInstallOperationCompleted, userState);
        }
        
        private void OnIsIdPuntoToInstallOperationCompleted(object arg) {
            if ((this.IsIdPuntoToInstallCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsIdPuntoToInstallCompleted(this, new IsIdPuntoToInstallCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/IsIdPuntoInactive", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsIdPuntoInactive(int idPunto, out string err) {
            object[] results = this.Invoke("IsIdPuntoInactive", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsIdPuntoInactiveAsync(int idPunto) {
            this.IsIdPuntoInactiveAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void IsIdPuntoInactiveAsync(int idPunto, object userState) {
            if ((this.IsIdPuntoInactiveOperationCompleted == null)) {
                this.IsIdPuntoInactiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsIdPuntoInactiveOperationCompleted);
            }
            this.InvokeAsync("IsIdPuntoInactive", new object[] {idPunto}, this.IsIdPuntoInactiveOperationCompleted, userState);
        }
        
        private void OnIsIdPuntoInactiveOperationCompleted(object arg) {
            if ((this.IsIdPuntoInactiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsIdPuntoInactiveCompleted(this, new IsIdPuntoInactiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/SaveControlStateNet", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveControlStateNet(int idPunto, int idEstado, string canalActual, out string err) {
            object[] results = this.Invoke("SaveControlStateNet", new object[] {idPunto, idEstado, canalActual});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveControlStateNetAsync(int idPunto, int idEstado, string canalActual) {
            this.SaveControlStateNetAsync(idPunto, idEstado, canalActual, null);
        }
        
        /// <remarks/>
        public void SaveControlStateNetAsync(int idPunto, int idEstado, string canalActual, object userState) {
            if ((this.SaveControlStateNetOperationCompleted == null)) {
                this.SaveControlStateNetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveControlStateNetOperationCompleted);
            }
            this.InvokeAsync("SaveControlStateNet", new object[] {idPunto, idEstado, canalActual}, this.SaveControlStateNetOperationCompleted, userState);
        }
        
        private void OnSaveControlStateNetOperationCompleted(object arg) {
            if ((this.SaveControlStateNetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveControlStateNetCompleted(this, new SaveControlStateNetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/OpenNetMacConnection", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OpenNetMacConnection(string macNet) {
            object[] results = this.Invoke("OpenNetMacConnection", new object[] {macNet});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OpenNetMacConnectionAsync(string macNet) {
            this.OpenNetMacConnectionAsync(macNet, null);
        }
        
        /// <remarks/>
        public void OpenNetMacConnectionAsync(string macNet, object userState) {
            if ((this.OpenNetMacConnectionOperationCompleted == null)) {
                this.OpenNetMacConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenNetMacConnectionOperationCompleted);
            }
            this.InvokeAsync("OpenNetMacConnection", new object[] {macNet}, this.OpenNetMacConnectionOperationCompleted, userState);
        }
        
        private void OnOpenNetMacConnectionOperationCompleted(object arg) {
            if ((this.OpenNetMacConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenNetMacConnectionCompleted(this, new OpenNetMacConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/OpenConnectionByIdPuntoAndMac", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string OpenConnectionByIdPuntoAndMac(int idPunto, string mac) {
            object[] results = this.Invoke("OpenConnectionByIdPuntoAndMac", new object[] {idPunto, mac});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void OpenConnectionByIdPuntoAndMacAsync(int idPunto, string mac) {
            this.OpenConnectionByIdPuntoAndMacAsync(idPunto, mac, null);
        }
        
        /// <remarks/>
        public void OpenConnectionByIdPuntoAndMacAsync(int idPunto, string mac, object userState) {
            if ((this.OpenConnectionByIdPuntoAndMacOperationCompleted == null)) {
                this.OpenConnectionByIdPuntoAndMacOperationCompleted = new System.Threading.SendOrPostCallback(this.OnOpenConnectionByIdPuntoAndMacOperationCompleted);
            }
            this.InvokeAsync("OpenConnectionByIdPuntoAndMac", new object[] {idPunto, mac}, this.OpenConnectionByIdPuntoAndMacOperationCompleted, userState);
        }
        
        private void OnOpenConnectionByIdPuntoAndMacOperationCompleted(object arg) {
            if ((this.OpenConnectionByIdPuntoAndMacCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.OpenConnectionByIdPuntoAndMacCompleted(this, new OpenConnectionByIdPuntoAndMacCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/CloseNetConnection", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CloseNetConnection(int idPunto, out string err) {
            object[] results = this.Invoke("CloseNetConnection", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CloseNetConnectionAsync(int idPunto) {
            this.CloseNetConnectionAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void CloseNetConnectionAsync(int idPunto, object userState) {
            if ((this.CloseNetConnectionOperationCompleted == null)) {
                this.CloseNetConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseNetConnectionOperationCompleted);
            }
            this.InvokeAsync("CloseNetConnection", new object[] {idPunto}, this.CloseNetConnectionOperationCompleted, userState);
        }
        
        private void OnCloseNetConnectionOperationCompleted(object arg) {
            if ((this.CloseNetConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseNetConnectionCompleted(this, new CloseNetConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/CloseNetMacConnection", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CloseNetMacConnection(string macNet) {
            object[] results = this.Invoke("CloseNetMacConnection", new object[] {macNet});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CloseNetMacConnectionAsync(string macNet) {
            this.CloseNetMacConnectionAsync(macNet, null);
        }
        
        /// <remarks/>
        public void CloseNetMacConnectionAsync(string macNet, object userState) {
            if ((this.CloseNetMacConnectionOperationCompleted == null)) {
                this.CloseNetMacConnectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseNetMacConnectionOperationCompleted);
            }
            this.InvokeAsync("CloseNetMacConnection", new object[] {macNet}, this.CloseNetMacConnectionOperationCompleted, userState);
        }
        
        private void OnCloseNetMacConnectionOperationCompleted(object arg) {
            if ((this.CloseNetMacConnectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseNetMacConnectionCompleted(this, new CloseNetMacConnectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/BorradoFicheroBarix", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BorradoFicheroBarix(string mac, out string err) {
            object[] results = this.Invoke("BorradoFicheroBarix", new object[] {mac});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BorradoFicheroBarixAsync(string mac) {
            this.BorradoFicheroBarixAsync(mac, null);
        }
        
        /// <remarks/>
        public void BorradoFicheroBarixAsync(string mac, object userState) {
            if ((this.BorradoFicheroBarixOperationCompleted == null)) {
                this.BorradoFicheroBarixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorradoFicheroBarixOperationCompleted);
            }
            this.InvokeAsync("BorradoFicheroBarix", new object[] {mac}, this.BorradoFicheroBarixOperationCompleted, userState);
        }
        
        private void OnBorradoFicheroBarixOperationCompleted(object arg) {
            if ((this.BorradoFicheroBarixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorradoFicheroBarixCompleted(this, new BorradoFicheroBarixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/BorradoCreadoFicheroBarix", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BorradoCreadoFicheroBarix(string mac, out string err) {
            object[] results = this.Invoke("BorradoCreadoFicheroBarix", new object[] {mac});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BorradoCreadoFicheroBarixAsync(string mac) {
            this.BorradoCreadoFicheroBarixAsync(mac, null);
        }
        
        /// <remarks/>
        public void BorradoCreadoFicheroBarixAsync(string mac, object userState) {
            if ((this.BorradoCreadoFicheroBarixOperationCompleted == null)) {
                this.BorradoCreadoFicheroBarixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBorradoCreadoFicheroBarixOperationCompleted);
            }
            this.InvokeAsync("BorradoCreadoFicheroBarix", new object[] {mac}, this.BorradoCreadoFicheroBarixOperationCompleted, userState);
        }
        
        private void OnBorradoCreadoFicheroBarixOperationCompleted(object arg) {
            if ((this.BorradoCreadoFicheroBarixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BorradoCreadoFicheroBarixCompleted(this, new BorradoCreadoFicheroBarixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/CreadoFicheroBarix", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreadoFicheroBarix(string mac, out string err) {
            object[] results = this.Invoke("CreadoFicheroBarix", new object[] {mac});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreadoFicheroBarixAsync(string mac) {
            this.CreadoFicheroBarixAsync(mac, null);
        }
        
        /// <remarks/>
        public void CreadoFicheroBarixAsync(string mac, object userState) {
            if ((this.CreadoFicheroBarixOperationCompleted == null)) {
                this.CreadoFicheroBarixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreadoFicheroBarixOperationCompleted);
            }
            this.InvokeAsync("CreadoFicheroBarix", new object[] {mac}, this.CreadoFicheroBarixOperationCompleted, userState);
        }
        
        private void OnCreadoFicheroBarixOperationCompleted(object arg) {
            if ((this.CreadoFicheroBarixCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreadoFicheroBarixCompleted(this, new CreadoFicheroBarixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataIfIsActivebyMAC", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroData[] GetDataIfIsActivebyMAC(string mac, out int idPunto) {
            object[] results = this.Invoke("GetDataIfIsActivebyMAC", new object[] {mac});
            idPunto = ((int)(results[1]));
            return ((SincroData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataIfIsActivebyMACAsync(string mac) {
            this.GetDataIfIsActivebyMACAsync(mac, null);
        }
        
        /// <remarks/>
        public void GetDataIfIsActivebyMACAsync(string mac, object userState) {
            if ((this.GetDataIfIsActivebyMACOperationCompleted == null)) {
                this.GetDataIfIsActivebyMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataIfIsActivebyMACOperationCompleted);
            }
            this.InvokeAsync("GetDataIfIsActivebyMAC", new object[] {mac}, this.GetDataIfIsActivebyMACOperationCompleted, userState);
        }
        
        private void OnGetDataIfIsActivebyMACOperationCompleted(object arg) {
            if ((this.GetDataIfIsActivebyMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataIfIsActivebyMACCompleted(this, new GetDataIfIsActivebyMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataFuncIfIsActivebyMAC", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroFunc[] GetDataFuncIfIsActivebyMAC(string mac, out int idPunto) {
            object[] results = this.Invoke("GetDataFuncIfIsActivebyMAC", new object[] {mac});
            idPunto = ((int)(results[1]));
            return ((SincroFunc[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataFuncIfIsActivebyMACAsync(string mac) {
            this.GetDataFuncIfIsActivebyMACAsync(mac, null);
        }
        
        /// <remarks/>
        public void GetDataFuncIfIsActivebyMACAsync(string mac, object userState) {
            if ((this.GetDataFuncIfIsActivebyMACOperationCompleted == null)) {
                this.GetDataFuncIfIsActivebyMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataFuncIfIsActivebyMACOperationCompleted);
            }
            this.InvokeAsync("GetDataFuncIfIsActivebyMAC", new object[] {mac}, this.GetDataFuncIfIsActivebyMACOperationCompleted, userState);
        }
        
        private void OnGetDataFuncIfIsActivebyMACOperationCompleted(object arg) {
            if ((this.GetDataFuncIfIsActivebyMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataFuncIfIsActivebyMACCompleted(this, new GetDataFuncIfIsActivebyMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataCmpIfIsActivebyMAC", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataCmpIfIsActivebyMAC(string mac, out int idPunto) {
            object[] results = this.Invoke("GetDataCmpIfIsActivebyMAC", new object[] {mac});
            idPunto = ((int)(results[1]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataCmpIfIsActivebyMACAsync(string mac) {
            this.GetDataCmpIfIsActivebyMACAsync(mac, null);
        }
        
        /// <remarks/>
        public void GetDataCmpIfIsActivebyMACAsync(string mac, object userState) {
            if ((this.GetDataCmpIfIsActivebyMACOperationCompleted == null)) {
                this.GetDataCmpIfIsActivebyMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataCmpIfIsActivebyMACOperationCompleted);
            }
            this.InvokeAsync("GetDataCmpIfIsActivebyMAC", new object[] {mac}, this.GetDataCmpIfIsActivebyMACOperationCompleted, userState);
        }
        
        private void OnGetDataCmpIfIsActivebyMACOperationCompleted(object arg) {
            if ((this.GetDataCmpIfIsActivebyMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCmpIfIsActivebyMACCompleted(this, new GetDataCmpIfIsActivebyMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetSincroVersionAndUpdateSincroVersLog", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSincroVersionAndUpdateSincroVersLog(int idPunto) {
            object[] results = this.Invoke("GetSincroVersionAndUpdateSincroVersLog", new object[] {idPunto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSincroVersionAndUpdateSincroVersLogAsync(int idPunto) {
            this.GetSincroVersionAndUpdateSincroVersLogAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetSincroVersionAndUpdateSincroVersLogAsync(int idPunto, object userState) {
            if ((this.GetSincroVersionAndUpdateSincroVersLogOperationCompleted == null)) {
                this.GetSincroVersionAndUpdateSincroVersLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSincroVersionAndUpdateSincroVersLogOperationCompleted);
            }
            this.InvokeAsync("GetSincroVersionAndUpdateSincroVersLog", new object[] {idPunto}, this.GetSincroVersionAndUpdateSincroVersLogOperationCompleted, userState);
        }
        
        private void OnGetSincroVersionAndUpdateSincroVersLogOperationCompleted(object arg) {
            if ((this.GetSincroVersionAndUpdateSincroVersLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSincroVersionAndUpdateSincroVersLogCompleted(this, new GetSincroVersionAndUpdateSincroVersLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetSincroVersionAndUpdateSincroVersLogDescription", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSincroVersionAndUpdateSincroVersLogDescription(int idPunto) {
            object[] results = this.Invoke("GetSincroVersionAndUpdateSincroVersLogDescription", new object[] {idPunto});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSincroVersionAndUpdateSincroVersLogDescriptionAsync(int idPunto) {
            this.GetSincroVersionAndUpdateSincroVersLogDescriptionAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetSincroVersionAndUpdateSincroVersLogDescriptionAsync(int idPunto, object userState) {
            if ((this.GetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted == null)) {
                this.GetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetSincroVersionAndUpdateSincroVersLogDescription", new object[] {idPunto}, this.GetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted, userState);
        }
        
        private void OnGetSincroVersionAndUpdateSincroVersLogDescriptionOperationCompleted(object arg) {
            if ((this.GetSincroVersionAndUpdateSincroVersLogDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSincroVersionAndUpdateSincroVersLogDescriptionCompleted(this, new GetSincroVersionAndUpdateSincroVersLogDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/WS_SetLocalVersion", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool WS_SetLocalVersion(int idPunto, string sLocalVersion) {
            object[] results = this.Invoke("WS_SetLocalVersion", new object[] {idPunto, sLocalVersion});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void WS_SetLocalVersionAsync(int idPunto, string sLocalVersion) {
            this.WS_SetLocalVersionAsync(idPunto, sLocalVersion, null);
        }
        
        /// <remarks/>
        public void WS_SetLocalVersionAsync(int idPunto, string sLocalVersion, object userState) {
            if ((this.WS_SetLocalVersionOperationCompleted == null)) {
                this.WS_SetLocalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWS_SetLocalVersionOperationCompleted);
            }
            this.InvokeAsync("WS_SetLocalVersion", new object[] {idPunto, sLocalVersion}, this.WS_SetLocalVersionOperationCompleted, userState);
        }
        
        private void OnWS_SetLocalVersionOperationCompleted(object arg) {
            if ((this.WS_SetLocalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WS_SetLocalVersionCompleted(this, new WS_SetLocalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroFuncAndUpdateSincroFuncLogDescription", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroFunc[] GetDataOfSincroFuncAndUpdateSincroFuncLogDescription(int idPunto, string versionLocal, out string error) {
            object[] results = this.Invoke("GetDataOfSincroFuncAndUpdateSincroFuncLogDescription", new object[] {idPunto, versionLocal});
            error = ((string)(results[1]));
            return ((SincroFunc[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionAsync(int idPunto, string versionLocal) {
            this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionAsync(idPunto, versionLocal, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionAsync(int idPunto, string versionLocal, object userState) {
            if ((this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted == null)) {
                this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroFuncAndUpdateSincroFuncLogDescription", new object[] {idPunto, versionLocal}, this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionOperationCompleted(object arg) {
            if ((this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionCompleted(this, new GetDataOfSincroFuncAndUpdateSincroFuncLogDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroCampAndUpdateSincroCampLogDescription", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataOfSincroCampAndUpdateSincroCampLogDescription(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroCampAndUpdateSincroCampLogDescription", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampAndUpdateSincroCampLogDescriptionAsync(int idPunto) {
            this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampAndUpdateSincroCampLogDescriptionAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted == null)) {
                this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroCampAndUpdateSincroCampLogDescription", new object[] {idPunto}, this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroCampAndUpdateSincroCampLogDescriptionOperationCompleted(object arg) {
            if ((this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroCampAndUpdateSincroCampLogDescriptionCompleted(this, new GetDataOfSincroCampAndUpdateSincroCampLogDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataCmpIfIsActivebyMACAndUpdateSincroCampLog", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataCmpIfIsActivebyMACAndUpdateSincroCampLog(string mac, out int idPunto, out string error) {
            object[] results = this.Invoke("GetDataCmpIfIsActivebyMACAndUpdateSincroCampLog", new object[] {mac});
            idPunto = ((int)(results[1]));
            error = ((string)(results[2]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogAsync(string mac) {
            this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogAsync(mac, null);
        }
        
        /// <remarks/>
        public void GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogAsync(string mac, object userState) {
            if ((this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted == null)) {
                this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted);
            }
            this.InvokeAsync("GetDataCmpIfIsActivebyMACAndUpdateSincroCampLog", new object[] {mac}, this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted, userState);
        }
        
        private void OnGetDataCmpIfIsActivebyMACAndUpdateSincroCampLogOperationCompleted(object arg) {
            if ((this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogCompleted(this, new GetDataCmpIfIsActivebyMACAndUpdateSincroCampLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroCampTVAndUpdateSincroCampLogDescription", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataOfSincroCampTVAndUpdateSincroCampLogDescription(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroCampTVAndUpdateSincroCampLogDescription", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionAsync(int idPunto) {
            this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted == null)) {
                this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroCampTVAndUpdateSincroCampLogDescription", new object[] {idPunto}, this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionOperationCompleted(object arg) {
            if ((this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionCompleted(this, new GetDataOfSincroCampTVAndUpdateSincroCampLogDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/IsIdPuntoNoTVOrInactive", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsIdPuntoNoTVOrInactive(int idPunto, out string err) {
            object[] results = this.Invoke("IsIdPuntoNoTVOrInactive", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsIdPuntoNoTVOrInactiveAsync(int idPunto) {
            this.IsIdPuntoNoTVOrInactiveAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void IsIdPuntoNoTVOrInactiveAsync(int idPunto, object userState) {
            if ((this.IsIdPuntoNoTVOrInactiveOperationCompleted == null)) {
                this.IsIdPuntoNoTVOrInactiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsIdPuntoNoTVOrInactiveOperationCompleted);
            }
            this.InvokeAsync("IsIdPuntoNoTVOrInactive", new object[] {idPunto}, this.IsIdPuntoNoTVOrInactiveOperationCompleted, userState);
        }
        
        private void OnIsIdPuntoNoTVOrInactiveOperationCompleted(object arg) {
            if ((this.IsIdPuntoNoTVOrInactiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsIdPuntoNoTVOrInactiveCompleted(this, new IsIdPuntoNoTVOrInactiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetCanalFavorito", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Canal GetCanalFavorito(int idPunto, out string err) {
            object[] results = this.Invoke("GetCanalFavorito", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((Canal)(results[0]));
        }
        
        /// <remarks/>
        public void GetCanalFavoritoAsync(int idPunto) {
            this.GetCanalFavoritoAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetCanalFavoritoAsync(int idPunto, object userState) {
            if ((this.GetCanalFavoritoOperationCompleted == null)) {
                this.GetCanalFavoritoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanalFavoritoOperationCompleted);
            }
            this.InvokeAsync("GetCanalFavorito", new object[] {idPunto}, this.GetCanalFavoritoOperationCompleted, userState);
        }
        
        private void OnGetCanalFavoritoOperationCompleted(object arg) {
            if ((this.GetCanalFavoritoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanalFavoritoCompleted(this, new GetCanalFavoritoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/SaveFavoriteChannel", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveFavoriteChannel(int idPunto, int idCanal, out string err) {
            object[] results = this.Invoke("SaveFavoriteChannel", new object[] {idPunto, idCanal});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveFavoriteChannelAsync(int idPunto, int idCanal) {
            this.SaveFavoriteChannelAsync(idPunto, idCanal, null);
        }
        
        /// <remarks/>
        public void SaveFavoriteChannelAsync(int idPunto, int idCanal, object userState) {
            if ((this.SaveFavoriteChannelOperationCompleted == null)) {
                this.SaveFavoriteChannelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteChannelOperationCompleted);
            }
            this.InvokeAsync("SaveFavoriteChannel", new object[] {idPunto, idCanal}, this.SaveFavoriteChannelOperationCompleted, userState);
        }
        
        private void OnSaveFavoriteChannelOperationCompleted(object arg) {
            if ((this.SaveFavoriteChannelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFavoriteChannelCompleted(this, new SaveFavoriteChannelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/SaveFavoriteChannelOFFLINE", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SaveFavoriteChannelOFFLINE(int idConfig, int idCanalFavo, out string err) {
            object[] results = this.Invoke("SaveFavoriteChannelOFFLINE", new object[] {idConfig, idCanalFavo});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SaveFavoriteChannelOFFLINEAsync(int idConfig, int idCanalFavo) {
            this.SaveFavoriteChannelOFFLINEAsync(idConfig, idCanalFavo, null);
        }
        
        /// <remarks/>
        public void SaveFavoriteChannelOFFLINEAsync(int idConfig, int idCanalFavo, object userState) {
            if ((this.SaveFavoriteChannelOFFLINEOperationCompleted == null)) {
                this.SaveFavoriteChannelOFFLINEOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteChannelOFFLINEOperationCompleted);
            }
            this.InvokeAsync("SaveFavoriteChannelOFFLINE", new object[] {idConfig, idCanalFavo}, this.SaveFavoriteChannelOFFLINEOperationCompleted, userState);
        }
        
        private void OnSaveFavoriteChannelOFFLINEOperationCompleted(object arg) {
            if ((this.SaveFavoriteChannelOFFLINECompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFavoriteChannelOFFLINECompleted(this, new SaveFavoriteChannelOFFLINECompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetCanalById", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCanalById(int idCanal, out string err) {
            object[] results = this.Invoke("GetCanalById", new object[] {idCanal});
            err = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCanalByIdAsync(int idCanal) {
            this.GetCanalByIdAsync(idCanal, null);
        }
        
        /// <remarks/>
        public void GetCanalByIdAsync(int idCanal, object userState) {
            if ((this.GetCanalByIdOperationCompleted == null)) {
                this.GetCanalByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCanalByIdOperationCompleted);
            }
            this.InvokeAsync("GetCanalById", new object[] {idCanal}, this.GetCanalByIdOperationCompleted, userState);
        }
        
        private void OnGetCanalByIdOperationCompleted(object arg) {
            if ((this.GetCanalByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCanalByIdCompleted(this, new GetCanalByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetEmpresaById", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEmpresaById(int idPunto, out string err) {
            object[] results = this.Invoke("GetEmpresaById", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEmpresaByIdAsync(int idPunto) {
            this.GetEmpresaByIdAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetEmpresaByIdAsync(int idPunto, object userState) {
            if ((this.GetEmpresaByIdOperationCompleted == null)) {
                this.GetEmpresaByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmpresaByIdOperationCompleted);
            }
            this.InvokeAsync("GetEmpresaById", new object[] {idPunto}, this.GetEmpresaByIdOperationCompleted, userState);
        }
        
        private void OnGetEmpresaByIdOperationCompleted(object arg) {
            if ((this.GetEmpresaByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEmpresaByIdCompleted(this, new GetEmpresaByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroLog330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroData[] GetDataOfSincroLog330(int idPunto, out string err) {
            object[] results = this.Invoke("GetDataOfSincroLog330", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((SincroData[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroLog330Async(int idPunto) {
            this.GetDataOfSincroLog330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroLog330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroLog330OperationCompleted == null)) {
                this.GetDataOfSincroLog330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroLog330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroLog330", new object[] {idPunto}, this.GetDataOfSincroLog330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroLog330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroLog330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroLog330Completed(this, new GetDataOfSincroLog330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroLog330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroLog330(int idPunto, string miDescrip, out string err) {
            object[] results = this.Invoke("UpdateSincroLog330", new object[] {idPunto, miDescrip});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroLog330Async(int idPunto, string miDescrip) {
            this.UpdateSincroLog330Async(idPunto, miDescrip, null);
        }
        
        /// <remarks/>
        public void UpdateSincroLog330Async(int idPunto, string miDescrip, object userState) {
            if ((this.UpdateSincroLog330OperationCompleted == null)) {
                this.UpdateSincroLog330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroLog330OperationCompleted);
            }
            this.InvokeAsync("UpdateSincroLog330", new object[] {idPunto, miDescrip}, this.UpdateSincroLog330OperationCompleted, userState);
        }
        
        private void OnUpdateSincroLog330OperationCompleted(object arg) {
            if ((this.UpdateSincroLog330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroLog330Completed(this, new UpdateSincroLog330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroVers330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDataOfSincroVers330(int idPunto, out string err) {
            object[] results = this.Invoke("GetDataOfSincroVers330", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroVers330Async(int idPunto) {
            this.GetDataOfSincroVers330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroVers330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroVers330OperationCompleted == null)) {
                this.GetDataOfSincroVers330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroVers330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroVers330", new object[] {idPunto}, this.GetDataOfSincroVers330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroVers330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroVers330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroVers330Completed(this, new GetDataOfSincroVers330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroVers330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroVers330(int idPunto, string miVersion, out string err) {
            object[] results = this.Invoke("UpdateSincroVers330", new object[] {idPunto, miVersion});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroVers330Async(int idPunto, string miVersion) {
            this.UpdateSincroVers330Async(idPunto, miVersion, null);
        }
        
        /// <remarks/>
        public void UpdateSincroVers330Async(int idPunto, string miVersion, object userState) {
            if ((this.UpdateSincroVers330OperationCompleted == null)) {
                this.UpdateSincroVers330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroVers330OperationCompleted);
            }
            this.InvokeAsync("UpdateSincroVers330", new object[] {idPunto, miVersion}, this.UpdateSincroVers330OperationCompleted, userState);
        }
        
        private void OnUpdateSincroVers330OperationCompleted(object arg) {
            if ((this.UpdateSincroVers330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroVers330Completed(this, new UpdateSincroVers330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroFunc330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroFunc[] GetDataOfSincroFunc330(int idPunto, string versionLocal, out string error) {
            object[] results = this.Invoke("GetDataOfSincroFunc330", new object[] {idPunto, versionLocal});
            error = ((string)(results[1]));
            return ((SincroFunc[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroFunc330Async(int idPunto, string versionLocal) {
            this.GetDataOfSincroFunc330Async(idPunto, versionLocal, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroFunc330Async(int idPunto, string versionLocal, object userState) {
            if ((this.GetDataOfSincroFunc330OperationCompleted == null)) {
                this.GetDataOfSincroFunc330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroFunc330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroFunc330", new object[] {idPunto, versionLocal}, this.GetDataOfSincroFunc330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroFunc330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroFunc330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroFunc330Completed(this, new GetDataOfSincroFunc330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroFunc330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroFunc330(int idPunto, string versionLocal, out string error) {
            object[] results = this.Invoke("UpdateSincroFunc330", new object[] {idPunto, versionLocal});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroFunc330Async(int idPunto, string versionLocal) {
            this.UpdateSincroFunc330Async(idPunto, versionLocal, null);
        }
        
        /// <remarks/>
        public void UpdateSincroFunc330Async(int idPunto, string versionLocal, object userState) {
            if ((this.UpdateSincroFunc330OperationCompleted == null)) {
                this.UpdateSincroFunc330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroFunc330OperationCompleted);
            }
            this.InvokeAsync("UpdateSincroFunc330", new object[] {idPunto, versionLocal}, this.UpdateSincroFunc330OperationCompleted, userState);
        }
        
        private void OnUpdateSincroFunc330OperationCompleted(object arg) {
            if ((this.UpdateSincroFunc330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroFunc330Completed(this, new UpdateSincroFunc330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroCamp330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataOfSincroCamp330(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroCamp330", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroCamp330Async(int idPunto) {
            this.GetDataOfSincroCamp330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroCamp330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroCamp330OperationCompleted == null)) {
                this.GetDataOfSincroCamp330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroCamp330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroCamp330", new object[] {idPunto}, this.GetDataOfSincroCamp330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroCamp330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroCamp330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroCamp330Completed(this, new GetDataOfSincroCamp330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroGE330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroGE330(int idPunto, string miDescrip, out string error) {
            object[] results = this.Invoke("UpdateSincroGE330", new object[] {idPunto, miDescrip});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroGE330Async(int idPunto, string miDescrip) {
            this.UpdateSincroGE330Async(idPunto, miDescrip, null);
        }
        
        /// <remarks/>
        public void UpdateSincroGE330Async(int idPunto, string miDescrip, object userState) {
            if ((this.UpdateSincroGE330OperationCompleted == null)) {
                this.UpdateSincroGE330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroGE330OperationCompleted);
            }
            this.InvokeAsync("UpdateSincroGE330", new object[] {idPunto, miDescrip}, this.UpdateSincroGE330OperationCompleted, userState);
        }
        
        private void OnUpdateSincroGE330OperationCompleted(object arg) {
            if ((this.UpdateSincroGE330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroGE330Completed(this, new UpdateSincroGE330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroGE330SettingEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroGE330SettingEstado(int idPunto, string miDescrip, int idEstado, out string error) {
            object[] results = this.Invoke("UpdateSincroGE330SettingEstado", new object[] {idPunto, miDescrip, idEstado});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroGE330SettingEstadoAsync(int idPunto, string miDescrip, int idEstado) {
            this.UpdateSincroGE330SettingEstadoAsync(idPunto, miDescrip, idEstado, null);
        }
        
        /// <remarks/>
        public void UpdateSincroGE330SettingEstadoAsync(int idPunto, string miDescrip, int idEstado, object userState) {
            if ((this.UpdateSincroGE330SettingEstadoOperationCompleted == null)) {
                this.UpdateSincroGE330SettingEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroGE330SettingEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroGE330SettingEstado", new object[] {idPunto, miDescrip, idEstado}, this.UpdateSincroGE330SettingEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroGE330SettingEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroGE330SettingEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroGE330SettingEstadoCompleted(this, new UpdateSincroGE330SettingEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroCampTV330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroCamp[] GetDataOfSincroCampTV330(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroCampTV330", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroCamp[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampTV330Async(int idPunto) {
            this.GetDataOfSincroCampTV330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroCampTV330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroCampTV330OperationCompleted == null)) {
                this.GetDataOfSincroCampTV330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroCampTV330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroCampTV330", new object[] {idPunto}, this.GetDataOfSincroCampTV330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroCampTV330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroCampTV330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroCampTV330Completed(this, new GetDataOfSincroCampTV330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincrocampTV330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincrocampTV330(int idPunto, string miDescrip, out string error) {
            object[] results = this.Invoke("UpdateSincrocampTV330", new object[] {idPunto, miDescrip});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincrocampTV330Async(int idPunto, string miDescrip) {
            this.UpdateSincrocampTV330Async(idPunto, miDescrip, null);
        }
        
        /// <remarks/>
        public void UpdateSincrocampTV330Async(int idPunto, string miDescrip, object userState) {
            if ((this.UpdateSincrocampTV330OperationCompleted == null)) {
                this.UpdateSincrocampTV330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincrocampTV330OperationCompleted);
            }
            this.InvokeAsync("UpdateSincrocampTV330", new object[] {idPunto, miDescrip}, this.UpdateSincrocampTV330OperationCompleted, userState);
        }
        
        private void OnUpdateSincrocampTV330OperationCompleted(object arg) {
            if ((this.UpdateSincrocampTV330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincrocampTV330Completed(this, new UpdateSincrocampTV330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/InsertLogCunas", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertLogCunas(int idPunto, string cuna, out string err) {
            object[] results = this.Invoke("InsertLogCunas", new object[] {idPunto, cuna});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertLogCunasAsync(int idPunto, string cuna) {
            this.InsertLogCunasAsync(idPunto, cuna, null);
        }
        
        /// <remarks/>
        public void InsertLogCunasAsync(int idPunto, string cuna, object userState) {
            if ((this.InsertLogCunasOperationCompleted == null)) {
                this.InsertLogCunasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertLogCunasOperationCompleted);
            }
            this.InvokeAsync("InsertLogCunas", new object[] {idPunto, cuna}, this.InsertLogCunasOperationCompleted, userState);
        }
        
        private void OnInsertLogCunasOperationCompleted(object arg) {
            if ((this.InsertLogCunasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertLogCunasCompleted(this, new InsertLogCunasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/InsertLogCunasFechaCliente", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertLogCunasFechaCliente(int idPunto, string cuna, System.DateTime fechaCliente, out string err) {
            object[] results = this.Invoke("InsertLogCunasFechaCliente", new object[] {idPunto, cuna, fechaCliente});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertLogCunasFechaClienteAsync(int idPunto, string cuna, System.DateTime fechaCliente) {
            this.InsertLogCunasFechaClienteAsync(idPunto, cuna, fechaCliente, null);
        }
        
        /// <remarks/>
        public void InsertLogCunasFechaClienteAsync(int idPunto, string cuna, System.DateTime fechaCliente, object userState) {
            if ((this.InsertLogCunasFechaClienteOperationCompleted == null)) {
                this.InsertLogCunasFechaClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertLogCunasFechaClienteOperationCompleted);
            }
            this.InvokeAsync("InsertLogCunasFechaCliente", new object[] {idPunto, cuna, fechaCliente}, this.InsertLogCunasFechaClienteOperationCompleted, userState);
        }
        
        private void OnInsertLogCunasFechaClienteOperationCompleted(object arg) {
            if ((this.InsertLogCunasFechaClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertLogCunasFechaClienteCompleted(this, new InsertLogCunasFechaClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/InsertLogTracksFechaCliente", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsertLogTracksFechaCliente(int idPunto, string track, System.DateTime fechaCliente, out string err) {
            object[] results = this.Invoke("InsertLogTracksFechaCliente", new object[] {idPunto, track, fechaCliente});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InsertLogTracksFechaClienteAsync(int idPunto, string track, System.DateTime fechaCliente) {
            this.InsertLogTracksFechaClienteAsync(idPunto, track, fechaCliente, null);
        }
        
        /// <remarks/>
        public void InsertLogTracksFechaClienteAsync(int idPunto, string track, System.DateTime fechaCliente, object userState) {
            if ((this.InsertLogTracksFechaClienteOperationCompleted == null)) {
                this.InsertLogTracksFechaClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertLogTracksFechaClienteOperationCompleted);
            }
            this.InvokeAsync("InsertLogTracksFechaCliente", new object[] {idPunto, track, fechaCliente}, this.InsertLogTracksFechaClienteOperationCompleted, userState);
        }
        
        private void OnInsertLogTracksFechaClienteOperationCompleted(object arg) {
            if ((this.InsertLogTracksFechaClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertLogTracksFechaClienteCompleted(this, new InsertLogTracksFechaClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroGC330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroGC[] GetDataOfSincroGC330(int idPunto, out string error, out string nombreBase, out string ipBase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> puertoBase) {
            object[] results = this.Invoke("GetDataOfSincroGC330", new object[] {idPunto});
            error = ((string)(results[1]));
            nombreBase = ((string)(results[2]));
            ipBase = ((string)(results[3]));
            puertoBase = ((System.Nullable<int>)(results[4]));
            return ((SincroGC[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroGC330Async(int idPunto) {
            this.GetDataOfSincroGC330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroGC330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroGC330OperationCompleted == null)) {
                this.GetDataOfSincroGC330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroGC330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroGC330", new object[] {idPunto}, this.GetDataOfSincroGC330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroGC330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroGC330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroGC330Completed(this, new GetDataOfSincroGC330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroGCWithIdCanal330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroGC[] GetDataOfSincroGCWithIdCanal330(int idPunto, out string error, out string nombreBase, out string ipBase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> puertoBase, out int idCanalBase) {
            object[] results = this.Invoke("GetDataOfSincroGCWithIdCanal330", new object[] {idPunto});
            error = ((string)(results[1]));
            nombreBase = ((string)(results[2]));
            ipBase = ((string)(results[3]));
            puertoBase = ((System.Nullable<int>)(results[4]));
            idCanalBase = ((int)(results[5]));
            return ((SincroGC[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroGCWithIdCanal330Async(int idPunto) {
            this.GetDataOfSincroGCWithIdCanal330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroGCWithIdCanal330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroGCWithIdCanal330OperationCompleted == null)) {
                this.GetDataOfSincroGCWithIdCanal330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroGCWithIdCanal330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroGCWithIdCanal330", new object[] {idPunto}, this.GetDataOfSincroGCWithIdCanal330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroGCWithIdCanal330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroGCWithIdCanal330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroGCWithIdCanal330Completed(this, new GetDataOfSincroGCWithIdCanal330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroGCWithIdCanal330Droid", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroGC[] GetDataOfSincroGCWithIdCanal330Droid(int idPunto, out string error, out string nombreBase, out string ipBase, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] out System.Nullable<int> puertoBase, out int idCanalBase) {
            object[] results = this.Invoke("GetDataOfSincroGCWithIdCanal330Droid", new object[] {idPunto});
            error = ((string)(results[1]));
            nombreBase = ((string)(results[2]));
            ipBase = ((string)(results[3]));
            puertoBase = ((System.Nullable<int>)(results[4]));
            idCanalBase = ((int)(results[5]));
            return ((SincroGC[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroGCWithIdCanal330DroidAsync(int idPunto) {
            this.GetDataOfSincroGCWithIdCanal330DroidAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroGCWithIdCanal330DroidAsync(int idPunto, object userState) {
            if ((this.GetDataOfSincroGCWithIdCanal330DroidOperationCompleted == null)) {
                this.GetDataOfSincroGCWithIdCanal330DroidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroGCWithIdCanal330DroidOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroGCWithIdCanal330Droid", new object[] {idPunto}, this.GetDataOfSincroGCWithIdCanal330DroidOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroGCWithIdCanal330DroidOperationCompleted(object arg) {
            if ((this.GetDataOfSincroGCWithIdCanal330DroidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroGCWithIdCanal330DroidCompleted(this, new GetDataOfSincroGCWithIdCanal330DroidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroGC330SettingEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroGC330SettingEstado(int idPunto, string miDescrip, out string error) {
            object[] results = this.Invoke("UpdateSincroGC330SettingEstado", new object[] {idPunto, miDescrip});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroGC330SettingEstadoAsync(int idPunto, string miDescrip) {
            this.UpdateSincroGC330SettingEstadoAsync(idPunto, miDescrip, null);
        }
        
        /// <remarks/>
        public void UpdateSincroGC330SettingEstadoAsync(int idPunto, string miDescrip, object userState) {
            if ((this.UpdateSincroGC330SettingEstadoOperationCompleted == null)) {
                this.UpdateSincroGC330SettingEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroGC330SettingEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroGC330SettingEstado", new object[] {idPunto, miDescrip}, this.UpdateSincroGC330SettingEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroGC330SettingEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroGC330SettingEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroGC330SettingEstadoCompleted(this, new UpdateSincroGC330SettingEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroReinicio330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetDataOfSincroReinicio330(int idPunto, out string err) {
            object[] results = this.Invoke("GetDataOfSincroReinicio330", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroReinicio330Async(int idPunto) {
            this.GetDataOfSincroReinicio330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroReinicio330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroReinicio330OperationCompleted == null)) {
                this.GetDataOfSincroReinicio330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroReinicio330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroReinicio330", new object[] {idPunto}, this.GetDataOfSincroReinicio330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroReinicio330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroReinicio330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroReinicio330Completed(this, new GetDataOfSincroReinicio330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroReinicio330SettingEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroReinicio330SettingEstado(int idPunto, out string error) {
            object[] results = this.Invoke("UpdateSincroReinicio330SettingEstado", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroReinicio330SettingEstadoAsync(int idPunto) {
            this.UpdateSincroReinicio330SettingEstadoAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void UpdateSincroReinicio330SettingEstadoAsync(int idPunto, object userState) {
            if ((this.UpdateSincroReinicio330SettingEstadoOperationCompleted == null)) {
                this.UpdateSincroReinicio330SettingEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroReinicio330SettingEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroReinicio330SettingEstado", new object[] {idPunto}, this.UpdateSincroReinicio330SettingEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroReinicio330SettingEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroReinicio330SettingEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroReinicio330SettingEstadoCompleted(this, new UpdateSincroReinicio330SettingEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroOFFLINE330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroOFFLINE GetDataOfSincroOFFLINE330(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroOFFLINE330", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroOFFLINE)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINE330Async(int idPunto) {
            this.GetDataOfSincroOFFLINE330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINE330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroOFFLINE330OperationCompleted == null)) {
                this.GetDataOfSincroOFFLINE330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroOFFLINE330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroOFFLINE330", new object[] {idPunto}, this.GetDataOfSincroOFFLINE330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroOFFLINE330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroOFFLINE330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroOFFLINE330Completed(this, new GetDataOfSincroOFFLINE330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroCO330SettingEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroCO330SettingEstado(int idPunto, string miDescrip, out string error) {
            object[] results = this.Invoke("UpdateSincroCO330SettingEstado", new object[] {idPunto, miDescrip});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroCO330SettingEstadoAsync(int idPunto, string miDescrip) {
            this.UpdateSincroCO330SettingEstadoAsync(idPunto, miDescrip, null);
        }
        
        /// <remarks/>
        public void UpdateSincroCO330SettingEstadoAsync(int idPunto, string miDescrip, object userState) {
            if ((this.UpdateSincroCO330SettingEstadoOperationCompleted == null)) {
                this.UpdateSincroCO330SettingEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroCO330SettingEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroCO330SettingEstado", new object[] {idPunto, miDescrip}, this.UpdateSincroCO330SettingEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroCO330SettingEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroCO330SettingEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroCO330SettingEstadoCompleted(this, new UpdateSincroCO330SettingEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroCO330SettingEstadoByIdEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroCO330SettingEstadoByIdEstado(int idPunto, string miDescrip, int idEstado, out string error) {
            object[] results = this.Invoke("UpdateSincroCO330SettingEstadoByIdEstado", new object[] {idPunto, miDescrip, idEstado});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroCO330SettingEstadoByIdEstadoAsync(int idPunto, string miDescrip, int idEstado) {
            this.UpdateSincroCO330SettingEstadoByIdEstadoAsync(idPunto, miDescrip, idEstado, null);
        }
        
        /// <remarks/>
        public void UpdateSincroCO330SettingEstadoByIdEstadoAsync(int idPunto, string miDescrip, int idEstado, object userState) {
            if ((this.UpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted == null)) {
                this.UpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroCO330SettingEstadoByIdEstado", new object[] {idPunto, miDescrip, idEstado}, this.UpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroCO330SettingEstadoByIdEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroCO330SettingEstadoByIdEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroCO330SettingEstadoByIdEstadoCompleted(this, new UpdateSincroCO330SettingEstadoByIdEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroOFFLINEIfIsActivebyMAC", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroOFFLINE GetDataOfSincroOFFLINEIfIsActivebyMAC(string mac, out int idPunto) {
            object[] results = this.Invoke("GetDataOfSincroOFFLINEIfIsActivebyMAC", new object[] {mac});
            idPunto = ((int)(results[1]));
            return ((SincroOFFLINE)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINEIfIsActivebyMACAsync(string mac) {
            this.GetDataOfSincroOFFLINEIfIsActivebyMACAsync(mac, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINEIfIsActivebyMACAsync(string mac, object userState) {
            if ((this.GetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted == null)) {
                this.GetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroOFFLINEIfIsActivebyMAC", new object[] {mac}, this.GetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroOFFLINEIfIsActivebyMACOperationCompleted(object arg) {
            if ((this.GetDataOfSincroOFFLINEIfIsActivebyMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroOFFLINEIfIsActivebyMACCompleted(this, new GetDataOfSincroOFFLINEIfIsActivebyMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroOFFLINE330_140", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroOFFLINE GetDataOfSincroOFFLINE330_140(int idPunto, out string error) {
            object[] results = this.Invoke("GetDataOfSincroOFFLINE330_140", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((SincroOFFLINE)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINE330_140Async(int idPunto) {
            this.GetDataOfSincroOFFLINE330_140Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINE330_140Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroOFFLINE330_140OperationCompleted == null)) {
                this.GetDataOfSincroOFFLINE330_140OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroOFFLINE330_140OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroOFFLINE330_140", new object[] {idPunto}, this.GetDataOfSincroOFFLINE330_140OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroOFFLINE330_140OperationCompleted(object arg) {
            if ((this.GetDataOfSincroOFFLINE330_140Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroOFFLINE330_140Completed(this, new GetDataOfSincroOFFLINE330_140CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroOFFLINEIfIsActivebyMAC_140", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SincroOFFLINE GetDataOfSincroOFFLINEIfIsActivebyMAC_140(string mac, out int idPunto) {
            object[] results = this.Invoke("GetDataOfSincroOFFLINEIfIsActivebyMAC_140", new object[] {mac});
            idPunto = ((int)(results[1]));
            return ((SincroOFFLINE)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINEIfIsActivebyMAC_140Async(string mac) {
            this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140Async(mac, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroOFFLINEIfIsActivebyMAC_140Async(string mac, object userState) {
            if ((this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted == null)) {
                this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroOFFLINEIfIsActivebyMAC_140", new object[] {mac}, this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroOFFLINEIfIsActivebyMAC_140OperationCompleted(object arg) {
            if ((this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroOFFLINEIfIsActivebyMAC_140Completed(this, new GetDataOfSincroOFFLINEIfIsActivebyMAC_140CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDateTimeAtomico", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GetDateTimeAtomico(int idPunto, out string error) {
            object[] results = this.Invoke("GetDateTimeAtomico", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((System.Nullable<System.DateTime>)(results[0]));
        }
        
        /// <remarks/>
        public void GetDateTimeAtomicoAsync(int idPunto) {
            this.GetDateTimeAtomicoAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDateTimeAtomicoAsync(int idPunto, object userState) {
            if ((this.GetDateTimeAtomicoOperationCompleted == null)) {
                this.GetDateTimeAtomicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDateTimeAtomicoOperationCompleted);
            }
            this.InvokeAsync("GetDateTimeAtomico", new object[] {idPunto}, this.GetDateTimeAtomicoOperationCompleted, userState);
        }
        
        private void OnGetDateTimeAtomicoOperationCompleted(object arg) {
            if ((this.GetDateTimeAtomicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDateTimeAtomicoCompleted(this, new GetDateTimeAtomicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetSDateTimeAtomico", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSDateTimeAtomico(int idPunto, out string error) {
            object[] results = this.Invoke("GetSDateTimeAtomico", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSDateTimeAtomicoAsync(int idPunto) {
            this.GetSDateTimeAtomicoAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void GetSDateTimeAtomicoAsync(int idPunto, object userState) {
            if ((this.GetSDateTimeAtomicoOperationCompleted == null)) {
                this.GetSDateTimeAtomicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSDateTimeAtomicoOperationCompleted);
            }
            this.InvokeAsync("GetSDateTimeAtomico", new object[] {idPunto}, this.GetSDateTimeAtomicoOperationCompleted, userState);
        }
        
        private void OnGetSDateTimeAtomicoOperationCompleted(object arg) {
            if ((this.GetSDateTimeAtomicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSDateTimeAtomicoCompleted(this, new GetSDateTimeAtomicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetSDateTimeAtomicoByServer", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSDateTimeAtomicoByServer(int idPunto, string serverAtomico, out string error) {
            object[] results = this.Invoke("GetSDateTimeAtomicoByServer", new object[] {idPunto, serverAtomico});
            error = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSDateTimeAtomicoByServerAsync(int idPunto, string serverAtomico) {
            this.GetSDateTimeAtomicoByServerAsync(idPunto, serverAtomico, null);
        }
        
        /// <remarks/>
        public void GetSDateTimeAtomicoByServerAsync(int idPunto, string serverAtomico, object userState) {
            if ((this.GetSDateTimeAtomicoByServerOperationCompleted == null)) {
                this.GetSDateTimeAtomicoByServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSDateTimeAtomicoByServerOperationCompleted);
            }
            this.InvokeAsync("GetSDateTimeAtomicoByServer", new object[] {idPunto, serverAtomico}, this.GetSDateTimeAtomicoByServerOperationCompleted, userState);
        }
        
        private void OnGetSDateTimeAtomicoByServerOperationCompleted(object arg) {
            if ((this.GetSDateTimeAtomicoByServerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSDateTimeAtomicoByServerCompleted(this, new GetSDateTimeAtomicoByServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/BulkInsertLogCunasFechaCliente", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BulkInsertLogCunasFechaCliente(LogsCunas[] listCunas, out string err) {
            object[] results = this.Invoke("BulkInsertLogCunasFechaCliente", new object[] {listCunas});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BulkInsertLogCunasFechaClienteAsync(LogsCunas[] listCunas) {
            this.BulkInsertLogCunasFechaClienteAsync(listCunas, null);
        }
        
        /// <remarks/>
        public void BulkInsertLogCunasFechaClienteAsync(LogsCunas[] listCunas, object userState) {
            if ((this.BulkInsertLogCunasFechaClienteOperationCompleted == null)) {
                this.BulkInsertLogCunasFechaClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkInsertLogCunasFechaClienteOperationCompleted);
            }
            this.InvokeAsync("BulkInsertLogCunasFechaCliente", new object[] {listCunas}, this.BulkInsertLogCunasFechaClienteOperationCompleted, userState);
        }
        
        private void OnBulkInsertLogCunasFechaClienteOperationCompleted(object arg) {
            if ((this.BulkInsertLogCunasFechaClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkInsertLogCunasFechaClienteCompleted(this, new BulkInsertLogCunasFechaClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/BulkInsertLogTracksFechaCliente", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BulkInsertLogTracksFechaCliente(LogsTracks[] listTracks, out string err) {
            object[] results = this.Invoke("BulkInsertLogTracksFechaCliente", new object[] {listTracks});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void BulkInsertLogTracksFechaClienteAsync(LogsTracks[] listTracks) {
            this.BulkInsertLogTracksFechaClienteAsync(listTracks, null);
        }
        
        /// <remarks/>
        public void BulkInsertLogTracksFechaClienteAsync(LogsTracks[] listTracks, object userState) {
            if ((this.BulkInsertLogTracksFechaClienteOperationCompleted == null)) {
                this.BulkInsertLogTracksFechaClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBulkInsertLogTracksFechaClienteOperationCompleted);
            }
            this.InvokeAsync("BulkInsertLogTracksFechaCliente", new object[] {listTracks}, this.BulkInsertLogTracksFechaClienteOperationCompleted, userState);
        }
        
        private void OnBulkInsertLogTracksFechaClienteOperationCompleted(object arg) {
            if ((this.BulkInsertLogTracksFechaClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BulkInsertLogTracksFechaClienteCompleted(this, new BulkInsertLogTracksFechaClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/GetDataOfSincroTeamviewer330", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetDataOfSincroTeamviewer330(int idPunto, out string err) {
            object[] results = this.Invoke("GetDataOfSincroTeamviewer330", new object[] {idPunto});
            err = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetDataOfSincroTeamviewer330Async(int idPunto) {
            this.GetDataOfSincroTeamviewer330Async(idPunto, null);
        }
        
        /// <remarks/>
        public void GetDataOfSincroTeamviewer330Async(int idPunto, object userState) {
            if ((this.GetDataOfSincroTeamviewer330OperationCompleted == null)) {
                this.GetDataOfSincroTeamviewer330OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDataOfSincroTeamviewer330OperationCompleted);
            }
            this.InvokeAsync("GetDataOfSincroTeamviewer330", new object[] {idPunto}, this.GetDataOfSincroTeamviewer330OperationCompleted, userState);
        }
        
        private void OnGetDataOfSincroTeamviewer330OperationCompleted(object arg) {
            if ((this.GetDataOfSincroTeamviewer330Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDataOfSincroTeamviewer330Completed(this, new GetDataOfSincroTeamviewer330CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://sync.example/services/UpdateSincroTeamviewer330SettingEstado", RequestNamespace="http://sync.example/services", ResponseNamespace="http://sync.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdateSincroTeamviewer330SettingEstado(int idPunto, out string error) {
            object[] results = this.Invoke("UpdateSincroTeamviewer330SettingEstado", new object[] {idPunto});
            error = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSincroTeamviewer330SettingEstadoAsync(int idPunto) {
            this.UpdateSincroTeamviewer330SettingEstadoAsync(idPunto, null);
        }
        
        /// <remarks/>
        public void UpdateSincroTeamviewer330SettingEstadoAsync(int idPunto, object userState) {
            if ((this.UpdateSincroTeamviewer330SettingEstadoOperationCompleted == null)) {
                this.UpdateSincroTeamviewer330SettingEstadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSincroTeamviewer330SettingEstadoOperationCompleted);
            }
            this.InvokeAsync("UpdateSincroTeamviewer330SettingEstado", new object[] {idPunto}, this.UpdateSincroTeamviewer330SettingEstadoOperationCompleted, userState);
        }
        
        private void OnUpdateSincroTeamviewer330SettingEstadoOperationCompleted(object arg) {
            if ((this.UpdateSincroTeamviewer330SettingEstadoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSincroTeamviewer330SettingEstadoCompleted(this, new UpdateSincroTeamviewer330SettingEstadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
