/*
 * Application subclass that Android creates before any activity; beyond the base startup it only
 * holds a public isLogin integer reachable through the application object.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;


namespace Mobile.Renrivel.Droid
{
    [Application]
    public class RenrivelGlobal : Application
    {
        public int isLogin;
        public RenrivelGlobal(IntPtr handle, Android.Runtime.JniHandleOwnership transfer)
            : base(handle, transfer)
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
        }
        
    }
}
