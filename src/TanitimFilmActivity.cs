/*
 * Offers three buttons, each opening a fixed video link through an ACTION_VIEW intent, so the
 * device picks a browser or video app. OnCreate wires the buttons to buttonClicked, which builds
 * and starts the intent.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;

 

namespace Mobile.Renrivel.Droid
{
    [Activity (Label = "Tanıtım Filmi", Icon = "@drawable/samurLogo2")]			
    public class TanitimFilmActivity : Activity
    { 
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.tanitim);

				Button btnEjder = FindViewById<Button>(Resource.Id.btnEjder);
				Button btnAlpu = FindViewById<Button>(Resource.Id.btnAlpu);
				Button btnYedikuyular = FindViewById<Button>(Resource.Id.btnYedikuyular);
 
				btnEjder.Click+= delegate
				{
					buttonClicked("http://youtu.be/y-VC6bx0pKs/");
				};

				btnAlpu.Click+= delegate
				{
					buttonClicked("http://youtu.be/0ZpQHXeAww8");
				};

				btnYedikuyular.Click+= delegate
				{
				buttonClicked("http://youtu.be/X_0Ocr4EKYQ");
				}; 
 		
 				                   
           
        }

		/// <summary>
		/// If no installed app can handle the URI, StartActivity throws ActivityNotFoundException,
		/// which this method lets propagate to the click.
		/// </summary>
		public void buttonClicked(String webAdres)
		{
			var uri = Android.Net.Uri.Parse(webAdres);
			var intent = new Intent(Intent.ActionView, uri);
			StartActivity(intent);   
		}
    }
}
