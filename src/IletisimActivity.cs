/*
 * Shows the directorate's contact details and two buttons that open its social media pages in
 * whatever app handles web links. OnCreate inflates the layout and starts a worker thread that
 * only queues the view setup back to the UI thread, then dismisses the spinner. btnClicked is the
 * shared helper that ties a button to a URL.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;

using System.Threading;  
 
 

namespace Mobile.Renrivel.Droid
{
    [Activity (Label = "İletişim", Icon = "@drawable/samurLogo2")]			
    public class IletisimActivity : Activity
    {  
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView (Resource.Layout.iletisim); 
  

			ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
			new Thread(new ThreadStart(delegate
			{
				RunOnUiThread(() =>
				{
					TextView tw1 = FindViewById<TextView> (Resource.Id.textView1);
					TextView tw2 = FindViewById<TextView> (Resource.Id.textView2);
					TextView tw3 = FindViewById<TextView> (Resource.Id.textView3);
					TextView tw4 = FindViewById<TextView> (Resource.Id.textView4);
					TextView tw5 = FindViewById<TextView> (Resource.Id.textView5);
					TextView tw6 = FindViewById<TextView> (Resource.Id.textView6);

					tw1.SetTextColor(Android.Graphics.Color.Black);
					tw2.SetTextColor(Android.Graphics.Color.Black);
					tw3.SetTextColor(Android.Graphics.Color.Black);
					tw4.SetTextColor(Android.Graphics.Color.Black);
					tw5.SetTextColor(Android.Graphics.Color.Black);
					tw6.SetTextColor(Android.Graphics.Color.Black);
					 
					// Tabs and newlines inside these literals do all of the indenting and line
					// breaking.
					tw1.Text = "\t T.C Renrivel ve Su işleri Bakanlığı\n\t Doğa Koruma ve Milli Parklar\t Genel Müdürlüğü\n\n\t IX. Bölge Müdürlüğü\n\t Örnek Mah.\n\t Örnek Caddesi No: 1 PK: 00000\n\t Merkez/Ankara\n \n\t Santral";
					tw2.Text = "\t Tel: +903120000000  (8 Hat)\n\t Bölge Müdürlüğü Sekreterliği";
					tw5.Text = "\t Tel: +903120000001  +903120000002";
					tw3.Text = "\t Faks: +903120000003";
					tw4.Text = "\t iletisim@bolge.example";
					tw6.Text = "\n\n\n\t Uygulama geliştiricisi Tornelix  www.tornelix.example";

 


					Button btnFacebook = FindViewById<Button> (Resource.Id.btnFacebook);
					Button btnTwitter = FindViewById<Button> (Resource.Id.btnTwitter);

					btnClicked(btnFacebook,"http://facebook.com/samurnerede ");
					btnClicked(btnTwitter,"http://twitter.com/samurnerede");


				});
				dialog.Dismiss();

				RunOnUiThread(() =>
				{
					dialog.Hide();
				});
			})).Start();

             
        }

        /// <summary>
        /// Each call adds another Click handler, so calling it twice for one button would open two
        /// pages per tap.
        /// </summary>
        public void btnClicked(Button btn, String webAdres)
        {
			// The lambda captures webAdres, so each button keeps its own URL, and parsing waits
			// until the tap.
			btn.Click += (sender, e) => 
			{
				var uri = Android.Net.Uri.Parse(webAdres);
				var intent = new Intent(Intent.ActionView, uri);
				// If no installed app can handle the URI, StartActivity throws
				// ActivityNotFoundException.
				StartActivity(intent); 
			};           
        }
    }
}
