namespace RefLANBEVIA.Web.Servicies
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.Web.Services.Configuration;
    using System.Xml.Serialization;

    [GeneratedCode("wsdl", "4.0.30319.1"), DesignerCategory("code"), DebuggerStepThrough]
    public class addSerialNumberCompletedEventArgs : AsyncCompletedEventArgs
    {        
        private object[] results;
        
        internal addSerialNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public GetAddSerialNumberResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetAddSerialNumberResponse)(this.results[0]));
            }
        }
    }
}
