/*
 * Integration tests that drive each asynchronous operation of the proxy against a service expected
 * on a local port. Every completion event feeds one shared handler that stores its args and
 * signals an event. Each test starts one call, waits for that signal and casts the stored args to
 * the type it expects. The constructor first registers a fresh random user synchronously, so the
 * other tests act on an existing account.
 */
namespace RefLANBEVIA.Web.Servicies
{
    using System;
    using System.Reflection;
    using System.Threading;
    using Xunit;

    public class ServiceTests
    {
        private readonly Service service = new Service { Url = "http://127.0.0.1:8765/" };
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own GUID; it doubles as
        /// email and serial number.
        /// </summary>
        private readonly string user = Guid.NewGuid().ToString();
        private readonly AutoResetEvent done = new AutoResetEvent(false);
        private EventArgs completed;

        public ServiceTests()
        {
            this.service.registration(this.user, "pw", this.user);
            this.service.loginCompleted += this.Completed;
            this.service.registrationCompleted += this.Completed;
            this.service.passwordRecoveryCompleted += this.Completed;
            this.service.addSerialNumberCompleted += this.Completed;
            this.service.updatePointsCompleted += this.Completed;
            this.service.getNewsCompleted += this.Completed;
        }

        private void Completed(object sender, EventArgs e)
        {
            this.completed = e;
            this.done.Set();
        }

        /// <summary>
        /// Each test issues exactly one call, so the single stored args belong to that call.
        /// </summary>
        private T Wait<T>() where T : EventArgs
        {
            this.done.WaitOne(30000);
            return (T)this.completed;
        }

        [Fact]
        public void Registration()
        {
            // Uses a name other than the one the constructor registered, with the same email.
            this.service.registrationAsync(this.user + "2", "pw", this.user, null);
            Assert.True(this.Wait<registrationCompletedEventArgs>().Result.Success);
        }

        [Fact]
        public void Login()
        {
            this.service.loginAsync(this.user, "pw", null);
            Assert.True(this.Wait<loginCompletedEventArgs>().Result.Success);
        }

        [Fact]
        public void PasswordRecovery()
        {
            this.service.passwordRecoveryAsync(this.user, null);
            Assert.True(this.Wait<passwordRecoveryCompletedEventArgs>().Result.Success);
        }

        [Fact]
        public void AddSerialNumber()
        {
            this.service.addSerialNumberAsync(this.user, this.user, null);
            Assert.True(this.Wait<addSerialNumberCompletedEventArgs>().Result.Success);
        }

        [Fact]
        public void UpdatePoints()
        {
            this.service.updatePointsAsync(this.user, 5, null);
            var response = this.Wait<updatePointsCompletedEventArgs>().Result;
            Assert.True(response.Success);
            Assert.Equal(5, response.Points);
        }

        [Fact]
        public void GetNews()
        {
            this.service.getNewsAsync(null);
            // Expects exactly these two items, in this order, from the server.
            Assert.Equal(new[] { "Welcome", "Season 2" }, this.Wait<getNewsCompletedEventArgs>().Result.News);
        }

        [Fact]
        public void ResultThrowsWhenTheCallFails()
        {
            // Nothing is expected to answer on port 1, so the call completes with an error and
            // reading Result should throw.
            this.service.Url = "http://127.0.0.1:1/";
            this.service.getNewsAsync(null);
            Assert.Throws<TargetInvocationException>(() => this.Wait<getNewsCompletedEventArgs>().Result);
        }
    }
}
