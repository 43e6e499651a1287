/*
 * Activity that shows one picture, plus dates and text, for the KARAVANREF and KARAVANLOKASYONREF
 * extras that KaravanNerelerdeActivity sets from a tapped row. A worker thread calls
 * getKaravanGorsel and then getKaravanLokasyon, and hands both lists to the UI thread. Only the
 * first item of each list is used there: the picture bytes are decoded into the ImageView, and the
 * first location fills the date and description views.
 */
using System;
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
using Android.Graphics;
using Android.Graphics.Drawables;


namespace Mobile.Renrivel.Droid
{
	[Activity (Label = "Karavan Nerelerde", Icon = "@drawable/dravivikLogo2")]			
    public class KaravanDetayActivity : Activity
	{
        List<KaravanGorsel> karavanGorsel = new List<KaravanGorsel>();
        List<KaravanLokasyon> karavanLokasyon = new List<KaravanLokasyon>();
        WsData data = new WsData();
       
       
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

            SetContentView(Resource.Layout.Karavan);
            // Each extra falls back to -1 when missing, and that value is passed to its service
            // call unchanged.
            long karavanRef = Intent.GetLongExtra("KARAVANREF", -1);
            long karavanLokasyonRef = Intent.GetLongExtra("KARAVANLOKASYONREF",-1);
            TextView tarih = FindViewById<TextView>(Resource.Id.txtKaravanTarih);
            TextView aciklama = FindViewById<TextView>(Resource.Id.txtKaravanAciklama);
            tarih.SetTextColor(Android.Graphics.Color.Black);
            aciklama.SetTextColor(Android.Graphics.Color.Black);
            ImageView karavanResim = FindViewById<ImageView>(Resource.Id.imgKaravan);

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Karavan Bilgileri Alınıyor...", true);

            new Thread(new ThreadStart(delegate
            {

                // The two fetches do not depend on each other. Both finish before any view is
                // touched.
                karavanGorsel = data.getKaravanGorsel(karavanRef);
                karavanLokasyon = data.getKaravanLokasyon(karavanLokasyonRef);
                RunOnUiThread(() =>
                {
                    // Only the first picture is shown; an empty list shows none.
                    if (karavanGorsel != null && karavanGorsel.Count > 0 && karavanGorsel[0].GORSEL != null)
                    {
                        Bitmap bmp = BitmapFactory.DecodeByteArray(karavanGorsel[0].GORSEL.ToArray(), 0, karavanGorsel[0].GORSEL.ToArray().Length);
                        karavanResim.SetImageBitmap(bmp);
                    }
                    // Each list is checked for null and for being empty before item 0 is read, so
                    // an empty result leaves the texts as they are in the layout.
                    if (karavanLokasyon != null && karavanLokasyon.Count > 0)
                    {
                        // An end date equal to DateTime.MinValue, the default for an unset
                        // DateTime, counts as absent. With an end date the text is two short dates
                        // joined by '-'. Without one, only the start date is shown. Both follow
                        // the current culture's short date format.
                        if(karavanLokasyon[0].BITISTARIH != DateTime.MinValue){
                            tarih.Text = karavanLokasyon[0].BASLANGICTARIH.ToShortDateString() + "-" + karavanLokasyon[0].BITISTARIH.ToShortDateString();
                        }
                        else{
                            tarih.Text = karavanLokasyon[0].BASLANGICTARIH.ToShortDateString();
                        }
   
                        aciklama.Text = karavanLokasyon[0].ACIKLAMA;

                        

                    }
                });
                progressDialog.Dismiss();
                RunOnUiThread(() => { progressDialog.Hide(); });

            })).Start();
		}

		
	}
}
