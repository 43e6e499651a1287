// Stand-in for Xamarin.Android's Java bindings (Java.Lang, Java.Net, Android.Runtime): only what the app uses.
using System;

namespace Java.Lang
{
    /// <summary>Base of every Android object.</summary>
    public class Object
    {
    }

    public interface ICharSequence
    {
    }
}

namespace Java.Net
{
    public class URL : Java.Lang.Object
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public static class ResourceIdManager
    {
        /// <summary>On a phone this copies the app's resource ids into its libraries; here there is nothing to copy.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Xamarin.Forms.Platform
{
    /// <summary>The library resource ids that the app's Resource.UpdateIdValues assigns.</summary>
    public class Resource
    {
        public class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
