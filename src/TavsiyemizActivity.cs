/*
 * Shows a fixed list of tips. After inflating the Tavsiyemiz layout, it paints txtTavsiyemiz black
 * and replaces its text with a block written in code.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Content.PM;
using Android.Widget;
using Android.Graphics;

namespace Mobile.Renrivel.Droid
{
    [Activity (Icon = "@drawable/samurLogo2", Label = "Tavsiyemiz")]                  
    public class TavsiyemizActivity : Activity
    {       
        
        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentView(Resource.Layout.Tavsiyemiz);

            var txtTavsiyemiz = FindViewById<TextView>(Resource.Id.txtTavsiyemiz);
            txtTavsiyemiz.SetTextColor(Android.Graphics.Color.Black);
            // Each item starts with a dash, and items are separated by blank lines. The string
            // ends with a newline and a space, which leaves a short trailing blank line in the
            // view.
            txtTavsiyemiz.Text = "- Ziyaret ettiğiniz doğal alanı tanımaya ve gözlemleyin. \n\n- Gittiğiniz yerde ziyaretçi merkezi var ise orada bir süre orada bir süre zaman geçirip bilgi alışverişinde bulunun, gözlem ve değerlendirmelerinizi görevli ve yetkililerle paylaşın. \n\n- Doğal alanlar yanlızca mangal yakılan alanlar değildir, diğer aktivitelere zaman ayırıp, yemeğinizi daha pratik şekilde hazırlayın.\n\n- Birçok kişi, yemek hazırlayıp ateş yaktığı için doğayı yaşayamadan dönmektedir.\n \n- En azından ayda bir haftasonu bulunduğunuz yere yakın Türkiye'de sayıları 200'ün üzerinde ziyarete açık doğal alanda zaman geçirin.\n \n- Kendi şarkılarınızı doğaya dinletmek yerine onun melodilerini dinleyip terapi özelliğinden faydalanın.\n ";
        }
    }
}
