/*
 * Fetches environmental-ethics records through WsData on a worker thread and shows only the first
 * one: its ACIKLAMA text with tags stripped, its BASLIK title and, when PATH is not null, an image
 * decoded from PATH's bytes. The thread replaces the list field, then queues the view updates and
 * a hide of the progress dialog onto the UI thread, where they run in that order. An empty result
 * leaves the views as the layout defines them.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Mobile.Renrivel.Droid
{
    [Activity(Label = "Çevre Etiği", Icon = "@drawable/samurLogo2")]
    public class CevreEtikActivity : Activity
    {
        private List<CevreEtik> lstCevreEtik = new List<CevreEtik>();
        WsData data = new WsData();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Mobile.Renrivel.Droid.Resource.Layout.CevreEtik);

            var txtBilgi = FindViewById<TextView>(Mobile.Renrivel.Droid.Resource.Id.txtBilgi);
            var txtBaslik = FindViewById<TextView>(Mobile.Renrivel.Droid.Resource.Id.txtBaslik);
             txtBilgi.SetTextColor(Android.Graphics.Color.Black);
            txtBilgi.SetTextColor(Android.Graphics.Color.Black);
            var cevreImg = FindViewById<ImageView>(Mobile.Renrivel.Droid.Resource.Id.cevreImg);
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Çevre Etiği Bilgileri Alınıyor...", true);
            (new Thread(() =>
            {

                // The fetch blocks this worker thread rather than the UI thread, and the field's
                // initial empty list is overwritten here.
                lstCevreEtik = data.getCevreEtik();
                
                
                RunOnUiThread(() =>
                {
                    if (lstCevreEtik.Count > 0)
                    {
                        txtBilgi.Text = data.StripTagsCharArray (lstCevreEtik[0].ACIKLAMA);
                        txtBaslik.Text = lstCevreEtik[0].BASLIK;
                        if (lstCevreEtik[0].PATH!=null)
                        {
                        // DecodeByteArray returns null for bytes it cannot decode, and the image
                        // view then shows nothing.
                        var imageBitmap = BitmapFactory.DecodeByteArray(lstCevreEtik[0].PATH.ToArray(), 0, lstCevreEtik[0].PATH.ToArray().Length);
                        cevreImg.SetImageBitmap(imageBitmap);  
                        }
                        
                    }

                });

                
                // Dismiss is called here as soon as the update is queued, without waiting for it
                // to run.
                progressDialog.Dismiss();
                RunOnUiThread(() =>
                {
                    progressDialog.Hide();
                });
            })).Start();
        }
    }
}
