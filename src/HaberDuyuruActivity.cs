/*
 * Presents two buttons that each start another screen with a new explicit Intent: btnHaber opens
 * HaberlerActivity and btnDuyuru opens DuyurularActivity, passing no extras.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Views;

namespace Mobile.Renrivel.Droid
{
    [Activity(Label = "Haber Duyuru", Icon = "@drawable/samurLogo2")]
    public class HaberDuyuruActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Mobile.Renrivel.Droid.Resource.Layout.HaberDuyuru);          
            Button btnHaber = FindViewById<Button>(Mobile.Renrivel.Droid.Resource.Id.btnHaber);
            // Each tap starts the target again, so repeated taps can stack several copies unless
            // the target's launch mode says otherwise.
            btnHaber.Click += (object sender, System.EventArgs e) =>
            {
                var intent = new Intent(this, typeof(HaberlerActivity));
                StartActivity(intent);
            };
            Button btnDuyuru = FindViewById<Button>(Mobile.Renrivel.Droid.Resource.Id.btnDuyuru);

            btnDuyuru.Click += (object sender, System.EventArgs e) =>
            {
                var intent = new Intent(this, typeof(DuyurularActivity));
                StartActivity(intent);
            };
            
            
        }        
    }
    
}
