/*
 * Shows a static page of advice. It inflates its layout, finds the one text view, and fills it
 * with a fixed block of items written in code, which replaces whatever text the layout gives that
 * view.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics;

namespace Mobile.Renrivel.Droid
{
    [Activity (Icon = "@drawable/samurLogo2", Label = "Aklınızda Bulunsun")]
    public class AklinizdaBulusunActivity : Activity
    {      
        
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            // The layout must be set before FindViewById, which only searches views inflated from
            // it. If the layout lacks txtAklinizdaBulunsun, the lookup returns null and the calls
            // that follow throw.
            SetContentView(Resource.Layout.AklinizdaBulunsun);

            var txtAklinizdaBulunsun = FindViewById<TextView>(Resource.Id.txtAklinizdaBulunsun);
            txtAklinizdaBulunsun.SetTextColor(Android.Graphics.Color.Black);
            // Each item starts with a dash, and items are separated by blank lines ("\n \n" or
            // "\n\n"), so the view shows one paragraph per tip.
            txtAklinizdaBulunsun.Text = "- Yola çıkmadan önce gideceğiniz yer ile iletişim kurun ve güncel hava, yol vb. koşulları hakkında bilgi alın.\n \n- Uygun giysi seçimi sizin doğada daha rahat zaman geçirmenizi sağlar.\n \n- Ziyaret etttiğiniz bölgede yanlız başınıza çıkcağınız keşifler risk taşır.\n \n- Kestirme olduğunuzu düşündüğünüz yol arazide sizi çok uzaklara götürebilir.\n \n- Cep telefonunuz birçok yerde ulaşılamaz durumda olacaktır.\n \n- Yaban hayvanları üreme zamanlarında daha saldırgan olabilir.\n\n- Ormanlarda bazı bölgeler odun üretim alanlarıdır. Can güvenliğiniz için bu alanlarda bulunmayın.\n\n- Yaban hayvanları sizi farkettiklerinde uzaklaşır. Ancak ani hareket ve sesler, savunma amaçlı olarak size saldırmlarına neden olabilir.\n\n- Normal bir sesle yanınızdakilerle konuşarak yürümeniz ve insanların kullandığı patikaları tercih etmeniz güvende olmanıza yardımcı olur.\n\n- Renrivel yangınlarının neredeyse tamamı insan kaynaklıdır.\n\n- Sigara izmaritlerinizi asla doğada bırakmayın. Yanık halde ormana, sönmüş halde tüm doğaya zararlıdır.\n\n- Nefes alma tekniğini bilmeniz sizi daha az yoracaktır.\n\n- Kamp malzemlerini nasıl kullanacağınız hakkında gitmeden bilgi edinini.\n\n- Çadırınızı kurma zamanı geldiğinde hava kararmış ve siz çok yorgun olabilirsiniz.";
        }
    }
}
