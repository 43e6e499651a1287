// Stand-in for Xamarin.Android's Android.App: activities, dialogs and the attributes the app carries.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    public class Application : Context
    {
        public Application(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        public virtual void OnCreate()
        {
        }
    }

    public class Activity : Context
    {
        /// <summary>The root of the content view.</summary>
        internal View content;

        public Intent Intent { get; internal set; }
        public Application Application { get; internal set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        internal virtual View Content => content;

        public void SetContentView(int layoutResID)
        {
            content = device.Inflate(layoutResID, this);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Content?.FindViewById(id) as T;
        }

        public void RunOnUiThread(Action action)
        {
            device.RunOnUiThread(action);
        }
    }

    public class ListActivity : Activity
    {
        ListView list;

        /// <summary>Without a content view of its own, a list activity shows its own ListView named "list".</summary>
        internal override View Content
        {
            get
            {
                if (content == null)
                {
                    list = new ListView(this) { IdName = "list" };
                    list.ItemClick += (sender, e) => OnListItemClick(list, e.View, e.Position, e.Id);
                    content = list;
                }
                return content;
            }
        }

        public BaseAdapter ListAdapter
        {
            get => (Content as ListView)?.Adapter;
            // This casts the content view itself to ListView, so a layout set with SetContentView
            // that is not itself a ListView throws InvalidCastException. Android instead looks for
            // the view with the id list inside the content.
            set => ((ListView)Content).Adapter = value;
        }

        protected virtual void OnListItemClick(ListView l, View v, int position, long id)
        {
        }
    }

    public class Dialog : Java.Lang.Object
    {
        internal readonly Context context;
        internal string title;

        internal Dialog(Context context)
        {
            this.context = context;
        }

        public void SetTitle(string title)
        {
            this.title = title;
        }

        public void Show()
        {
            context.device.ShowDialog(this);
        }

        public void Dismiss()
        {
            context.device.CloseDialog(this);
        }

        /// <summary>
        /// This removes the dialog just as Dismiss does, while Android only hides it and keeps it
        /// for a later Show.
        /// </summary>
        public void Hide()
        {
            context.device.CloseDialog(this);
        }
    }

    public class AlertDialog : Dialog
    {
        internal View view;
        internal string buttonText;
        internal EventHandler<DialogClickEventArgs> buttonHandler;

        internal AlertDialog(Context context) : base(context)
        {
        }

        public void SetView(View view)
        {
            this.view = view;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttonText = text;
            buttonHandler = handler;
        }

        public Button GetButton(int whichButton)
        {
            // This gives a new Button on each call, not attached to the dialog, so changes made to
            // it never show on the screen.
            return whichButton == -1 && buttonText != null ? new Button(context) { Text = buttonText } : null;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context context;
            string title;
            string buttonText;
            EventHandler<DialogClickEventArgs> buttonHandler;

            public Builder(Context context)
            {
                this.context = context;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttonText = text;
                buttonHandler = handler;
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.SetTitle(title);
                if (buttonText != null)
                    dialog.SetButton(buttonText, buttonHandler);
                return dialog;
            }

            public AlertDialog Show()
            {
                AlertDialog dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        ProgressDialog(Context context) : base(context)
        {
        }

        /// <summary>
        /// The message and indeterminate arguments are ignored here, while Android shows the
        /// message in the dialog.
        /// </summary>
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.Show();
            return dialog;
        }
    }
}
