/*
 * Activity that shows one Park chosen by the BOLGEPARKREF extra: its picture, contacts,
 * description and title. It also offers buttons for the web address, a map link and an icon grid
 * dialog backed by ImageGalleryIkon. A worker thread makes up to six WsData calls in turn and
 * stores each result in a field. A single UI-thread block then fills the views and attaches the
 * button handlers. Those handlers read the same fields when tapped, so they see the lists fetched
 * here. If any HaberDuyuru entry came back, a dialog titled with the first entry's BASLIK is
 * posted after the main UI block.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using System.Threading;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Mobile.Renrivel.Droid
{
	[Activity (Label = "Gezi Rehberi", Icon = "@drawable/dravivikLogo2")]			
	public class milliParklarUI : Activity
	{
        WsData wsData = new WsData();
        List<Ikon> lstIkon = new List<Ikon>();
        List<HaberDuyuru> lstHaberDuyuru = new List<HaberDuyuru>();
        List<ParkKontak> lstParkKontak = new List<ParkKontak>();
        List<Park> lstPark = new List<Park>();
        List<Sehir> lstSehir = new List<Sehir>();
        List<bolgeParkIcerik> lstParkIcerik = new List<bolgeParkIcerik>();
        /// <summary>
        /// Set from the Intent on the worker thread and used by every fetch that follows.
        /// </summary>
        long bolgeParkRef;
        protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView(Resource.Layout.MilliParkDetay);
			TextView txtFilmStarInfo = FindViewById<TextView>(Resource.Id.textView_filmstar_info);
			TextView txtFilmStarBio1 = FindViewById<TextView>(Resource.Id.txtFilmStarBio1);
            TextView txtIkonAciklama = FindViewById<TextView>(Resource.Id.txtIkonAciklama);
            TextView txtKontakKisi = FindViewById<TextView>(Resource.Id.txtKontakKisi);
            TextView txtKeyNo = FindViewById<TextView>(Resource.Id.txtKeyNo);
            ImageView ivFilmStar = FindViewById<ImageView>(Resource.Id.imageView_filmstar);
            ScrollView subLayout = FindViewById<ScrollView> (Resource.Id.subLayout);
			txtFilmStarInfo.SetTextColor(Android.Graphics.Color.Black);
			txtFilmStarBio1.SetTextColor(Android.Graphics.Color.Black);
            txtIkonAciklama.SetTextColor(Android.Graphics.Color.Black);
            txtKontakKisi.SetTextColor(Android.Graphics.Color.Black);
            txtKeyNo.SetTextColor(Android.Graphics.Color.Black);
            Button btnWebAdres = FindViewById<Button>(Resource.Id.btnWebAdres);
            Button btnIkon = FindViewById<Button>(Resource.Id.btnIkon);
            Button btnHaritadaGor = FindViewById<Button>(Resource.Id.btnHaritadaGor);
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Park Bilgileri Alınıyor...", true);

            new Thread(new ThreadStart(delegate
            {
                // Falls back to -1 without BOLGEPARKREF. The fetches run in order because the city
                // lookup needs lstPark[0]; with no park there is no city to look up.
                bolgeParkRef = Intent.GetLongExtra("BOLGEPARKREF", -1);
                lstHaberDuyuru = wsData.getDuyuruBolgePark(bolgeParkRef);
                lstParkKontak = wsData.getParkKontakKisi(bolgeParkRef);
                lstPark = wsData.getParkSelected(bolgeParkRef);
                if (lstPark.Count > 0)
                    lstSehir = wsData.getSehirAd(lstPark[0].SEHIRREF);
                lstParkIcerik = wsData.getParkIcerik(bolgeParkRef);
                lstIkon = wsData.getBolgeParkIkon(bolgeParkRef);

                RunOnUiThread(() =>
                {
                   // Only the RESIM of the first content entry is decoded into the main image.
                   // Other entries are ignored.
                   if(lstParkIcerik.Count>0){
                   
                   
                       if (lstParkIcerik[0].RESIM != null)
                       {
                           Bitmap bmp = BitmapFactory.DecodeByteArray(lstParkIcerik[0].RESIM.ToArray(), 0, lstParkIcerik[0].RESIM.ToArray().Length);
                           ivFilmStar.SetImageBitmap(bmp);
                       }

                    }
                    // Each contact adds two lines: the name, then '+9' in front of KONTAKTEL. For
                    // example, KONTAKTEL 01234 becomes +901234. Using += keeps any text the view
                    // already has at the front.
                    for(int i=0;i<lstParkKontak.Count;i++){
                        txtKontakKisi.Text += lstParkKontak[i].KONTAKKISI + "\n" + "+9" + lstParkKontak[i].KONTAKTEL + "\n";
                    }
                    // The handlers are attached only after the data has arrived, so a tap before
                    // that does nothing.
                    btnWebAdres.Click += (sender, e) => {
                        if(lstPark.Count > 0 && lstPark[0].WEBADRES != null){
                            
                            // WEBADRES is parsed as given, with no scheme added, and the system
                            // picks the app that opens it.
                            Android.Net.Uri webpage = Android.Net.Uri.Parse(lstPark[0].WEBADRES);
							Intent webIntent = new Intent (Intent.ActionView, webpage);
							StartActivity (webIntent);
                        }
                    };
                    btnHaritadaGor.Click += (sender, e) => {
                    	// The link puts XKOORDINAT first, then YKOORDINAT, with zoom 8. For
                    	// example, 39.9 and 32.8 give maps/@39.9,32.8,8z.
                    	if(lstPark.Count > 0 && !double.IsNaN(lstPark[0].XKOORDINAT) && !double.IsNaN(lstPark[0].YKOORDINAT)){
							Android.Net.Uri webpage = Android.Net.Uri.Parse("https://www.google.com.au/maps/@"+lstPark[0].XKOORDINAT+","+lstPark[0].YKOORDINAT+",8z");
							Intent webIntent = new Intent (Intent.ActionView, webpage);
							StartActivity (webIntent);
                    	}
					};

                    // Each tap builds a new dialog, a new GridView and a new ImageGalleryIkon over
                    // the current lstIkon.
                    btnIkon.Click +=  (sender, e) =>
                        {
                            Android.App.AlertDialog outerAlert = new AlertDialog.Builder(this).Create();
                            outerAlert.SetTitle("Tesis & Etkinlikler");
                            View view = LayoutInflater.Inflate(Resource.Layout.Ikon, null);
                            GridView gv = (GridView)view.FindViewById(Resource.Id.gridViewlistItm);
                           
                            gv.Adapter = new ImageGalleryIkon(this,lstIkon);
                            outerAlert.SetView(view);
                            // The button closes the dialog through the standard AlertDialog
                            // behavior, and handllerNotingButton is also called.
                            outerAlert.SetButton("Tamam", handllerNotingButton);
                            outerAlert.Show();
                            // The hint text and item taps are set up only when icons exist. Each
                            // grid is new, so it gets exactly one ItemClick handler.
                            if(lstIkon.Count>0){ 
                                txtIkonAciklama.Text = "İkon açıklamaları için üzerine tıklayınız!";

                                gv.ItemClick += (object senderGrd, AdapterView.ItemClickEventArgs args)=>{
                                    // The icon's AD is tag-stripped and shown as a long toast for
                                    // the tapped position.
                                    string ikonAciklama = wsData.StripTagsCharArray(lstIkon[args.Position].AD);
                                    Toast.MakeText(this,ikonAciklama,ToastLength.Long).Show();
                                };
                            }
                            
                                
                        };
                    // The title is the park's AD, a space, and the AD of the first Sehir.
                    if(lstPark.Count>0){
                        txtFilmStarBio1.Text = lstPark[0].ACIKLAMA;
                        txtFilmStarInfo.Text = lstPark[0].AD + " " +lstSehir[0].AD;
                    }
                    

                });
                // This check and the Builder run on the worker thread. Only Show is posted to the
                // UI thread, after the main UI block queued above.
                if (lstHaberDuyuru.Count > 0)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(this);
                    alert.SetTitle(lstHaberDuyuru[0].BASLIK);
                    alert.SetPositiveButton("Tamam", (sender, args) =>
                    {
                    });

                    RunOnUiThread(() =>
                    {
                        alert.Show();

                    });
                }
                    progressDialog.Dismiss();
                    RunOnUiThread(() =>
                    {
                        progressDialog.Hide();

                    });

            })).Start();
		}

        /// <summary>
        /// Handler for the icon dialog's 'Tamam' button. It looks up the pressed button from
        /// e.Which and does nothing else with it.
        /// </summary>
        private void handllerNotingButton(object sender, DialogClickEventArgs e) 
        {
            var button = sender as AlertDialog;
            var theButton = button.GetButton(e.Which);
        }
	}

    /// <summary>
    /// Grid adapter over the Ikon list passed in, kept by reference. Cells are 300x300, scaled to
    /// fit, with 8-pixel padding. GetView decodes each IKON on every call.
    /// </summary>
    public class ImageGalleryIkon : BaseAdapter<Ikon>
    {
		Activity _CurrentContext;
		/// <summary>
		/// Holds only the latest GetView bitmap, and each call resets it before decoding.
		/// </summary>
		private Bitmap myBitmap;
        private WsData data = new WsData();
        private List<Ikon> ikonLst = new List<Ikon>();
        public ImageGalleryIkon (Activity currentContext, List <Ikon> lstIkon)
		{
			_CurrentContext = currentContext;
            ikonLst = lstIkon;
			
		}
		
		
		public override long GetItemId (int position)
		{
			return position;
		}
		
		// Override this method with the custom adapter.
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
            // A null IKON leaves this cell without an image.
            myBitmap = null;
            if (ikonLst[position].IKON != null)
            {
                myBitmap = BitmapFactory.DecodeByteArray(ikonLst[position].IKON.ToArray(), 0, ikonLst[position].IKON.ToArray().Length);
            }
			ImageView imageView;
			// A fresh view gets its size, scale type and padding once. A recycled view keeps them
			// and only gets a new bitmap.
			if(convertView == null){  // if it's not recycled
				imageView = new ImageView(_CurrentContext);
				imageView.LayoutParameters = new AbsListView.LayoutParams(300, 300);
				imageView.SetScaleType(ImageView.ScaleType.FitCenter);
				imageView.SetPadding(8,8,8,8);
			}
			else{
				imageView = (ImageView)convertView;
			}
			imageView.SetImageBitmap(myBitmap);
			return imageView;
		}

        public override int Count
        {
            get{
                // With a list, Count is its size. With a null list, Count is -1.
                if(ikonLst!=null){
                    return ikonLst.Count;
                }
                return -1;
            }
        }

        public override Ikon this[int position]
        {
            get
            {
                // Returns the Ikon at that position in the list passed in, or null when that list
                // is null.
                if (ikonLst != null)
                {
                    return ikonLst[position];
                }
                return null;
            }
        }
    }
}
