/*
 * Runs the menu screens that need no data with no data service, and checks that the screens which
 * read data open empty instead of failing. One test calls the broadcast receiver directly to check
 * that it forwards to subscribers.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Xunit;

namespace Mobile.Renrivel.Droid.Tests
{
    /// <summary>The screens and the receiver that need no data, run with no data service.</summary>
    public class ScreensWithoutDataTests
    {
        [Fact]
        public void StartScreenShowsEightMenuButtonsAndNoDialogWhenTheServiceIsDown()
        {
            string output = Phone.Offline("");

            // The eight menu buttons must follow the header directly, in this order.
            Assert.StartsWith("== Samur Nerede ==\n[btnKaravanPark] Karavan Parklarda\n[btnCevreEtik] Çevre Etiği\n[btnKarvanHakkinda] Karavan Hakkında\n"
                + "[btnHaber] Haber Duyuru\n[btnBolMudur] 9. Bölge Müdürlüğü\n[btnIletisim] İletişim\n[btnKarNerelerde] Karavan Nerelerde\n[btnSanalGezinti] 360° Sanal Gezinti\n", output);
            // No announcements can be fetched, so the start screen shows no dialog.
            Assert.DoesNotContain("dialog", output);
        }

        [Fact]
        public void KaravanParklardaOpensTheParkGuideAndTheAdvice()
        {
            string output = Phone.Offline("tap btnKaravanPark\ntap btnNereyeGidelim\nback\ntap btnAklinizdaBulunsun");

            Assert.Contains("== Karavan Parklarda ==\n[btnNereyeGidelim] Nereye Gidelim\n[btnAklinizdaBulunsun] Aklınızda Bulunsun\n== Gezi Rehberi ==", output);
            Assert.Contains("== Aklınızda Bulunsun ==\n[txtAklinizdaBulunsun] - Yola çıkmadan önce", output);
        }

        [Fact]
        public void BolgeMudurluguShowsItsTextAndOpensItsThreeTexts()
        {
            string output = Phone.Offline("tap btnBolMudur\ntap btnTanim\nback\ntap btnAmac\nback\ntap btnTavsiye\nback\nback");

            Assert.Contains("== 9. Bölge Müdürlüğü ==\n[textView1] -9. Bölge Müdürlüğü sorumluluk alanı", output);
            Assert.Contains("== Tanımlar ==\n[txtTanimlar] Doğanın tahrip edilmemesi", output);
            Assert.Contains("== Amaç ve Çalışma Alanları ==\n[tw] -Doğal alanlarımızın tanıtımı", output);
            Assert.Contains("== Tavsiyemiz ==\n[txtTavsiyemiz] - Ziyaret ettiğiniz doğal alanı", output);
            // The eight lines after the first header are the menu buttons. After the final back,
            // the transcript must end with the start screen redrawn with those same lines.
            Assert.EndsWith("== Samur Nerede ==\n" + string.Join("", output.Split('\n').Skip(1).Take(8).Select(l => l + "\n")), output);
        }

        [Fact]
        public void IletisimShowsSixTextsAndOpensFacebookAndTwitter()
        {
            string output = Phone.Offline("tap btnIletisim\ntap btnFacebook\ntap btnTwitter");

            // Each of the six text views must end in visible text.
            for (int i = 1; i <= 6; i++)
                Assert.Matches(@"\[textView" + i + @"\] [^\n]*\S", output);
            Assert.Contains("[textView4] \t iletisim@bolge.example\n", output);
            // The trailing space after the Facebook address is part of the expected text.
            Assert.Contains("view: http://facebook.com/samurnerede \n", output);
            Assert.Contains("view: http://twitter.com/samurnerede\n", output);
        }

        [Fact]
        public void TanitimFilmiOpensItsThreeVideos()
        {
            string output = Phone.Offline("tap btnKarvanHakkinda\ntap btnTanitim\ntap btnEjder\ntap btnAlpu\ntap btnYedikuyular");

            // Only the view lines are compared, in order, so the taps must come in this order.
            Assert.Equal(new[] { "view: http://youtu.be/y-VC6bx0pKs/", "view: http://youtu.be/0ZpQHXeAww8", "view: http://youtu.be/X_0Ocr4EKYQ" },
                output.Split('\n').Where(l => l.StartsWith("view: ")));
        }

        [Fact]
        public void SanalGezintiLabelsEachOfItsThirtyOneButtonsAndOpensItsTour()
        {
            // Builds taps for Button01 to Button31, numbered with two digits.
            string taps = string.Join("\n", Enumerable.Range(1, 31).Select(i => "tap Button" + i.ToString("00")));
            string output = Phone.Offline("tap btnSanalGezinti\n" + taps);

            Assert.Contains("[Button01] Abant Tabiat Parkı / BOLU \n", output);
            Assert.Contains("[Button29] Çalatlı YHGS / YOZGAT \n", output);
            // The 31 labelled buttons are drawn once when the screen opens and once after each of
            // the 31 taps, 32 times in all.
            Assert.Equal(31 * 32, Regex.Matches(output, @"^\[Button\d\d\] \S", RegexOptions.Multiline).Count);
            string[] tours = output.Split('\n').Where(l => l.StartsWith("view: http://tours.example/tour/360/mobil/")).ToArray();
            Assert.Equal(31, tours.Length);
            Assert.Equal("view: http://tours.example/tour/360/mobil/abant/ABANT1.html", tours[0]);
            // Every button opens a different tour.
            Assert.Equal(31, tours.Distinct().Count());
            Assert.Equal("view: http://tours.example/tour/360/mobil/calatli/Calatli1.html", tours[28]);
            Assert.Equal("view: http://tours.example/tour/360/mobil/fatih/Fatih1.html", tours[30]);
        }

        [Fact]
        public void DataScreensOpenEmptyWithoutACrashWhenTheServiceIsDown()
        {
            // Visits each data screen in turn and backs out of it.
            string output = Phone.Offline("tap btnKaravanPark\ntap btnNereyeGidelim\nback\nback\ntap btnCevreEtik\nback\ntap btnKarvanHakkinda\ntap btnGaleri\nback\nback\n"
                + "tap btnHaber\ntap btnHaber\nback\ntap btnDuyuru\nback\nback\ntap btnKarNerelerde");

            // The guide opens with Yer selected and an empty list.
            Assert.Contains("== Gezi Rehberi ==\n[radioBtnYer] (x) Yer\n[radioBtnIkon] ( ) İkon\n[searchText] \n[searchBtn] Ara\n[List] 0 items\n", output);
            Assert.Contains("== Çevre Etiği ==\n[txtBaslik] \n[cevreImg] no image\n[txtBilgi] \n", output);
            Assert.Contains("== Galeri ==\n[gridview] 0 items\n", output);
            Assert.Contains("== Haberler ==\n[list] 0 items\n", output);
            Assert.Contains("== Duyurular ==\n[list] 0 items\n", output);
            Assert.EndsWith("== Karavan Nerelerde ==\n[list] 0 items\n", output);
            // No screen prints an error when nothing can be fetched.
            Assert.DoesNotContain("error", output);
        }

        [Fact]
        public void BroadcastGoesToEachSubscriberAndIsDroppedWithoutOne()
        {
            // The first OnReceive runs before anything has subscribed, so it must return without
            // throwing.
            var receiver = new MainActivityBroadcast();
            var context = Phone.NewApp();
            var intent = new Intent(context, typeof(MainActivity));
            receiver.OnReceive(context, intent);

            Context gotContext = null;
            Intent gotIntent = null;
            // The handler records the context and intent it receives.
            receiver.actionRecv += (c, i) => { gotContext = c; gotIntent = i; };
            receiver.OnReceive(context, intent);

            // The subscriber receives the very objects passed to OnReceive.
            Assert.Same(context, gotContext);
            Assert.Same(intent, gotIntent);
        }
    }
}
