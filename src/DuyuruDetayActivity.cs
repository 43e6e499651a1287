/*
 * Shows one announcement, chosen by the long DUYURUREF extra, with its text and a grid of its
 * photos. Tapping a grid cell swaps the grid for a full view of that photo, and tapping the photo
 * swaps back. A worker thread fetches the announcement records and the photo list through WsData
 * and builds the ImageAdapter. It then queues onto the UI thread the adapter assignment, the text
 * and both click handlers, which index lstHaberDuyuruFoto by grid position.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Views;
using Android.Graphics;
using Android.Content;

namespace Mobile.Renrivel.Droid
{
    [Activity(Label = "Duyuru Detay", Icon = "@drawable/samurLogo2")]
    public class DuyuruDetayActivity : Activity
    {
        private List<HaberDuyuruDetay> lstHaberDuyuru = new List<HaberDuyuruDetay>();
        private List<HaberDuyuruFotograf> lstHaberDuyuruFoto = new List<HaberDuyuruFotograf>();
        WsData data = new WsData();
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Mobile.Renrivel.Droid.Resource.Layout.DuyuruDetay);
            // When the extra is absent, duyuruRef is -1 and is still passed to every fetch; what
            // comes back for it depends on WsData.
            var duyuruRef = Intent.GetLongExtra("DUYURUREF", -1);
            var txtDuyuruMetin = FindViewById<TextView>(Mobile.Renrivel.Droid.Resource.Id.txtDuyuruMetin);
            txtDuyuruMetin.SetTextColor(Android.Graphics.Color.Black);
            var duyuruResim = FindViewById<ImageView>(Mobile.Renrivel.Droid.Resource.Id.duyuruResim);         
            var gridview = FindViewById<GridView>(Mobile.Renrivel.Droid.Resource.Id.gridView1);
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Duyurular Alınıyor...", true);
            (new Thread(() =>
            {
                // The fetches run one after the other on the worker thread before any UI is
                // touched.
                lstHaberDuyuru = data.getDuyuru(duyuruRef);
                lstHaberDuyuruFoto = data.getHaberDuyuruFotograf(duyuruRef);
                // The adapter is built from duyuruRef on its own, fetching its photos, so it is
                // built here too; the grid's positions must line up with lstHaberDuyuruFoto for
                // the click handler below to show the matching photo.
                var adapter = new ImageAdapter(this, duyuruRef);
                RunOnUiThread(() =>
                {
                    gridview.Adapter = adapter;
                    if (lstHaberDuyuru != null && lstHaberDuyuru.Count > 0)
                    {
                        // Only the first record's text is shown.
                        txtDuyuruMetin.Text = data.StripTagsCharArray(lstHaberDuyuru[0].METIN);
                    }


                    // The handlers are attached inside the posted block, so taps made before it
                    // runs do nothing. args.Position indexes lstHaberDuyuruFoto directly, so that
                    // list must have an entry for every grid cell.
                    gridview.ItemClick += (sender, args) =>
                    {

                        gridview.Visibility = Android.Views.ViewStates.Gone;
                        duyuruResim.Visibility = Android.Views.ViewStates.Visible;

                        // With a null FOTOGRAF the grid is already hidden, so the image view keeps
                        // whatever bitmap it last showed, or none.
                        if (lstHaberDuyuruFoto[args.Position].FOTOGRAF != null)
                        {
                            var imageBitmap = BitmapFactory.DecodeByteArray(lstHaberDuyuruFoto[args.Position].FOTOGRAF.ToArray(), 0, lstHaberDuyuruFoto[args.Position].FOTOGRAF.ToArray().Length);
                            duyuruResim.SetImageBitmap(imageBitmap);
                        }
                    };
                    // Any tap on the full-size photo restores the grid; the bitmap stays set until
                    // the next cell tap replaces it.
                    duyuruResim.Click += (object sender, System.EventArgs e) =>
                    {
                        gridview.Visibility = Android.Views.ViewStates.Visible;
                        duyuruResim.Visibility = Android.Views.ViewStates.Gone;
                        
                    };


                });



                // As in the other screens, the dialog is dismissed from the worker thread right
                // after the UI block is queued. The Hide posted next runs after that block.
                progressDialog.Dismiss();
                RunOnUiThread(() =>
                {
                    progressDialog.Hide();
                });
            })).Start();
        }
    }
   
}
