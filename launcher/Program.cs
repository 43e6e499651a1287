using System;
using Android;
using Android.Runtime;
using Mobile.Renrivel.Droid;

// Plays the phone's part: creates the application object and launches the main activity on the console device.
var app = new RenrivelGlobal(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
app.OnCreate();
Device.Run(app, typeof(MainActivity), Console.In, Console.Out);
