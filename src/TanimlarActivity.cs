/*
 * Shows a fixed page of definitions. It inflates the Tanimlar layout, paints the text view black
 * and fills it with an introductory paragraph followed by four terms, each defined in its own
 * paragraph.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics;

namespace Mobile.Renrivel.Droid
{
    [Activity (Icon = "@drawable/samurLogo2", Label = "Tanımlar")] 
    public class TanimlarActivity : Activity
    {   
        
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            // The layout must be set first, since FindViewById only finds views in the inflated
            // layout. A missing txtTanimlar id returns null, and the calls that follow throw.
            SetContentView(Resource.Layout.Tanimlar);

            var txtTanimlar = FindViewById<TextView>(Resource.Id.txtTanimlar);
            txtTanimlar.SetTextColor(Android.Graphics.Color.Black);
            // Paragraphs are separated by "\n\n", and each defined term is written in capitals at
            // the start of its paragraph.
            txtTanimlar.Text = "Doğanın tahrip edilmemesi, kendine özgü kaynak değerlerini yitirmemesi için yürürlüğe konan 2873 sayılı Milli Parklar Kanunu hükümleri doğrultusunda belirlenen doğa koruma alanlarının kanunun 2. maddesindeki yasal tanımına göre;\n\nMİLLİ PARK, bilimsel ve estetik bakımından, milli ve milletlerarası ender bulunan tabii ve kültürel kaynakdeğerleri ile koruma, dinlenme ve turizm alanlarına sahip tabiat parçalarına denir.\n\nTABİAT PARKI, bitki örtüsü ve yaban hayatı özelliğine sahip, manzara bütünlüğü içinde halkın dinlenmesine uygun tabiat parçalarına denir.\n\nTABİAT ANITI, tabiat ve tabiat olaylarının meydana getirdiği özelliklere ve bilimsel değerler sahip ve milli park esasları dahilinde korunan tabiat parçalarına denir.\n\nTABİAT KORUMA ALANI, bilim ve eğitim bakımından önem taşıyan nadir, tehlikeye maruz veya kaybolmaya yüz tutmuş, ekosistemler, türler ve tabii olaylarınmeydana getirdiği seçkin örnekleri ihtiva eden ve mutlak korunması gerekli olup sadece bilim ve eğitim amaçlarıyla kullanılmak üzere ayrılmış tabiat parçalarına denir.";
        }
    }
}
