/*
 * Lists 31 nature-site buttons from the FullGallery layout. Each is labeled with a place name and
 * province, and each opens its 360° tour page in whatever app handles web addresses. OnCreate
 * shows a progress dialog and starts a thread that does no work of its own: it immediately queues
 * all view lookups, labels and click wiring onto the UI thread, then dismisses the dialog and
 * queues a hide. btnClicked attaches one click handler per call and captures the address, so the
 * tap later builds a view intent from it.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using System.Threading;
namespace Mobile.Renrivel.Droid
{
    /// <summary>
    /// Unlike the other screens, no Icon is given here, so this activity falls back to the
    /// application's icon.
    /// </summary>
    [Activity(Label ="360° Sanal Gezinti")]
    public class SanalGezintiActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Mobile.Renrivel.Droid.Resource.Layout.FullGallery);
            // The dialog is indeterminate and has an empty message; nothing here loads data, so it
            // is closed as soon as the setup block has been queued.
            ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            (new Thread(() =>
            {
                // Everything inside runs on the UI thread, where view lookups and setters belong.
                // The worker thread only posts this block, so the buttons fill in as soon as the
                // UI thread processes the post.
                RunOnUiThread(() =>
                {
                    // Ids Button01 through Button31 must all exist in FullGallery. FindViewById
                    // returns null for a missing id, and the first setter on that variable would
                    // then throw, stopping the wiring of every button after it.
                    var btn1 = FindViewById<Button>(Resource.Id.Button01);
                    var btn2 = FindViewById<Button>(Resource.Id.Button02);
                    var btn3 = FindViewById<Button>(Resource.Id.Button03);
                    var btn4 = FindViewById<Button>(Resource.Id.Button04);
                    var btn5 = FindViewById<Button>(Resource.Id.Button05);
                    var btn6 = FindViewById<Button>(Resource.Id.Button06);
                    var btn7 = FindViewById<Button>(Resource.Id.Button07);
                    var btn8 = FindViewById<Button>(Resource.Id.Button08);
                    var btn9 = FindViewById<Button>(Resource.Id.Button09);
                    var btn10 = FindViewById<Button>(Resource.Id.Button10);
                    var btn11 = FindViewById<Button>(Resource.Id.Button11);
                    var btn12 = FindViewById<Button>(Resource.Id.Button12);
                    var btn13 = FindViewById<Button>(Resource.Id.Button13);
                    var btn14 = FindViewById<Button>(Resource.Id.Button14);
                    var btn15 = FindViewById<Button>(Resource.Id.Button15);
                    var btn16 = FindViewById<Button>(Resource.Id.Button16);
                    var btn17 = FindViewById<Button>(Resource.Id.Button17);
                    var btn18 = FindViewById<Button>(Resource.Id.Button18);
                    var btn19 = FindViewById<Button>(Resource.Id.Button19);
                    var btn20 = FindViewById<Button>(Resource.Id.Button20);
                    var btn21 = FindViewById<Button>(Resource.Id.Button21);
                    var btn22 = FindViewById<Button>(Resource.Id.Button22);
                    var btn23 = FindViewById<Button>(Resource.Id.Button23);
                    var btn24 = FindViewById<Button>(Resource.Id.Button24);
                    var btn25 = FindViewById<Button>(Resource.Id.Button25);
                    var btn26 = FindViewById<Button>(Resource.Id.Button26);
                    var btn27 = FindViewById<Button>(Resource.Id.Button27);
                    var btn28 = FindViewById<Button>(Resource.Id.Button28);
                    var btn29 = FindViewById<Button>(Resource.Id.Button29);
                    var btn30 = FindViewById<Button>(Resource.Id.Button30);
                    var btn31 = FindViewById<Button>(Resource.Id.Button31);
                    // Each label goes through Html.FromHtml, so any markup in the text is
                    // rendered. The line break that ends each verbatim string is read as plain
                    // whitespace, not as a new line.
                    btn1.TextFormatted = Android.Text.Html.FromHtml(@"Abant Tabiat Parkı / BOLU
");
                    btn2.TextFormatted = Android.Text.Html.FromHtml(@"Yedigöller Milli Parkı / BOLU
");
                    btn3.TextFormatted = Android.Text.Html.FromHtml(@"Gölcük Tabiat Parkı / BOLU
");
                    btn4.TextFormatted = Android.Text.Html.FromHtml(@"Sülüklü Göl Tabiat Parkı / BOLU
");
                    btn5.TextFormatted = Android.Text.Html.FromHtml(@"Sünnetgölü Tabiat Parkı / BOLU
");
                    btn6.TextFormatted = Android.Text.Html.FromHtml(@"Beşpınarlar Tabiat Parkı / BOLU
");
                    // Buttons and addresses are paired by hand in blocks of six, the last block
                    // holding seven: btn1 here must match the Abant label above, and so on.
                    // Reordering the labels without moving the matching btnClicked call sends
                    // users to a tour that does not match the label.
                    btnClicked(btn1, "http://tours.example/tour/360/mobil/abant/ABANT1.html");
                    btnClicked(btn2, "http://tours.example/tour/360/mobil/yedigoller/YEDIGOLLER1.html");
                    btnClicked(btn3, "http://tours.example/tour/360/mobil/golcuk/GOLCUK1.html");
                    btnClicked(btn4, "http://tours.example/tour/360/mobil/suluklugol/SULUKLUGOL1.html");
                    btnClicked(btn5, "http://tours.example/tour/360/mobil/sunnetgolu/SUNNETGOLU1.html");
                    btnClicked(btn6, "http://tours.example/tour/360/mobil/bespinarlar/BESPINARLAR1.html");
                    btn7.TextFormatted = Android.Text.Html.FromHtml(@"Göksu Tabiat Parkı / BOLU
");
                    btn8.TextFormatted = Android.Text.Html.FromHtml(@"Soğuksu Milli Parkı / ANKARA
");
                    btn9.TextFormatted = Android.Text.Html.FromHtml(@"Karagöl Tabiat Parkı / ANKARA
");
                    btn10.TextFormatted = Android.Text.Html.FromHtml(@"Davutoğlan Kuş Cenneti / ANKARA
");
                    btn11.TextFormatted = Android.Text.Html.FromHtml(@"Eğriova Tabiat Parkı / ANKARA
");
                    btn12.TextFormatted = Android.Text.Html.FromHtml(@"Çamkoru Tabiat Parkı / ANKARA
");
                    // A label change alone does not change where the button leads.
                    btnClicked(btn7, "http://tours.example/tour/360/mobil/goksu/GOKSU1.html");
                    // File names in the addresses differ in case and numbering from site to site,
                    // for example Soguksu1 against Karagol, so each address has to be copied
                    // exactly rather than built from a pattern.
                    btnClicked(btn8, "http://tours.example/tour/360/mobil/soguksu/Soguksu1.html");
                    btnClicked(btn9, "http://tours.example/tour/360/mobil/karagol/Karagol.html");
                    btnClicked(btn10, "http://tours.example/tour/360/mobil/davutoglan/Davutoglan1.html");
                    btnClicked(btn11, "http://tours.example/tour/360/mobil/egriova/Egriova.html");
                    btnClicked(btn12, "http://tours.example/tour/360/mobil/camkoru/Camkoru3.html");
                    // Labels 13 to 18 pair with the btnClicked calls directly below them in the
                    // same order.
                    btn13.TextFormatted = Android.Text.Html.FromHtml(@"Sarıyar YHGS / ANKARA
");
                    btn14.TextFormatted = Android.Text.Html.FromHtml(@"Şahinler Tabiat Parkı / ANKARA
");
                    btn15.TextFormatted = Android.Text.Html.FromHtml(@"Aluçdağı Tabiat Parkı / ANKARA
");
                    btn16.TextFormatted = Android.Text.Html.FromHtml(@"Samandere Tabiat Parkı / DÜZCE
");
                    btn17.TextFormatted = Android.Text.Html.FromHtml(@"Kurugöl Tabiat Parkı / DÜZCE
");
                    btn18.TextFormatted = Android.Text.Html.FromHtml(@"Güzeldere Tabiat Parkı / DÜZCE
");
                    btnClicked(btn13, "http://tours.example/tour/360/mobil/sariyar/Sariyar1.html");
                    btnClicked(btn14, "http://tours.example/tour/360/mobil/sahinler/Sahinler1.html");
                    btnClicked(btn15, "http://tours.example/tour/360/mobil/alucdagi/Alucdagi1.html");
                    btnClicked(btn16, "http://tours.example/tour/360/mobil/samandere/Samandere1.html");
                    btnClicked(btn17, "http://tours.example/tour/360/mobil/kurugol/Kurugol1.html");
                    btnClicked(btn18, "http://tours.example/tour/360/mobil/guzeldere/Guzeldere1.html");
                    btn19.TextFormatted = Android.Text.Html.FromHtml(@"Efteni Gölü / DÜZCE
");
                    btn20.TextFormatted = Android.Text.Html.FromHtml(@"Efteni YHGS / DÜZCE
");
                    btn21.TextFormatted = Android.Text.Html.FromHtml(@"Hazımdağlı Tabiat Parkı / ÇANKIRI
");
                    btn22.TextFormatted = Android.Text.Html.FromHtml(@"Kenbağ Tabiat Parkı / ÇANKIRI
");
                    btn23.TextFormatted = Android.Text.Html.FromHtml(@"Kadınçayırı Tabiat Parkı / ÇANKIRI
");
                    btn24.TextFormatted = Android.Text.Html.FromHtml(@"Seyfe Gölü TKA / KIRŞEHİR
");
                    // The two Efteni entries point to separate folders, efteni1 and efteni2, so
                    // the two buttons open different tours.
                    btnClicked(btn19, "http://tours.example/tour/360/mobil/efteni1/Efteni1-1.html");
                    btnClicked(btn20, "http://tours.example/tour/360/mobil/efteni2/EFTENI2-1.html");
                    btnClicked(btn21, "http://tours.example/tour/360/mobil/hazimdagli/Hazimdagli1.html");
                    btnClicked(btn22, "http://tours.example/tour/360/mobil/kenbag/Kenbag1.html");
                    btnClicked(btn23, "http://tours.example/tour/360/mobil/kadincayiri/Kadincayiri1.html");
                    btnClicked(btn24, "http://tours.example/tour/360/mobil/seyfe/SEYFE1.html");
                    btn25.TextFormatted = Android.Text.Html.FromHtml(@"Aşıkpaşa Tabiat Parkı / KIRŞEHİR
");
                    btn26.TextFormatted = Android.Text.Html.FromHtml(@"Karaahmetli Tabiat Parkı / KIRIKKALE
");
                    btn27.TextFormatted = Android.Text.Html.FromHtml(@"Çamlık Milli Parkı / YOZGAT
");
                    btn28.TextFormatted = Android.Text.Html.FromHtml(@"Oluközü Tabiat Parkı / YOZGAT
");
                    // The tab before the slash is whitespace to Html.FromHtml, so it shows as a
                    // space like the rest of the label.
                    btn29.TextFormatted = Android.Text.Html.FromHtml(@"Çalatlı YHGS	 / YOZGAT
");
                    btn30.TextFormatted = Android.Text.Html.FromHtml(@"Kadıpınarı Tabiat Parkı / YOZGAT
");
                    btn31.TextFormatted = Android.Text.Html.FromHtml(@"Fatih Tabiat Parkı / YOZGAT
");
                    // This last block wires seven buttons, 25 through 31, matching the seven
                    // labels set just above.
                    btnClicked(btn25, "http://tours.example/tour/360/mobil/asikpasa/Asikpasa1.html");
                    btnClicked(btn26, "http://tours.example/tour/360/mobil/karaahmetli/KARAAHMETLI1.html");
                    btnClicked(btn27, "http://tours.example/tour/360/mobil/camlik/Camlik1.html");
                    btnClicked(btn28, "http://tours.example/tour/360/mobil/olukozu/Olukozu1.html");
                    btnClicked(btn29, "http://tours.example/tour/360/mobil/calatli/Calatli1.html");
                    btnClicked(btn30, "http://tours.example/tour/360/mobil/kadipinari/Kadipinari1.html");
                    btnClicked(btn31, "http://tours.example/tour/360/mobil/fatih/Fatih1.html");

                });

                // Dismiss runs on the worker thread as soon as the block is queued, without
                // waiting for it. The Hide queued next runs on the UI thread after the wiring
                // block, because posts from one thread run in the order they were made.
                progressDialog.Dismiss();
                RunOnUiThread(() =>
                {
                    progressDialog.Hide();
                });
            })).Start();
        }
        /// <summary>
        /// Adds a click handler and never replaces an existing one, so calling this twice on the
        /// same button makes one tap start two intents. webAdres is captured by the lambda and is
        /// parsed only when the button is tapped.
        /// </summary>
        public void btnClicked(Button btn, string webAdres)
        {
            
            btn.Click += (object sender, System.EventArgs e) => {
                var uri = Android.Net.Uri.Parse(webAdres);
                // ActionView on an http Uri lets the system pick a browser or another handler.
                // StartActivity throws ActivityNotFoundException when no installed app accepts the
                // intent.
                var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
                StartActivity(intent);
            };
        }
    }
}
