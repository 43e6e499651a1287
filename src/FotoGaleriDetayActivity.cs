/*
 * Activity that shows one picture for the KARAVANGORSELREF extra. OnCreate inflates the layout and
 * shows a progress dialog. It then starts a worker thread that gets a list from
 * WsData.getKaravanGorselGaleri and stores it in lstKaravanGorsel. The UI thread then decodes the
 * GORSEL bytes of the first item into the ImageView, and the dialog is closed afterwards.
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
using Android.Graphics;
using Android.Graphics.Drawables;


namespace Mobile.Renrivel.Droid
{
    [Activity(Label = "Galeri", Icon = "@drawable/dravivikLogo2")]
    public class FotoGaleriDetayActivity : Activity
    {
        WsData data = new WsData();
        List<KaravanGorsel> lstKaravanGorsel = new List<KaravanGorsel>();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.GaleriDetay);
            // When the extra is missing this is -1, and the service receives that value unchanged.
            long karavanGorselRef = Intent.GetLongExtra("KARAVANGORSELREF", -1);
            TextView txtGaleriFoto = FindViewById<TextView>(Resource.Id.txtGaleriFoto);
            txtGaleriFoto.SetTextColor(Android.Graphics.Color.Black);
            ImageView galeriView = FindViewById<ImageView>(Resource.Id.imgGaleri);
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Galeri Detay Alınıyor...", true);

            // The fetch runs off the UI thread, and the ImageView is only changed inside
            // RunOnUiThread.
            new Thread(new ThreadStart(delegate
            {

                // The result replaces the field. After that it is read only inside the UI block
                // below.
                lstKaravanGorsel = data.getKaravanGorselGaleri(karavanGorselRef);
                RunOnUiThread(() =>
                {
                    // Only the first result is displayed; an empty list shows none.
                    if (lstKaravanGorsel != null && lstKaravanGorsel.Count > 0 && lstKaravanGorsel[0].GORSEL != null)
                    {
                        // DecodeByteArray reads the whole buffer, from offset 0 to its length.
                        // List.ToArray builds a new array on each call. Bytes that are not a valid
                        // image give a null bitmap, which leaves the view empty.
                        Bitmap bmp = BitmapFactory.DecodeByteArray(lstKaravanGorsel[0].GORSEL.ToArray(), 0, lstKaravanGorsel[0].GORSEL.ToArray().Length);
                        galeriView.SetImageBitmap(bmp);
                    }

                });
                // Dismiss runs right after the UI block is queued, not after it has run, so the
                // dialog can close before the picture appears.
                progressDialog.Dismiss();
                RunOnUiThread(() => { progressDialog.Hide(); });

            })).Start();
        }

    }
   
    
}
