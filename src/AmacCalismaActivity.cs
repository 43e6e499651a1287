/*
 * Shows a fixed screen of text about the directorate's aims and work areas, and BolgeActivity
 * opens it from one of its buttons. OnCreate inflates the layout, then fills its single text view
 * with a literal string. Nothing is fetched, so the screen needs no worker thread and no network.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;

namespace Mobile.Renrivel.Droid
{
    [Activity (Label = "Amaç ve Çalışma Alanları", Icon = "@drawable/samurLogo2")]			
    public class AmacCalismaActivity : Activity
    { 
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
			// SetContentView must run before FindViewById, otherwise the lookup returns null and
			// the next line throws.
			SetContentView (Resource.Layout.amaccalisma);

			TextView tw = FindViewById<TextView> (Resource.Id.tw);
			tw.SetTextColor(Android.Graphics.Color.Black);
			// Paragraphs are split by "\n\n" and some start with "\t". The text view renders these
			// escapes as is, so all layout of the text lives in this literal.
			tw.Text = "-Doğal alanlarımızın tanıtımı"+ 
				"\n\n-Doğa Turizminin etik değerler çerçevesinde yerel halk ve doğaya zarar vermeden kurgulanması" +
				"\n\n-Koruma amaçlarına ilişkin bilgilendirme yapılması" +
				"\n\n-Doğa Turizimi anlayışının geliştirilmesi" +
				"\n\n\t9. Bölge Müdürlüğü sorumluluk sınırları içinde birçok korunan alan vardır ancak bu çalışmada ziyarete açık olan veya yakın zamanda ziyarete açılacak olanlara öncelik verilmiştir." +
				"\n\n Güncel bilgileri Bölge Müdürlüğü internet sayfalarında bulabilirsiniz."+
				"\n\n\tTürkiye Cumhuriyeti Renrivel ve Su İşleri Bakanlığı 9. Bölge Müdürlüğü, merkezi Ankara olmak üzere Bolu,Çankırı, Düzce, Kırıkkale, Kırşehir ve Yozgat İllerinde çalışmalarını yürütmektedir." +
				"\n\n\tBölge Müdürlüğünde faaliyet konularına bağlı olarak işbölümü şöyledir:" +
				"\n\n- Bölge Müdürlüğü" +
				"\n- Planlama ve Koordinasyon Şube Müdürlüğü" +
				"\n- Milli Parklar Şube Müdürlüğü" +
				"\n\n-Doğa Koruma ve Sulak Alanlar Şube Müdürlüğü"+
				"\n- Avcılık ve Yaban Hayatı Şube Müdürlüğü"+ 
				"\n\n- İdari ve Mali İşler Şube Müdürlüğü" +
				"\n- İl Şube Müdürlükleri" +
				"\n\nTüm birimleri, diğer bakanlıklar ve bağlı birimleri ile sivil toplum kuruluşları, üniversiteler ve halkla ortak konularda sürekli çalışmalar yürütmektedir." +
				"\n";		

        }
    }
}
