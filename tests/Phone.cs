using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Android;
using Android.Runtime;
using Mobile.Renrivel.Droid;
using Xunit;

// RENRIVELWS_URL is one setting for the whole process, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mobile.Renrivel.Droid.Tests
{
    /// <summary>Runs the app on the console device as the launcher does, against the in-process data service or none.</summary>
    static class Phone
    {
        static readonly Lazy<string> service = new Lazy<string>(() =>
        {
            string url = "http://127.0.0.1:" + FreePort() + "/RenrivelWS/";
            new RenrivelWS.Service(url).Start();
            return url.TrimEnd('/');
        });

        public static RenrivelGlobal NewApp()
        {
            var app = new RenrivelGlobal(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            app.OnCreate();
            return app;
        }

        /// <summary>The device's output for these commands, one a line, with the data service up.</summary>
        public static string Online(string commands, RenrivelGlobal app = null)
        {
            UseService();
            return Run(commands, app ?? NewApp());
        }

        /// <summary>The device's output with RENRIVELWS_URL at a loopback port where nothing listens.</summary>
        public static string Offline(string commands)
        {
            UseNoService();
            return Run(commands, NewApp());
        }

        public static void UseService()
        {
            Environment.SetEnvironmentVariable("RENRIVELWS_URL", service.Value);
        }

        public static void UseNoService()
        {
            Environment.SetEnvironmentVariable("RENRIVELWS_URL", "http://127.0.0.1:" + FreePort() + "/RenrivelWS");
        }

        static string Run(string commands, RenrivelGlobal app)
        {
            var output = new StringWriter();
            Device.Run(app, typeof(MainActivity), new StringReader(commands), output);
            return output.ToString();
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string Date(int year, int month, int day)
        {
            return new DateTime(year, month, day).ToShortDateString();
        }
    }
}
