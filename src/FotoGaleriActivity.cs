/*
 * Shows caravan pictures in a grid and, on a tap, shows that picture's caravan description and
 * opens the picture's detail screen. OnCreate fetches every picture record on a worker thread,
 * then sets the adapter and click handler on the UI thread. Each tap starts a second worker to
 * fetch the caravan by KARAVANREF. The toast and the detail activity run on the UI thread once
 * that worker returns.
 */
using System;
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
    [Activity (Label = "Galeri", Icon = "@drawable/samurLogo2")]			
    public class FotoGaleriActivity : Activity
    { 
        private WsData data = new WsData(); 
        private List<KaravanGorsel> lstKaravanGorsel = new List<KaravanGorsel>();
		private List<Karavan> lstKaravan = new List<Karavan>();


        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
			SetContentView (Resource.Layout.fotogaleri); 

			GridView gridview = FindViewById<GridView>(Resource.Id.gridview);

			ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Resimler Alınıyor...", true);
			new Thread(new ThreadStart(delegate
			{    
				// Passing 0 selects the GetKaravanGorselTumu route, which asks for all pictures.
				lstKaravanGorsel = data.getKaravanGorsel(0);
				// The adapter fetches its images as it is built, so it is built here too.
				var adapter = new ImageAdapterGallery (this);

				RunOnUiThread(() =>
				{
					gridview.Adapter = adapter;
					// With no picture records, the grid gets no click handler at all.
					if (lstKaravanGorsel.Count > 0)
					{
						gridview.ItemClick += (object sender, AdapterView.ItemClickEventArgs args) =>
						{
							// args.Position indexes lstKaravanGorsel, so the adapter must list
							// pictures in the same order as this list.
							long id = lstKaravanGorsel[args.Position].KARAVANREF;
							long gorselRef = lstKaravanGorsel[args.Position].RID;
						
							 
							// The caravan is fetched on a worker thread; with no caravan there is
							// nothing to toast, and the picture still opens.
							ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
							new Thread(new ThreadStart(delegate
							{
							lstKaravan = data.getKaravanNerelerde(id);
							RunOnUiThread(() =>
							{
							if (lstKaravan.Count > 0)
							{
							Toast.MakeText (this, data.StripTagsCharArray(lstKaravan[0].ACIKLAMA), ToastLength.Long).Show ();
							}



							var activity = new Intent(this, typeof(FotoGaleriDetayActivity));
							// The picture's RID, not the caravan's, goes to the detail screen
							// under this key.
							activity.PutExtra("KARAVANGORSELREF", gorselRef);
							StartActivity(activity);
							});
							progressDialog.Dismiss();
							})).Start();
						};
					}
					
				});
				dialog.Dismiss();

				RunOnUiThread(() =>
				{
					dialog.Hide();
				});
			})).Start(); 
			
        }
    }
}
