/*
 * Shows the directorate's introductory text and three buttons that open the definitions, aims and
 * recommendations screens. OnCreate inflates the layout, shows a spinner and starts a worker
 * thread. That thread's only job is to queue the text and button wiring back onto the UI thread,
 * since views may only be touched there. The worker then dismisses the dialog and also queues a
 * Hide for it.
 */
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
    [Activity (Label = "9. Bölge Müdürlüğü", Icon = "@drawable/samurLogo2")]			
    public class BolgeActivity : Activity
    {


        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
             
			SetContentView (Resource.Layout.bolge); 


            // The last argument makes the dialog indeterminate, and its message is empty.
            ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            new Thread(new ThreadStart(delegate
            {
                // Everything in this block runs on the UI thread. The views exist because
                // SetContentView ran before the thread was started.
                RunOnUiThread(() =>
                {
					TextView tw = FindViewById<TextView> (Resource.Id.textView1);
					tw.SetTextColor(Android.Graphics.Color.Black);
					tw.Text = "-9. Bölge Müdürlüğü sorumluluk alanı, Orta Anadolu bozkırlarından Batı Karadeniz kıyılarına uzanan eşsiz çeşitlilikte bir doğayı kapsamaktadır. " +
                        "\n\n-Bizler hem doğa hem insan adına bu alanlarda çalışma yürütürken, bu iki taraf arasında bir anlamda arabuluculuk görevi üstlenmekteyiz. " +
                        "\n\n-Çalışmalarımız, insanın buralardaki hareketliliğinin doğal yaşama olası etkilerini öngörmek, mevcut olumsuz etkilerini en aza indirmek ve hatta mümkün olabilirse tamamen etkisiz hale getirmek temeline dayanmaktadır." +
                        "\n\n-Ancak herşeyden önce, adeta vucüdun bağışıklık sistemi gibi çalışan kurumumuzun, doğa ve insan arasındaki en doğru iletişimi kurgulayabilecek zemin oluşturması gerektiğini inanarak çalışıyoruz."; 

					Button btnTanim = FindViewById<Button>(Resource.Id.btnTanim);
					Button btnAmac = FindViewById<Button>(Resource.Id.btnAmac);
					Button btnTavsiye = FindViewById<Button>(Resource.Id.btnTavsiye);

					// Each handler starts an activity by type with no flags. With the default
					// launch mode, every tap pushes a new instance onto the back stack.
					btnTanim.Click+= delegate
					{
						var tanimActivity = new Intent(this, typeof(TanimlarActivity));
						StartActivity(tanimActivity);
					};

					btnAmac.Click+= delegate
					{
						var amacactivity = new Intent(this, typeof(AmacCalismaActivity));
						StartActivity(amacactivity);
					};

					btnTavsiye.Click+= delegate
					{
						var tavsiyeActivity = new Intent(this, typeof(TavsiyemizActivity));
						StartActivity(tavsiyeActivity);
					};				

 		
 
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
