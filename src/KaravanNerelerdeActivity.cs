/*
 * List screen that fetches KaravanLokasyon entries on a worker thread, turns each one into a text
 * row and shows the rows through a simple ArrayAdapter. Each row is ACIKLAMA, then '-' and the
 * start date. Text longer than 140 characters is cut to 140 and followed by '...'. A tap shows the
 * row text in a toast and opens KaravanDetayActivity with that entry's KARAVANREF and RID.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Net;
using System.Threading;
 

namespace Mobile.Renrivel.Droid
{
	[Activity (Label = "Karavan Nerelerde", Icon = "@drawable/dravivikLogo2")]			
    public class KaravanNerelerdeActivity: ListActivity
	{

        /// <summary>
        /// Row texts, added once on the UI thread after the fetch. Later only OnListItemClick reads
        /// them.
        /// </summary>
        List<string> items = new List<string>();
        private List<KaravanLokasyon> lstKaravanLokasyon = new List<KaravanLokasyon>();
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
            WsData data = new WsData();
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            new Thread(new ThreadStart(delegate{
                // The service call runs on the worker thread; the rows are built on the UI thread.
                // Passing 0 asks for the list of stops.
                lstKaravanLokasyon = data.getKaravanLokasyon(0);
                RunOnUiThread(() =>
                    {
                        string newTxt;
                        foreach (KaravanLokasyon karavanLokasyon in lstKaravanLokasyon)
                        {
                            // Example: a 200-character ACIKLAMA keeps its first 140 characters,
                            // followed by '...-' and the date. Text of exactly 140 characters is
                            // kept whole, with just '-' and the date.
                            if (karavanLokasyon.ACIKLAMA.Length>140)
                            {
                                newTxt = karavanLokasyon.ACIKLAMA.Substring(0,140)+"...-"+karavanLokasyon.BASLANGICTARIH.ToShortDateString();


                            }
                            else
                            {
                                newTxt = karavanLokasyon.ACIKLAMA+"-" + karavanLokasyon.BASLANGICTARIH.ToShortDateString();
                            }
                            items.Add(newTxt);
                        }
                        // The adapter is set only after every row has been added, so the list
                        // appears all at once.
                        ListAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, items);
                    });
                progressDialog.Dismiss();
                    RunOnUiThread(() =>
                    {
                        progressDialog.Hide();

                    });

            })).Start();

          
            
		}

        /// <summary>
        /// The rows of items stand in the order of lstKaravanLokasyon, so the tapped position is
        /// also that of its stop, even when two stops produce the same text.
        /// </summary>
        protected override void OnListItemClick(ListView l,View v,int position,long id){

            string item = items[position];
            long karavanRef = lstKaravanLokasyon[position].KARAVANREF;
            long lokasyonRef = lstKaravanLokasyon[position].RID;
            // The toast shows the full row text, including any cut and the date.
            Toast.MakeText(this,item,ToastLength.Short).Show();
            Intent intent = new Intent(this,typeof(KaravanDetayActivity));
            // These extra names must match the ones KaravanDetayActivity reads with GetLongExtra.
            intent.PutExtra("KARAVANREF", karavanRef);
            intent.PutExtra("KARAVANLOKASYONREF", lokasyonRef);
            StartActivity(intent);

        }
		

	}
}
