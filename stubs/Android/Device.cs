// Stand-in for an Android phone: a console "device" that runs the app's activities, draws each
// screen as text and takes commands, one a line: tap ID, item ID N, type ID TEXT, check ID, ok, back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android
{
    public sealed class Device
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        static readonly TimeSpan WaitLimit = TimeSpan.FromSeconds(30);

        readonly object sync = new object();
        readonly object printLock = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<Activity> activities = new List<Activity>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly Application app;
        readonly TextWriter output;
        readonly Thread uiThread = Thread.CurrentThread;
        readonly Assembly appAssembly;
        readonly Type resource;

        Device(Application app, TextWriter output)
        {
            this.app = app;
            this.output = output;
            appAssembly = app.GetType().Assembly;
            resource = appAssembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            app.device = this;
        }

        /// <summary>Plays the phone on the calling thread, which becomes the UI thread, until the input ends or the last activity closes.</summary>
        public static void Run(Application app, Type launcher, TextReader input, TextWriter output)
        {
            var device = new Device(app, output);
            device.Execute(() => device.StartActivity(new Intent(app, launcher)));
            device.Settle();
            device.PrintScreen();
            string line;
            while (device.activities.Count > 0 && (line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                device.Execute(() => device.Command(line));
                device.Settle();
                if (device.activities.Count > 0)
                    device.PrintScreen();
            }
        }

        internal void Print(string text)
        {
            lock (printLock)
                output.WriteLine(text);
        }

        internal void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                // An intent without a component is handled only for ACTION_VIEW, which prints its
                // data; any other implicit intent is dropped without a word. Android instead looks
                // for an activity that matches the intent and throws ActivityNotFoundException
                // when none does.
                if (intent.Action == Intent.ActionView)
                    Print("view: " + intent.Data);
                return;
            }
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.device = this;
            activity.Intent = intent;
            activity.Application = app;
            activities.Add(activity);
            activity.Create();
        }

        internal void RunOnUiThread(Action action)
        {
            if (Thread.CurrentThread == uiThread)
            {
                action();
                return;
            }
            lock (sync)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(sync);
            }
        }

        internal void ShowDialog(Dialog dialog)
        {
            lock (sync)
            {
                if (!dialogs.Contains(dialog))
                    dialogs.Add(dialog);
                Monitor.PulseAll(sync);
            }
        }

        internal void CloseDialog(Dialog dialog)
        {
            lock (sync)
            {
                dialogs.Remove(dialog);
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>Creates the views of the layout named like the app's Resource.Layout constant.</summary>
        internal View Inflate(int layoutId, Context context)
        {
            string name = ConstantName("Layout", layoutId) ?? throw new InvalidOperationException("no layout " + layoutId);
            using Stream stream = appAssembly.GetManifestResourceStream("layout/" + name + ".axml")
                ?? throw new InvalidOperationException("no layout file " + name + ".axml");
            return Build(XElement.Load(stream), context);
        }

        View Build(XElement element, Context context)
        {
            string name = element.Name.LocalName;
            Assembly stub = typeof(Device).Assembly;
            Type type = name.Contains('.') ? stub.GetType(name) : stub.GetType("Android.Widget." + name) ?? stub.GetType("Android.Views." + name);
            if (type == null)
                throw new InvalidOperationException("unknown view " + name);
            var view = (View)Activator.CreateInstance(type, context);
            string id = (string)element.Attribute(AndroidNs + "id");
            if (id != null)
            {
                view.IdName = id.Substring(id.IndexOf('/') + 1);
                view.Id = ConstantValue("Id", view.IdName);
            }
            if (view is TextView textView && element.Attribute(AndroidNs + "text") is XAttribute text)
                textView.Text = text.Value;
            if (view is RadioButton radio)
                radio.Checked = (string)element.Attribute(AndroidNs + "checked") == "true";
            string visibility = (string)element.Attribute(AndroidNs + "visibility");
            view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            foreach (XElement child in element.Elements())
                ((ViewGroup)view).AddView(Build(child, context));
            return view;
        }

        string ConstantName(string kind, int value)
        {
            FieldInfo field = resource?.GetNestedType(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == value);
            return field?.Name;
        }

        int ConstantValue(string kind, string name)
        {
            FieldInfo field = resource?.GetNestedType(kind)?.GetField(name);
            return field != null ? (int)field.GetValue(null) : 0;
        }

        void Execute(Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Print("error: " + e.GetType().Name + ": " + e.Message);
            }
        }

        /// <summary>Runs queued actions until none is left and no progress dialog shows, or the time limit passes.</summary>
        void Settle()
        {
            DateTime deadline = DateTime.UtcNow + WaitLimit;
            while (true)
            {
                Action next;
                lock (sync)
                {
                    // Work posted from other threads runs only here, after the command and before
                    // the screen prints. The loop waits for more work only while a progress dialog
                    // shows, and for at most 30 seconds in all. So a result that comes back later,
                    // with no progress dialog up, waits in the queue until the next command. On a
                    // phone it would run as soon as it is posted.
                    while (queue.Count == 0 && dialogs.Any(d => d is ProgressDialog))
                    {
                        TimeSpan left = deadline - DateTime.UtcNow;
                        if (left <= TimeSpan.Zero)
                            break;
                        Monitor.Wait(sync, left);
                    }
                    if (queue.Count == 0)
                        return;
                    next = queue.Dequeue();
                }
                Execute(next);
            }
        }

        Activity Top => activities[activities.Count - 1];

        List<Dialog> DialogsOf(Activity activity)
        {
            lock (sync)
                return dialogs.Where(d => d.context == activity).ToList();
        }

        void Command(string line)
        {
            string[] parts = line.Split(' ', 3);
            string verb = parts[0];
            string id = parts.Length > 1 ? parts[1] : "";
            List<Dialog> shown = DialogsOf(Top);
            Dialog dialog = shown.LastOrDefault();
            switch (verb)
            {
                case "ok":
                    if (dialog is AlertDialog alert && alert.buttonText != null)
                    {
                        alert.buttonHandler?.Invoke(alert, new DialogClickEventArgs(-1));
                        CloseDialog(alert);
                    }
                    else
                        Print("no dialog with a button");
                    return;
                case "back":
                    if (dialog != null)
                        CloseDialog(dialog);
                    else
                    {
                        lock (sync)
                            dialogs.RemoveAll(d => d.context == Top);
                        // Back with no dialog open drops the top activity and its dialogs from the
                        // stack and calls nothing on it. On Android, back finishes the activity
                        // and it gets its pause, stop and destroy callbacks.
                        activities.RemoveAt(activities.Count - 1);
                    }
                    return;
                case "tap":
                case "item":
                case "type":
                case "check":
                    break;
                default:
                    Print("unknown command: " + verb);
                    return;
            }
            View view = Enumerable.Reverse(shown).OfType<AlertDialog>().Select(d => d.view).Append(Top.Content)
                .SelectMany(root => root?.Walk(true) ?? Enumerable.Empty<View>()).FirstOrDefault(v => v.IdName == id);
            if (view == null)
            {
                Print("no view " + id);
                return;
            }
            if (verb == "tap")
                view.PerformClick();
            else if (verb == "type" && view is TextView textView)
                textView.Text = parts.Length > 2 ? parts[2] : "";
            else if (verb == "check" && view is RadioButton radio)
            {
                View group = radio.Parent;
                while (group != null && !(group is RadioGroup))
                    group = group.Parent;
                foreach (RadioButton other in group?.Walk(false).OfType<RadioButton>() ?? Enumerable.Empty<RadioButton>())
                    other.Checked = false;
                radio.Checked = true;
            }
            else if (verb == "item" && view is AdapterView list)
            {
                int count = list.Adapter?.Count ?? 0;
                if (parts.Length > 2 && int.TryParse(parts[2], out int position) && position >= 0 && position < count)
                    list.PerformItemClick(position);
                else
                    Print("no item " + (parts.Length > 2 ? parts[2] : "") + " in " + id);
            }
            else
                Print("cannot " + verb + " " + id);
        }

        void PrintScreen()
        {
            Activity top = Top;
            Print("== " + (top.GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? top.GetType().Name) + " ==");
            PrintViews(top.Content);
            foreach (Dialog dialog in DialogsOf(top))
            {
                Print("-- dialog: " + Escape(dialog.title) + " --");
                if (dialog is AlertDialog alert)
                {
                    PrintViews(alert.view);
                    if (alert.buttonText != null)
                        Print("[ok] " + alert.buttonText);
                }
            }
        }

        void PrintViews(View root)
        {
            if (root == null)
                return;
            foreach (View view in root.Walk(true))
            {
                string text = Describe(view);
                if (text == null)
                    continue;
                Print((view.IdName == null ? "" : "[" + view.IdName + "] ") + text);
                if (view is AdapterView list && list.Adapter != null)
                    for (int i = 0; i < list.Adapter.Count; i++)
                    {
                        View item = list.Adapter.GetView(i, null, list);
                        Print("  " + i + ": " + string.Join(" ", item?.Walk(true).Select(Describe).Where(t => t != null) ?? Enumerable.Empty<string>()));
                    }
            }
        }

        static string Describe(View view)
        {
            switch (view)
            {
                case RadioButton radio:
                    return (radio.Checked ? "(x) " : "( ) ") + Escape(radio.Text);
                case TextView text:
                    return Escape(text.Text);
                case ImageView image:
                    return image.Bitmap != null ? "image " + image.Bitmap.Width + "x" + image.Bitmap.Height : "no image";
                case AdapterView list:
                    return Math.Max(list.Adapter?.Count ?? 0, 0) + " items";
                default:
                    return null;
            }
        }

        static string Escape(string text)
        {
            return (text ?? "").Replace("\r\n", "\n").Replace("\n", "\\n");
        }
    }
}
