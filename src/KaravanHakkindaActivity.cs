/*
 * Shows the caravan section's menu, where one button opens the promotional films screen and the
 * other the photo gallery. Both handlers are wired directly in OnCreate with no background work,
 * since nothing is loaded.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;

 

namespace Mobile.Renrivel.Droid
{
    [Activity (Label = "Karavan Hakkında", Icon = "@drawable/samurLogo2")]			
    public class KaravanHakkindaActivity : Activity
    { 
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.karavanHakkinda); 
           


                // These lookups depend on SetContentView having inflated karavanHakkinda first.
                Button btnTanitim = FindViewById<Button>(Resource.Id.btnTanitim);
				Button btnGaleri = FindViewById<Button>(Resource.Id.btnGaleri);
				         

				btnTanitim.Click+= delegate
				{
					var tanitimActivity = new Intent(this, typeof(TanitimFilmActivity));
					StartActivity(tanitimActivity);
				};
				btnGaleri.Click+= delegate
				{
					var galeriActivity = new Intent(this, typeof(FotoGaleriActivity));
					StartActivity(galeriActivity);

				}; 
 		
 				                   
           
        }
    }
}
