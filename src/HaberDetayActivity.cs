/*
 * Activity that shows the HaberDuyuruDetay entry chosen by the HABERREF extra: a title,
 * tag-stripped text and a photo strip. A worker thread fetches the entry list and the photo list,
 * then builds an ImageAdapter, which fetches the same photos again for haberRef. The UI thread
 * then binds that adapter and fills the text views. Tapping a strip cell swaps the Gallery for a
 * single ImageView showing that photo from lstHaberDuyuruFoto, and tapping the image swaps back.
 * Strip positions match lstHaberDuyuruFoto only while both fetches return the same photos in the
 * same order.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;

namespace Mobile.Renrivel.Droid
{
    [Activity(Label = "Haber Detay", Icon = "@drawable/dravivikLogo2")]
    public class HaberDetayActivity : Activity
    {
        private List<HaberDuyuruDetay> lstHaberDuyuru = new List<HaberDuyuruDetay>();
        private List<HaberDuyuruFotograf> lstHaberDuyuruFoto = new List<HaberDuyuruFotograf>();
        private WsData data = new WsData();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.HaberDetay);
            // When the extra is missing this is -1, and the value goes to every service call
            // unchanged.
            long haberRef = Intent.GetLongExtra("HABERREF", -1);
            TextView txtHaberMetin = FindViewById<TextView>(Resource.Id.txtHaberMetin);
            ImageView haberResim = FindViewById<ImageView>(Resource.Id.haberImg);
            Gallery haberGallery = FindViewById<Gallery>(Resource.Id.haberGallery);
            TextView txtHaberBaslik = FindViewById<TextView>(Resource.Id.txtHaberBaslik);
            txtHaberBaslik.SetTextColor(Android.Graphics.Color.Black);
            txtHaberMetin.SetTextColor(Android.Graphics.Color.Black);

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Haberler Alınıyor...", true);

            new Thread(new ThreadStart(delegate
            {

                // Both fields are replaced here. The click handlers added below read these new
                // lists when they run.
                lstHaberDuyuru = data.getDuyuru(haberRef);
                lstHaberDuyuruFoto = data.getHaberDuyuruFotograf(haberRef);
                // ImageAdapter fetches its photos as it is built, so it is built here too.
                var adapter = new ImageAdapter(this, haberRef);
                RunOnUiThread(() =>
                {

                    // Binding the adapter makes the Gallery call ImageAdapter.GetView for each
                    // visible position.
                    haberGallery.Adapter = adapter;
                    // Only the first entry is shown; an empty list leaves the views empty.
                    if (lstHaberDuyuru.Count > 0 && lstHaberDuyuru[0].BASLIK != null)
                    {
                        txtHaberBaslik.Text = lstHaberDuyuru[0].BASLIK;
                    }
                    // args.Position indexes this activity's own lstHaberDuyuruFoto, not the
                    // adapter's copy. Both copies come from getHaberDuyuruFotograf with the same
                    // haberRef.
                    haberGallery.ItemClick += (object sender, AdapterView.ItemClickEventArgs args) =>
                    {

                        // The Gallery and the ImageView take turns: one is Gone while the other is
                        // Visible.
                        haberGallery.Visibility = ViewStates.Gone;
                        haberResim.Visibility = ViewStates.Visible;
                        if (lstHaberDuyuruFoto[args.Position].FOTOGRAF != null)
                        {
                            Bitmap bmp = BitmapFactory.DecodeByteArray(lstHaberDuyuruFoto[args.Position].FOTOGRAF.ToArray(), 0, lstHaberDuyuruFoto[args.Position].FOTOGRAF.ToArray().Length);
                            haberResim.SetImageBitmap(bmp);
                        }
                    };

                    // Tapping the enlarged image brings the strip back. The last bitmap stays set
                    // on the hidden ImageView until another photo is tapped.
                    haberResim.Click += (sender, e) =>
                    {
                        haberGallery.Visibility = ViewStates.Visible;
                        haberResim.Visibility = ViewStates.Gone;
                    };
                    if (lstHaberDuyuru != null && lstHaberDuyuru.Count > 0)
                    {
                        // METIN goes through WsData.StripTagsCharArray before it is displayed.
                        txtHaberMetin.Text = data.StripTagsCharArray(lstHaberDuyuru[0].METIN);
                    }
                });
                progressDialog.Dismiss();
                RunOnUiThread(() => { progressDialog.Hide(); });
            })).Start();

        }

    }
}
