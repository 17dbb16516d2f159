// Stand-in for the suite's internal User and Activity services, which can't be had here: hosts both
// with basicHttpBinding on this machine, at the addresses that src/Web.config's client endpoints name.
using System;
using System.ServiceModel;
using System.Threading;

namespace InternalServices
{
    public class Program
    {
        public static void Main(string[] args)
        {
            ServiceHost userHost = new ServiceHost(new UserMobileService(), new Uri("http://127.0.0.1:8091/UserMobileService"));
            userHost.AddServiceEndpoint(typeof(IUserMobileService), new BasicHttpBinding(), "");
            ServiceHost activityHost = new ServiceHost(new ActivityMobileService(), new Uri("http://127.0.0.1:8091/ActivityMobileService"));
            activityHost.AddServiceEndpoint(typeof(IActivityMobileService), new BasicHttpBinding(), "");
            userHost.Open();
            activityHost.Open();
            Console.WriteLine("Internal services listening on http://127.0.0.1:8091/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
