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
    public class registrationCompletedEventArgs : AsyncCompletedEventArgs
    {        
        private object[] results;
        
        internal registrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
            this.results = results;
        }
        
        public GetRegistrationResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetRegistrationResponse)(this.results[0]));
            }
        }
    }
}
