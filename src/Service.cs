/*
 * Client proxy for a SOAP web service with six operations, each offered as a blocking call and as
 * an asynchronous call that reports through an event. Blocking methods pass their arguments as an
 * object array to the inherited Invoke and cast the first returned element to the typed response.
 * Asynchronous methods pass the same arguments to InvokeAsync. On completion they wrap the raw
 * results, error, cancellation flag and user state in that operation's own event-args type and
 * raise its event. Callers set the inherited Url before calling.
 */
namespace RefLANBEVIA.Web.Servicies
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;

    [WebServiceBinding(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    public class Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// Each event is raised once for every finished asynchronous call of the matching
        /// operation; with no subscriber the null-conditional call skips it and the result is
        /// dropped.
        /// </summary>
        public event EventHandler<loginCompletedEventArgs> loginCompleted;
        public event EventHandler<registrationCompletedEventArgs> registrationCompleted;
        public event EventHandler<passwordRecoveryCompletedEventArgs> passwordRecoveryCompleted;
        public event EventHandler<addSerialNumberCompletedEventArgs> addSerialNumberCompleted;
        public event EventHandler<updatePointsCompletedEventArgs> updatePointsCompleted;
        public event EventHandler<getNewsCompletedEventArgs> getNewsCompleted;

        [SoapDocumentMethod("http://tempuri.org/login")]
        public GetLoginResponse login(string userName, string password)
        {
            // Invoke finds this method by the given name to read its SOAP attribute, so the name
            // string and the argument order in the array must match the method signature; element
            // 0 of the returned array is the return value.
            return (GetLoginResponse)this.Invoke("login", new object[] { userName, password })[0];
        }

        public void loginAsync(string userName, string password, object userState)
        {
            // The asynchronous method carries no attribute of its own; InvokeAsync uses the
            // metadata of the blocking method named "login".
            this.InvokeAsync("login", new object[] { userName, password }, arg =>
            {
                // The callback receives a plain object, so it is cast to the completion args that
                // InvokeAsync supplies.
                var e = (InvokeCompletedEventArgs)arg;
                // Error and Cancelled are passed on rather than checked here, so failed calls
                // reach the subscriber as well.
                this.loginCompleted?.Invoke(this, new loginCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod("http://tempuri.org/registration")]
        public GetRegistrationResponse registration(string userName, string password, string email)
        {
            return (GetRegistrationResponse)this.Invoke("registration", new object[] { userName, password, email })[0];
        }

        public void registrationAsync(string userName, string password, string email, object userState)
        {
            this.InvokeAsync("registration", new object[] { userName, password, email }, arg =>
            {
                var e = (InvokeCompletedEventArgs)arg;
                this.registrationCompleted?.Invoke(this, new registrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod("http://tempuri.org/passwordRecovery")]
        public GetPasswordRecoveryResponse passwordRecovery(string email)
        {
            return (GetPasswordRecoveryResponse)this.Invoke("passwordRecovery", new object[] { email })[0];
        }

        public void passwordRecoveryAsync(string email, object userState)
        {
            this.InvokeAsync("passwordRecovery", new object[] { email }, arg =>
            {
                var e = (InvokeCompletedEventArgs)arg;
                this.passwordRecoveryCompleted?.Invoke(this, new passwordRecoveryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod("http://tempuri.org/addSerialNumber")]
        public GetAddSerialNumberResponse addSerialNumber(string userName, string serialNumber)
        {
            return (GetAddSerialNumberResponse)this.Invoke("addSerialNumber", new object[] { userName, serialNumber })[0];
        }

        public void addSerialNumberAsync(string userName, string serialNumber, object userState)
        {
            this.InvokeAsync("addSerialNumber", new object[] { userName, serialNumber }, arg =>
            {
                var e = (InvokeCompletedEventArgs)arg;
                this.addSerialNumberCompleted?.Invoke(this, new addSerialNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod("http://tempuri.org/updatePoints")]
        public GetUpdatePointsResponse updatePoints(string userName, int points)
        {
            // The int is boxed into the argument array alongside the string.
            return (GetUpdatePointsResponse)this.Invoke("updatePoints", new object[] { userName, points })[0];
        }

        public void updatePointsAsync(string userName, int points, object userState)
        {
            this.InvokeAsync("updatePoints", new object[] { userName, points }, arg =>
            {
                var e = (InvokeCompletedEventArgs)arg;
                this.updatePointsCompleted?.Invoke(this, new updatePointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }

        [SoapDocumentMethod("http://tempuri.org/getNews")]
        public GetNewsResponse getNews()
        {
            // getNews takes no parameters, so the argument array is empty.
            return (GetNewsResponse)this.Invoke("getNews", new object[0])[0];
        }

        public void getNewsAsync(object userState)
        {
            this.InvokeAsync("getNews", new object[0], arg =>
            {
                var e = (InvokeCompletedEventArgs)arg;
                this.getNewsCompleted?.Invoke(this, new getNewsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }, userState);
        }
    }
}
