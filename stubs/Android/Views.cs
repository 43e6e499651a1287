// Stand-in for Xamarin.Android's Android.Views: a tree of views built from the app's layouts.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public class View : Java.Lang.Object
    {
        internal readonly Context context;
        /// <summary>The id's name in the layout, shown on the screen and used by the device's commands.</summary>
        internal string IdName;
        internal ViewGroup Parent;

        public View(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// Ids start at 0 here, while Android views without an id have NO_ID, which is -1.
        /// </summary>
        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        /// <summary>
        /// This is always null here, while Android gives the window's token once the view is
        /// attached.
        /// </summary>
        public IBinder WindowToken => null;

        public event EventHandler Click;

        /// <summary>
        /// Padding is ignored in this stub.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewById(id) as T;
        }

        public View FindViewById(int id)
        {
            foreach (View view in Walk(false))
                if (view.Id == id)
                    return view;
            return null;
        }

        internal void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>This view and those below it in layout order; with visibleOnly, gone and invisible ones are left out.</summary>
        internal IEnumerable<View> Walk(bool visibleOnly)
        {
            if (visibleOnly && Visibility != ViewStates.Visible)
                yield break;
            yield return this;
            if (this is ViewGroup group)
                foreach (View child in group.children)
                    foreach (View view in child.Walk(visibleOnly))
                        yield return view;
        }
    }

    public class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        internal void AddView(View child)
        {
            child.Parent = this;
            children.Add(child);
        }

        public class LayoutParams : Java.Lang.Object
        {
            public LayoutParams(int width, int height)
            {
            }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        public View Inflate(int resource, ViewGroup root)
        {
            View view = context.device.Inflate(resource, context);
            root?.AddView(view);
            return view;
        }
    }
}

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        /// <summary>The device has no keyboard, so there is nothing to hide.</summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, int flags)
        {
            return false;
        }
    }
}
