#pragma warning disable 1591

namespace WeatherCN_Phone.WeatherCNData {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataSoapClient : System.ServiceModel.ClientBase<DataSoap>, DataSoap {
        
        private System.ServiceModel.ClientBase<DataSoap>.BeginOperationDelegate onBeginGetWeatherInfoByCityIDDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.EndOperationDelegate onEndGetWeatherInfoByCityIDDelegate;
        
        private System.Threading.SendOrPostCallback onGetWeatherInfoByCityIDCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.BeginOperationDelegate onBeginGetLocalCityNameDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.EndOperationDelegate onEndGetLocalCityNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetLocalCityNameCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<DataSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public DataSoapClient() : base(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress("http://localhost:8080/Data.asmx")) {
        }
        
        public DataSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCo" +
                            "okieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetWeatherInfoByCityIDCompletedEventArgs> GetWeatherInfoByCityIDCompleted;
        
        public event System.EventHandler<GetLocalCityNameCompletedEventArgs> GetLocalCityNameCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DataSoap.BeginGetWeatherInfoByCityID(GetWeatherInfoByCityIDRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWeatherInfoByCityID(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetWeatherInfoByCityID(string aCityID, System.AsyncCallback callback, object asyncState) {
            WeatherCNData.GetWeatherInfoByCityIDRequest inValue = new WeatherCNData.GetWeatherInfoByCityIDRequest();
            inValue.Body = new WeatherCNData.GetWeatherInfoByCityIDRequestBody();
            inValue.Body.aCityID = aCityID;
            return ((WeatherCN_Phone.WeatherCNData.DataSoap)(this)).BeginGetWeatherInfoByCityID(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeatherCNData.GetWeatherInfoByCityIDResponse DataSoap.EndGetWeatherInfoByCityID(System.IAsyncResult result) {
            return base.Channel.EndGetWeatherInfoByCityID(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private WeatherCN_Phone.WeatherCNData.WeatherInfo_Converted EndGetWeatherInfoByCityID(System.IAsyncResult result) {
            WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponse retVal = ((WeatherCN_Phone.WeatherCNData.DataSoap)(this)).EndGetWeatherInfoByCityID(result);
            return retVal.Body.GetWeatherInfoByCityIDResult;
        }
        
        private System.IAsyncResult OnBeginGetWeatherInfoByCityID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string aCityID = ((string)(inValues[0]));
            return this.BeginGetWeatherInfoByCityID(aCityID, callback, asyncState);
        }
        
        private object[] OnEndGetWeatherInfoByCityID(System.IAsyncResult result) {
            WeatherCN_Phone.WeatherCNData.WeatherInfo_Converted retVal = this.EndGetWeatherInfoByCityID(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetWeatherInfoByCityIDCompleted(object state) {
            if ((this.GetWeatherInfoByCityIDCompleted != null)) {
                System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetWeatherInfoByCityIDCompleted(this, new GetWeatherInfoByCityIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetWeatherInfoByCityIDAsync(string aCityID) {
            this.GetWeatherInfoByCityIDAsync(aCityID, null);
        }
        
        public void GetWeatherInfoByCityIDAsync(string aCityID, object userState) {
            if ((this.onBeginGetWeatherInfoByCityIDDelegate == null)) {
                this.onBeginGetWeatherInfoByCityIDDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.BeginOperationDelegate(this.OnBeginGetWeatherInfoByCityID);
            }
            if ((this.onEndGetWeatherInfoByCityIDDelegate == null)) {
                this.onEndGetWeatherInfoByCityIDDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.EndOperationDelegate(this.OnEndGetWeatherInfoByCityID);
            }
            if ((this.onGetWeatherInfoByCityIDCompletedDelegate == null)) {
                this.onGetWeatherInfoByCityIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetWeatherInfoByCityIDCompleted);
            }
            base.InvokeAsync(this.onBeginGetWeatherInfoByCityIDDelegate, new object[] {
                        aCityID}, this.onEndGetWeatherInfoByCityIDDelegate, this.onGetWeatherInfoByCityIDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DataSoap.BeginGetLocalCityName(GetLocalCityNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLocalCityName(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetLocalCityName(string aStreamParam, System.AsyncCallback callback, object asyncState) {
            WeatherCNData.GetLocalCityNameRequest inValue = new WeatherCNData.GetLocalCityNameRequest();
            inValue.Body = new WeatherCNData.GetLocalCityNameRequestBody();
            inValue.Body.aStreamParam = aStreamParam;
            return ((WeatherCN_Phone.WeatherCNData.DataSoap)(this)).BeginGetLocalCityName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeatherCNData.GetLocalCityNameResponse DataSoap.EndGetLocalCityName(System.IAsyncResult result) {
            return base.Channel.EndGetLocalCityName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetLocalCityName(System.IAsyncResult result) {
            WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponse retVal = ((WeatherCN_Phone.WeatherCNData.DataSoap)(this)).EndGetLocalCityName(result);
            return retVal.Body.GetLocalCityNameResult;
        }
        
        private System.IAsyncResult OnBeginGetLocalCityName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string aStreamParam = ((string)(inValues[0]));
            return this.BeginGetLocalCityName(aStreamParam, callback, asyncState);
        }
        
        private object[] OnEndGetLocalCityName(System.IAsyncResult result) {
            string retVal = this.EndGetLocalCityName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLocalCityNameCompleted(object state) {
            if ((this.GetLocalCityNameCompleted != null)) {
                System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLocalCityNameCompleted(this, new GetLocalCityNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLocalCityNameAsync(string aStreamParam) {
            this.GetLocalCityNameAsync(aStreamParam, null);
        }
        
        public void GetLocalCityNameAsync(string aStreamParam, object userState) {
            if ((this.onBeginGetLocalCityNameDelegate == null)) {
                this.onBeginGetLocalCityNameDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.BeginOperationDelegate(this.OnBeginGetLocalCityName);
            }
            if ((this.onEndGetLocalCityNameDelegate == null)) {
                this.onEndGetLocalCityNameDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.EndOperationDelegate(this.OnEndGetLocalCityName);
            }
            if ((this.onGetLocalCityNameCompletedDelegate == null)) {
                this.onGetLocalCityNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLocalCityNameCompleted);
            }
            base.InvokeAsync(this.onBeginGetLocalCityNameDelegate, new object[] {
                        aStreamParam}, this.onEndGetLocalCityNameDelegate, this.onGetLocalCityNameCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WeatherCN_Phone.WeatherCNData.DataSoap CreateChannel() {
            return new DataSoapClientChannel(this);
        }
        
        private class DataSoapClientChannel : System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap>.ChannelBase<WeatherCN_Phone.WeatherCNData.DataSoap>, DataSoap {
            
            public DataSoapClientChannel(System.ServiceModel.ClientBase<WeatherCN_Phone.WeatherCNData.DataSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetWeatherInfoByCityID(WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetWeatherInfoByCityID", _args, callback, asyncState);
                return _result;
            }
            
            public WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponse EndGetWeatherInfoByCityID(System.IAsyncResult result) {
                object[] _args = new object[0];
                WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponse _result = ((WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponse)(base.EndInvoke("GetWeatherInfoByCityID", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetLocalCityName(WeatherCN_Phone.WeatherCNData.GetLocalCityNameRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetLocalCityName", _args, callback, asyncState);
                return _result;
            }
            
            public WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponse EndGetLocalCityName(System.IAsyncResult result) {
                object[] _args = new object[0];
                WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponse _result = ((WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponse)(base.EndInvoke("GetLocalCityName", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
