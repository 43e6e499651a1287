/*
 * Opens a menu screen with two buttons: one starts MilliParklarActivity and the other starts
 * AklinizdaBulusunActivity. A progress dialog shows while a worker thread posts the button wiring
 * to the UI thread and then closes the dialog.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Android.Database;
using Android.Graphics;
using Android.Graphics.Drawables;

using Android.Webkit;
using Android.Text.Style;
using Java.Net;
using Android.Text;
using System.Timers;
using System.Threading;


namespace Mobile.Renrivel.Droid
{
    [Activity(Icon = "@drawable/samurLogo2", Label = "Karavan Parklarda")]
    public class KaravanParkActivity : Activity
    {   
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // Create your application here
            SetContentView(Resource.Layout.KaravanPark);

            // The last argument makes the dialog indeterminate: a spinner with no progress value.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);

            // The worker does no work of its own. The click handlers are attached only once the
            // posted action runs, so a tap before then does nothing.
            new Thread(new ThreadStart(delegate
            {
              

                // THIS CODE IS RUNNING ON THE MAIN THREAD!
                RunOnUiThread(() => 
                {
            
                    var btnNereyeGidelim = FindViewById<Button>(Resource.Id.btnNereyeGidelim);
                    btnNereyeGidelim.Click += (sender, e) =>
                    {
                        // Each tap builds a new explicit Intent that names only the target class,
                        // so no extras are passed to the next screen.
                        var activity1 = new Intent(this, typeof(MilliParklarActivity));
                        StartActivity(activity1);
                    };
                    var btnAklinizdaBulunsun = FindViewById<Button>(Resource.Id.btnAklinizdaBulunsun);
                    btnAklinizdaBulunsun.Click += (sender, e) =>
                    {
                        var activity1 = new Intent(this, typeof(AklinizdaBulusunActivity));
                        StartActivity(activity1);
                    };   

                });

                progressDialog.Dismiss();
                RunOnUiThread(() =>
                {
                    progressDialog.Hide();
                });

            })).Start();


        }
    }
}
