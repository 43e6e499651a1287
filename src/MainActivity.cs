/*
 * Runs the launcher screen, which opens eight other activities from its buttons while a worker
 * thread fetches announcements. If any announcements come back and the application-wide isLogin
 * flag is not yet 1, their titles are shown once in an alert and the flag is set to 1. Later
 * creations of this screen in the same process then skip the alert. The buttons work while the
 * fetch is still running, because they are wired on the UI thread right after the thread starts.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System.Collections.Generic;
using Java.Lang;
using System.Timers;
using Android.Widget;

namespace Mobile.Renrivel.Droid
{
    [Activity(Icon = "@drawable/samurLogo2", MainLauncher = true, Label = "Samur Nerede")]
    public class MainActivity : Activity
    {
        private List<HaberDuyuru> lstHaberDuyuru = new List<HaberDuyuru>();
        private WsData wsData = new WsData();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Giris);
            // Collects the alert title. The worker lambda captures it and appends to it.
            var caption = "";

            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "Duyurular Alınıyor...", true);
            new System.Threading.Thread(() =>
            {
            // Fetched on a worker thread, as Android allows no network calls on the UI thread.
            lstHaberDuyuru = wsData.getHaberDuyuru(1);

            // Both conditions must hold. An empty result builds no alert, and once isLogin is 1 on
            // the shared RenrivelGlobal application object, the alert is skipped even when
            // announcements exist.
            if (((RenrivelGlobal)this.Application).isLogin!=1 && lstHaberDuyuru.Count>0){   
                var alert = new Android.App.AlertDialog.Builder(this);
                foreach (HaberDuyuru hd in lstHaberDuyuru)
                {
                    // For titles A and B the caption becomes "- A\n\n- B\n\n": one dashed line per
                    // title, each followed by a blank line.
                    caption += "- " + hd.BASLIK + "\n\n";
                }
                alert.SetTitle(caption );
                // An empty handler is enough here, because tapping an AlertDialog button closes
                // the dialog.
                alert.SetPositiveButton("Tamam", (senderAlert, args) =>
                {
                });

                // Only the Show call is posted to the UI thread, since displaying a dialog must
                // happen there.
                RunOnUiThread(() =>
                {
                    alert.Show();
                });

                ((RenrivelGlobal)this.Application).isLogin=1;
            }
            progressDialog.Dismiss();
            }).Start();




            // Build our UI
            var btnKaravanPark = FindViewById<Button>(Resource.Id.btnKaravanPark);
            btnKaravanPark.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(KaravanParkActivity));
                StartActivity(activity1);
            };

            var btnCevreEtik = FindViewById<Button>(Resource.Id.btnCevreEtik);
            btnCevreEtik.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(CevreEtikActivity));
                StartActivity(activity1);
            };

            var btnKarvanHakkinda = FindViewById<Button>(Resource.Id.btnKarvanHakkinda);
            btnKarvanHakkinda.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(KaravanHakkindaActivity));
                StartActivity(activity1);
            };

            var btnHaber = FindViewById<Button>(Resource.Id.btnHaber);
            btnHaber.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(HaberDuyuruActivity));
                StartActivity(activity1);
            };
            var btnBolMudur = FindViewById<Button>(Resource.Id.btnBolMudur);
            btnBolMudur.Click += (sender, e) =>
            {
                var activity1 = new Intent(this, typeof(BolgeActivity));
                StartActivity(activity1);
            };
            var btnIletisim = FindViewById<Button>(Resource.Id.btnIletisim);
            btnIletisim.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(IletisimActivity));
                StartActivity(activity1);
            };
            var btnKarNerelerde = FindViewById<Button>(Resource.Id.btnKarNerelerde);
            btnKarNerelerde.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(KaravanNerelerdeActivity));
                StartActivity(activity1);
            };
            var btnSanalGezinti = FindViewById<Button>(Resource.Id.btnSanalGezinti);
            btnSanalGezinti.Click += (sender, e) => {
                var activity1 = new Intent(this, typeof(SanalGezintiActivity));
                StartActivity(activity1);
            };



            
        }

    }
}
