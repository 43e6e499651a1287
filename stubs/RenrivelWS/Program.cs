// Stand-in for the RenrivelWS REST service: serves data.json on the prefix given as the first argument.
using System;
using System.Threading;

namespace RenrivelWS
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/RenrivelWS/";
            using var service = new Service(prefix);
            service.Start();
            Console.WriteLine("RenrivelWS stand-in listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
