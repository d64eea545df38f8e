/*
 * Runs one chained sequence against the SOAP service: register, then log in with the same
 * credentials, then fetch news, printing each outcome as it arrives.
 */
namespace RefLANBEVIA.Web.Servicies
{
    using System;
    using System.Threading;

    public static class Example
    {
        public static void Main(string[] args)
        {
            var service = new Service { Url = args[0] };
            // Only the news handler sets this, and Main blocks on it so the process does not exit
            // before the chained asynchronous calls finish.
            var done = new ManualResetEvent(false);
            service.registrationCompleted += (sender, e) => { Console.WriteLine("registration: " + e.Result.Success); service.loginAsync(args[1], args[2], null); };
            service.loginCompleted += (sender, e) => { Console.WriteLine("login: " + e.Result.Success); service.getNewsAsync(null); };
            service.getNewsCompleted += (sender, e) => { Console.WriteLine("news: " + string.Join(", ", e.Result.News)); done.Set(); };
            service.registrationAsync(args[1], args[2], args[3], null);
            done.WaitOne();
        }
    }
}
