/*
 * Lists news items fetched from the service and opens the tapped item's detail screen. OnCreate
 * fetches type 2 records on a worker thread, then on the UI thread turns each one into a
 * "title-date" line for the list. OnListItemClick rebuilds the same lines to find the tapped
 * record's RID and passes it on as HABERREF.
 */
using System.Collections.Generic;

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
    [Activity (Label = "Haberler", Icon = "@drawable/samurLogo2")]			
    public class HaberlerActivity : ListActivity
    { 
        List<string> items = new List<string>();
        List<HaberDuyuru> lstHaberDuyuru = new List<HaberDuyuru>(); 
 

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
             

            WsData data = new WsData(); 
            ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            new Thread(new ThreadStart(delegate
            {
                // The 2 goes into the id segment of GetHaberDuyuru, while DuyurularActivity asks
                // the same route for 1.
                lstHaberDuyuru = data.getHaberDuyuru(2);
                RunOnUiThread(() =>
                {
					foreach (HaberDuyuru haberDuyuru in lstHaberDuyuru)
					{
						// ToShortDateString follows the device's current culture, so the click
						// handler must build the line the same way for the texts to match.
						string baslik = haberDuyuru.BASLIK + "-" + haberDuyuru.BASLANGICTARIH.ToShortDateString();

						items.Add(baslik);
					}

                    ListAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, items);

                });
                dialog.Dismiss();

                RunOnUiThread(() =>
                {
                    dialog.Hide();
                });
            })).Start(); 
        } 

        protected override void OnListItemClick(ListView l, View v, int position, long id)
        {
            string item = items[position];
            long duyuruRef = 0;

            // The match is by text, not position. When several records give the same line, the
            // last one's RID wins. With no match, duyuruRef stays 0.
            foreach(HaberDuyuru haberDuyuru in lstHaberDuyuru)
            {
            	string baslik = haberDuyuru.BASLIK + "-" + haberDuyuru.BASLANGICTARIH.ToShortDateString();
                 
                if(baslik == item)
                {
					duyuruRef = haberDuyuru.RID;
                }
            }
             
            Toast.MakeText(this, item, ToastLength.Short).Show();


			var activity = new Intent(this, typeof(HaberDetayActivity));
			activity.PutExtra("HABERREF", duyuruRef); 
			this.StartActivity(activity);
        }

		 
    }
}
