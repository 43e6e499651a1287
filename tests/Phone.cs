using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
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
        static readonly Lazy<string> service = new Lazy<string>(() => StartService(null));
        static readonly Lazy<string> edgeService = new Lazy<string>(() => StartService(Path.Combine(AppContext.BaseDirectory, "EdgeData.json")));
        static Thread uiThread;
        static int uiThreadRequests;

        /// <summary>Android forbids network calls on the UI thread: Run fails if the app makes one there.</summary>
        static Phone()
        {
            DiagnosticListener.AllListeners.Subscribe(new RequestWatch());
        }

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

        /// <summary>The device's output when the phone opens this activity first, with no extras, and the data service up.</summary>
        public static string Launch(Type activity, string commands)
        {
            UseService();
            return Run(commands, NewApp(), activity);
        }

        /// <summary>The device's output with the data service over tests/EdgeData.json: rows with missing bytes or references.</summary>
        public static string OnEdgeData(string commands)
        {
            Environment.SetEnvironmentVariable("RENRIVELWS_URL", edgeService.Value);
            return Run(commands, NewApp());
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

        static string StartService(string dataPath)
        {
            string url = "http://127.0.0.1:" + FreePort() + "/RenrivelWS/";
            new RenrivelWS.Service(url, dataPath).Start();
            return url.TrimEnd('/');
        }

        static string Run(string commands, RenrivelGlobal app, Type launcher = null)
        {
            var output = new StringWriter();
            uiThread = Thread.CurrentThread;
            uiThreadRequests = 0;
            try
            {
                Device.Run(app, launcher ?? typeof(MainActivity), new StringReader(commands), output);
            }
            finally
            {
                uiThread = null;
            }
            Assert.True(uiThreadRequests == 0, "the app called the data service on the UI thread, which Android forbids:\n" + output);
            return output.ToString();
        }

        /// <summary>Counts the HTTP requests that start on the device's UI thread.</summary>
        sealed class RequestWatch : IObserver<DiagnosticListener>, IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(this);
            }

            public void OnNext(KeyValuePair<string, object> e)
            {
                if (e.Key == "System.Net.Http.HttpRequestOut.Start" && Thread.CurrentThread == uiThread)
                    Interlocked.Increment(ref uiThreadRequests);
            }

            public void OnCompleted()
            {
            }

            public void OnError(Exception error)
            {
            }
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
