// Stand-in for Xamarin.Android's Android.Content, Android.OS, Android.Net and the empty namespaces the app imports.
using System;
using System.Collections.Generic;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        /// <summary>The device this context runs on.</summary>
        internal Device device;

        public virtual void StartActivity(Intent intent)
        {
            // This runs the new activity's OnCreate before returning, while Android starts it
            // later, after the caller's code has finished.
            device.StartActivity(intent);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            // Every service except the input method gives null here, unlike Android.
            return name == InputMethodService ? new Android.Views.InputMethods.InputMethodManager() : null;
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";

        readonly Dictionary<string, long> extras = new Dictionary<string, long>();
        internal readonly Type Component;
        internal readonly string Action;
        internal readonly Android.Net.Uri Data;

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// Extras hold only long values in this stub, while Android's Intent takes many types.
        /// </summary>
        public Intent PutExtra(string name, long value)
        {
            extras[name] = value;
            return this;
        }

        public long GetLongExtra(string name, long defaultValue)
        {
            return extras.TryGetValue(name, out long value) ? value : defaultValue;
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder
    {
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Database
{
    public interface ICursor
    {
    }
}

namespace Android.Webkit
{
    public class WebViewClient : Java.Lang.Object
    {
    }
}

namespace Android.Util
{
    public class Log
    {
    }
}

namespace Android.Text.Style
{
    public class StyleSpan : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

namespace Android
{
    public class Resource
    {
        public class Layout
        {
            public const int SimpleListItem1 = 17367043;
        }
    }
}
