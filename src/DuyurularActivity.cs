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
    [Activity (Label = "Duyurular", Icon = "@drawable/samurLogo2")]			
    public class DuyurularActivity : ListActivity
    { 
        private DuyurEkDetay ekDetay = new DuyurEkDetay();
        private List<string> items = new List<string>();
        private List<HaberDuyuru> lstHaberDuyuru = new List<HaberDuyuru>();
        private WsData data = new WsData();

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);


            ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            new Thread(new ThreadStart(delegate
            {
                // The service call runs on the worker thread; the list is built on the UI thread.
                lstHaberDuyuru = data.getHaberDuyuru(1);
                RunOnUiThread(() =>
                {
					foreach (HaberDuyuru haberDuyuru in lstHaberDuyuru)
					{
					    string baslik = data.StripTagsCharArray(haberDuyuru.BASLIK); 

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
            // items holds the stripped titles of lstHaberDuyuru in the same order, so the tapped
            // position is also that of its record, even when two titles are equal.
            string item = items[position];
            long duyuruRef = lstHaberDuyuru[position].RID;
             
            Toast.MakeText(this, item, ToastLength.Short).Show();


			var activity = new Intent(this, typeof(DuyuruDetayActivity));
			activity.PutExtra("DUYURUREF", duyuruRef); 
			this.StartActivity(activity);
        }
    }
}
