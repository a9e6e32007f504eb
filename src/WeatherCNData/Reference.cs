namespace WeatherCN_Phone.WeatherCNData {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeatherInfo_Converted", Namespace="http://DalmeBex.com/WeatherCN")]
    public class WeatherInfo_Converted : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string cityField;
        
        private string date_yField;
        
        private string weekField;
        
        private string fchhField;
        
        private string cityidField;
        
        private bool IsNightField;
        
        private string temp11Field;
        
        private string temp12Field;
        
        private string temp21Field;
        
        private string temp22Field;
        
        private string temp31Field;
        
        private string temp32Field;
        
        private string temp41Field;
        
        private string temp42Field;
        
        private string temp51Field;
        
        private string temp52Field;
        
        private string temp61Field;
        
        private string temp62Field;
        
        private string temp71Field;
        
        private string img_title11Field;
        
        private string img_title12Field;
        
        private string img_title21Field;
        
        private string img_title22Field;
        
        private string img_title31Field;
        
        private string img_title32Field;
        
        private string img_title41Field;
        
        private string img_title42Field;
        
        private string img_title51Field;
        
        private string img_title52Field;
        
        private string img_title61Field;
        
        private string img_title62Field;
        
        private string img_title71Field;
        
        private string wind11Field;
        
        private string wind12Field;
        
        private string wind21Field;
        
        private string wind22Field;
        
        private string wind31Field;
        
        private string wind32Field;
        
        private string wind41Field;
        
        private string wind42Field;
        
        private string wind51Field;
        
        private string wind52Field;
        
        private string wind61Field;
        
        private string wind62Field;
        
        private string wind71Field;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                if ((object.ReferenceEquals(this.cityField, value) != true)) {
                    this.cityField = value;
                    this.RaisePropertyChanged("city");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string date_y {
            get {
                return this.date_yField;
            }
            set {
                if ((object.ReferenceEquals(this.date_yField, value) != true)) {
                    this.date_yField = value;
                    this.RaisePropertyChanged("date_y");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string week {
            get {
                return this.weekField;
            }
            set {
                if ((object.ReferenceEquals(this.weekField, value) != true)) {
                    this.weekField = value;
                    this.RaisePropertyChanged("week");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string fchh {
            get {
                return this.fchhField;
            }
            set {
                if ((object.ReferenceEquals(this.fchhField, value) != true)) {
                    this.fchhField = value;
                    this.RaisePropertyChanged("fchh");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string cityid {
            get {
                return this.cityidField;
            }
            set {
                if ((object.ReferenceEquals(this.cityidField, value) != true)) {
                    this.cityidField = value;
                    this.RaisePropertyChanged("cityid");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public bool IsNight {
            get {
                return this.IsNightField;
            }
            set {
                if ((this.IsNightField.Equals(value) != true)) {
                    this.IsNightField = value;
                    this.RaisePropertyChanged("IsNight");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string temp11 {
            get {
                return this.temp11Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp11Field, value) != true)) {
                    this.temp11Field = value;
                    this.RaisePropertyChanged("temp11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string temp12 {
            get {
                return this.temp12Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp12Field, value) != true)) {
                    this.temp12Field = value;
                    this.RaisePropertyChanged("temp12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string temp21 {
            get {
                return this.temp21Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp21Field, value) != true)) {
                    this.temp21Field = value;
                    this.RaisePropertyChanged("temp21");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string temp22 {
            get {
                return this.temp22Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp22Field, value) != true)) {
                    this.temp22Field = value;
                    this.RaisePropertyChanged("temp22");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string temp31 {
            get {
                return this.temp31Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp31Field, value) != true)) {
                    this.temp31Field = value;
                    this.RaisePropertyChanged("temp31");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string temp32 {
            get {
                return this.temp32Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp32Field, value) != true)) {
                    this.temp32Field = value;
                    this.RaisePropertyChanged("temp32");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string temp41 {
            get {
                return this.temp41Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp41Field, value) != true)) {
                    this.temp41Field = value;
                    this.RaisePropertyChanged("temp41");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string temp42 {
            get {
                return this.temp42Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp42Field, value) != true)) {
                    this.temp42Field = value;
                    this.RaisePropertyChanged("temp42");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string temp51 {
            get {
                return this.temp51Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp51Field, value) != true)) {
                    this.temp51Field = value;
                    this.RaisePropertyChanged("temp51");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string temp52 {
            get {
                return this.temp52Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp52Field, value) != true)) {
                    this.temp52Field = value;
                    this.RaisePropertyChanged("temp52");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string temp61 {
            get {
                return this.temp61Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp61Field, value) != true)) {
                    this.temp61Field = value;
                    this.RaisePropertyChanged("temp61");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string temp62 {
            get {
                return this.temp62Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp62Field, value) != true)) {
                    this.temp62Field = value;
                    this.RaisePropertyChanged("temp62");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string temp71 {
            get {
                return this.temp71Field;
            }
            set {
                if ((object.ReferenceEquals(this.temp71Field, value) != true)) {
                    this.temp71Field = value;
                    this.RaisePropertyChanged("temp71");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public string img_title11 {
            get {
                return this.img_title11Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title11Field, value) != true)) {
                    this.img_title11Field = value;
                    this.RaisePropertyChanged("img_title11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string img_title12 {
            get {
                return this.img_title12Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title12Field, value) != true)) {
                    this.img_title12Field = value;
                    this.RaisePropertyChanged("img_title12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string img_title21 {
            get {
                return this.img_title21Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title21Field, value) != true)) {
                    this.img_title21Field = value;
                    this.RaisePropertyChanged("img_title21");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string img_title22 {
            get {
                return this.img_title22Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title22Field, value) != true)) {
                    this.img_title22Field = value;
                    this.RaisePropertyChanged("img_title22");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string img_title31 {
            get {
                return this.img_title31Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title31Field, value) != true)) {
                    this.img_title31Field = value;
                    this.RaisePropertyChanged("img_title31");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=24)]
        public string img_title32 {
            get {
                return this.img_title32Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title32Field, value) != true)) {
                    this.img_title32Field = value;
                    this.RaisePropertyChanged("img_title32");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=25)]
        public string img_title41 {
            get {
                return this.img_title41Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title41Field, value) != true)) {
                    this.img_title41Field = value;
                    this.RaisePropertyChanged("img_title41");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=26)]
        public string img_title42 {
            get {
                return this.img_title42Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title42Field, value) != true)) {
                    this.img_title42Field = value;
                    this.RaisePropertyChanged("img_title42");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=27)]
        public string img_title51 {
            get {
                return this.img_title51Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title51Field, value) != true)) {
                    this.img_title51Field = value;
                    this.RaisePropertyChanged("img_title51");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=28)]
        public string img_title52 {
            get {
                return this.img_title52Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title52Field, value) != true)) {
                    this.img_title52Field = value;
                    this.RaisePropertyChanged("img_title52");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=29)]
        public string img_title61 {
            get {
                return this.img_title61Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title61Field, value) != true)) {
                    this.img_title61Field = value;
                    this.RaisePropertyChanged("img_title61");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=30)]
        public string img_title62 {
            get {
                return this.img_title62Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title62Field, value) != true)) {
                    this.img_title62Field = value;
                    this.RaisePropertyChanged("img_title62");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=31)]
        public string img_title71 {
            get {
                return this.img_title71Field;
            }
            set {
                if ((object.ReferenceEquals(this.img_title71Field, value) != true)) {
                    this.img_title71Field = value;
                    this.RaisePropertyChanged("img_title71");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=32)]
        public string wind11 {
            get {
                return this.wind11Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind11Field, value) != true)) {
                    this.wind11Field = value;
                    this.RaisePropertyChanged("wind11");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=33)]
        public string wind12 {
            get {
                return this.wind12Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind12Field, value) != true)) {
                    this.wind12Field = value;
                    this.RaisePropertyChanged("wind12");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=34)]
        public string wind21 {
            get {
                return this.wind21Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind21Field, value) != true)) {
                    this.wind21Field = value;
                    this.RaisePropertyChanged("wind21");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=35)]
        public string wind22 {
            get {
                return this.wind22Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind22Field, value) != true)) {
                    this.wind22Field = value;
                    this.RaisePropertyChanged("wind22");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=36)]
        public string wind31 {
            get {
                return this.wind31Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind31Field, value) != true)) {
                    this.wind31Field = value;
                    this.RaisePropertyChanged("wind31");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=37)]
        public string wind32 {
            get {
                return this.wind32Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind32Field, value) != true)) {
                    this.wind32Field = value;
                    this.RaisePropertyChanged("wind32");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=38)]
        public string wind41 {
            get {
                return this.wind41Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind41Field, value) != true)) {
                    this.wind41Field = value;
                    this.RaisePropertyChanged("wind41");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=39)]
        public string wind42 {
            get {
                return this.wind42Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind42Field, value) != true)) {
                    this.wind42Field = value;
                    this.RaisePropertyChanged("wind42");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=40)]
        public string wind51 {
            get {
                return this.wind51Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind51Field, value) != true)) {
                    this.wind51Field = value;
                    this.RaisePropertyChanged("wind51");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=41)]
        public string wind52 {
            get {
                return this.wind52Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind52Field, value) != true)) {
                    this.wind52Field = value;
                    this.RaisePropertyChanged("wind52");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=42)]
        public string wind61 {
            get {
                return this.wind61Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind61Field, value) != true)) {
                    this.wind61Field = value;
                    this.RaisePropertyChanged("wind61");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=43)]
        public string wind62 {
            get {
                return this.wind62Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind62Field, value) != true)) {
                    this.wind62Field = value;
                    this.RaisePropertyChanged("wind62");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=44)]
        public string wind71 {
            get {
                return this.wind71Field;
            }
            set {
                if ((object.ReferenceEquals(this.wind71Field, value) != true)) {
                    this.wind71Field = value;
                    this.RaisePropertyChanged("wind71");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler eventCopy = this.PropertyChanged;
            if ((eventCopy != null)) {
                eventCopy(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://DalmeBex.com/WeatherCN", ConfigurationName="WeatherCNData.DataSoap")]
    public interface DataSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://DalmeBex.com/WeatherCN/GetWeatherInfoByCityID", ReplyAction="*")]
        System.IAsyncResult BeginGetWeatherInfoByCityID(WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDRequest request, System.AsyncCallback callback, object asyncState);
        
        WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponse EndGetWeatherInfoByCityID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://DalmeBex.com/WeatherCN/GetLocalCityName", ReplyAction="*")]
        System.IAsyncResult BeginGetLocalCityName(WeatherCN_Phone.WeatherCNData.GetLocalCityNameRequest request, System.AsyncCallback callback, object asyncState);
        
        WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponse EndGetLocalCityName(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWeatherInfoByCityIDRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWeatherInfoByCityID", Namespace="http://DalmeBex.com/WeatherCN", Order=0)]
        public WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDRequestBody Body;
        
        public GetWeatherInfoByCityIDRequest() {
        }
        
        public GetWeatherInfoByCityIDRequest(WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DalmeBex.com/WeatherCN")]
    public class GetWeatherInfoByCityIDRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aCityID;
        
        public GetWeatherInfoByCityIDRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetWeatherInfoByCityIDResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetWeatherInfoByCityIDResponse", Namespace="http://DalmeBex.com/WeatherCN", Order=0)]
        public WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponseBody Body;
        
        public GetWeatherInfoByCityIDResponse() {
        }
        
        public GetWeatherInfoByCityIDResponse(WeatherCN_Phone.WeatherCNData.GetWeatherInfoByCityIDResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DalmeBex.com/WeatherCN")]
    public class GetWeatherInfoByCityIDResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public WeatherCN_Phone.WeatherCNData.WeatherInfo_Converted GetWeatherInfoByCityIDResult;
        
        public GetWeatherInfoByCityIDResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLocalCityNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalCityName", Namespace="http://DalmeBex.com/WeatherCN", Order=0)]
        public WeatherCN_Phone.WeatherCNData.GetLocalCityNameRequestBody Body;
        
        public GetLocalCityNameRequest() {
        }
        
        public GetLocalCityNameRequest(WeatherCN_Phone.WeatherCNData.GetLocalCityNameRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DalmeBex.com/WeatherCN")]
    public class GetLocalCityNameRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string aStreamParam;
        
        public GetLocalCityNameRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetLocalCityNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocalCityNameResponse", Namespace="http://DalmeBex.com/WeatherCN", Order=0)]
        public WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponseBody Body;
        
        public GetLocalCityNameResponse() {
        }
        
        public GetLocalCityNameResponse(WeatherCN_Phone.WeatherCNData.GetLocalCityNameResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://DalmeBex.com/WeatherCN")]
    public class GetLocalCityNameResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetLocalCityNameResult;
        
        public GetLocalCityNameResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetWeatherInfoByCityIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetWeatherInfoByCityIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public WeatherCN_Phone.WeatherCNData.WeatherInfo_Converted Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WeatherCN_Phone.WeatherCNData.WeatherInfo_Converted)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetLocalCityNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLocalCityNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
