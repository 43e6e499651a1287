/*
 * Drives the data-backed screens with scripted commands and checks the text transcript that each
 * run returns. A script is a set of newline-separated commands: ok, tap, type, check, item and
 * back. The transcript prints a header for each screen shown, one bracketed line per view, and any
 * dialogs, toasts and opened views, with newlines inside view text printed as a backslash-n pair.
 * Many tests split the transcript on a screen header so that each piece holds one showing of that
 * screen, then index those pieces in order. Phone.Online runs against the full data set,
 * Phone.OnEdgeData against data with missing photos and caravans, and Phone.Launch starts one
 * activity directly.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Mobile.Renrivel.Droid.Tests
{
    /// <summary>The screens that read the data service, against the in-process stand-in and its data.json.</summary>
    public class ScreensWithDataTests
    {
        /// <summary>
        /// Dismisses the start screen's announcement dialog, then walks the menu into the park
        /// guide. It ends in a newline so that tests can append their own commands.
        /// </summary>
        const string GuideCommands = "ok\ntap btnKaravanPark\ntap btnNereyeGidelim\n";

        [Fact]
        public void StartScreenListsEveryAnnouncementHeadlineOncePerProcess()
        {
            // Both runs share this app, so the second run can show whether the start screen
            // repeats its dialog within the same process.
            var app = Phone.NewApp();
            string first = Phone.Online("ok", app);
            string second = Phone.Online("", app);

            Assert.Contains("== Samur Nerede ==\n[btnKaravanPark] Karavan Parklarda\n", first);
            // The dialog lists every headline and keeps the inner tag markup, unlike the list
            // screens, which strip it.
            Assert.Contains("-- dialog: - Abant'ta kamp sezonu açıldı\\n\\n- <i>Yangın</i> sezonu uyarısı\\n\\n- Abant yolu bakımda\\n\\n --\n[ok] Tamam\n", first);
            // Exactly one dialog appears, even though the start screen is drawn before and after
            // the ok.
            Assert.Single(Regex.Matches(first, "-- dialog"));
            // The second script sends no commands, so the only drawing is the start screen opening
            // again.
            Assert.DoesNotContain("dialog", second);
        }

        [Fact]
        public void ParkGuideListsEveryParkByNameWithoutTagsAndOpensTheTappedOne()
        {
            string output = Phone.Online(GuideCommands + "item List 1");

            // Parks are listed in data order, with tags stripped from their names. item List 1
            // taps the second row, which toasts that park's name and opens its page.
            Assert.Contains("[List] 4 items\n  0: Yedigöller Milli Parkı\n  1: Abant Gölü Tabiat Parkı\n  2: Çamlık Milli Parkı\n  3: Soğuksu Milli Parkı\n", output);
            Assert.Contains("toast: Abant Gölü Tabiat Parkı\n== Gezi Rehberi ==\n[imageView_filmstar] image 10x6\n[textView_filmstar_info] Abant Gölü Tabiat Parkı BOLU\n", output);
        }

        [Fact]
        public void SearchByCityFindsItsParksIgnoringCaseAndAnEmptyTextShowsAll()
        {
            string output = Phone.Online(GuideCommands + "type searchText bolu\ntap searchBtn\ntype searchText Düzce\ntap searchBtn\ntype searchText\ntap searchBtn");
            // Every command redraws the guide. Piece 1 is the first showing, and each search's
            // result is drawn after its tap, giving pieces 3, 5 and 7.
            string[] screens = output.Split("== Gezi Rehberi ==");

            // The lower-case bolu matches the parks whose city is BOLU.
            Assert.EndsWith("[List] 2 items\n  0: Yedigöller Milli Parkı\n  1: Abant Gölü Tabiat Parkı\n", screens[3]);
            // A city with no parks gives an empty list rather than an error.
            Assert.EndsWith("[List] 0 items\n", screens[5]);
            // An empty search text brings back all four parks.
            Assert.Contains("[List] 4 items\n", screens[7]);
        }

        [Fact]
        public void SearchByFacilityFindsTheParksThatHaveItAndOpensTheTappedOne()
        {
            string output = Phone.Online(GuideCommands + "check radioBtnIkon\ntype searchText KAMP\ntap searchBtn\ntype searchText kuş\ntap searchBtn\nitem List 0");
            // Piece 2 follows the check, pieces 4 and 6 follow the two searches, and piece 7 is
            // the page opened from the last result.
            string[] screens = output.Split("== Gezi Rehberi ==");

            // Checking the facility button moves the mark from Yer to İkon.
            Assert.Contains("[radioBtnYer] ( ) Yer\n[radioBtnIkon] (x) İkon\n", screens[2]);
            // The upper-case KAMP still matches, so the facility search ignores case.
            Assert.EndsWith("[List] 2 items\n  0: Abant Gölü Tabiat Parkı\n  1: Yedigöller Milli Parkı\n", screens[4]);
            // The toast from tapping row 0 ends this piece, because the page it opens starts with
            // a new guide header.
            Assert.EndsWith("[List] 1 items\n  0: Soğuksu Milli Parkı\ntoast: Soğuksu Milli Parkı\n", screens[6]);
            Assert.Contains("[textView_filmstar_info] Soğuksu Milli Parkı Ankara\n", screens[7]);
        }

        [Fact]
        public void ParkPageShowsTheParkItsNewestAnnouncementLinksAndFacilities()
        {
            // The ok dismisses the dialog that the park page opens. The last command taps the
            // first cell of the facilities dialog.
            string output = Phone.Online(GuideCommands + "item List 1\nok\ntap btnWebAdres\ntap btnHaritadaGor\ntap btnIkon\nitem gridViewlistItm 0");

            Assert.Contains("[imageView_filmstar] image 10x6\n[textView_filmstar_info] Abant Gölü Tabiat Parkı BOLU\n"
                + "[txtFilmStarBio1] Abant Gölü çevresinde yürüyüş ve kamp alanları.\n[txtKontakKisi] Ali Yılmaz\\n+905320000001\\n\n", output);
            // The dialog shows a single headline, the park's newest announcement, without the list
            // dashes used on the start screen.
            Assert.Contains("-- dialog: Abant'ta kamp sezonu açıldı --\n[ok] Tamam\n", output);
            Assert.Contains("view: http://abant.example\n", output);
            // Concatenating a double uses the current culture's decimal separator, so the expected
            // address is built the same way.
            Assert.Contains("view: https://www.google.com.au/maps/@" + 40.6 + "," + 31.28 + ",8z\n", output);
            // Facilities appear only as images in the dialog. A facility's name shows up only as a
            // toast when its cell is tapped.
            Assert.Contains("[txtIkonAciklama] İkon açıklamaları için üzerine tıklayınız!\n-- dialog: Tesis & Etkinlikler --\n"
                + "[gridViewlistItm] 2 items\n  0: image 7x7\n  1: image 5x5\n[ok] Tamam\n", output);
            Assert.Contains("toast: Piknik Alanı\n", output);
        }

        [Fact]
        public void ParkPageListsEveryContact()
        {
            string output = Phone.Online(GuideCommands + "item List 2");

            // Each contact appears as its name, then its phone number, each followed by an escaped
            // newline.
            Assert.Contains("[txtKontakKisi] Zeynep Ak\\n+905320000004\\nCan Er\\n+905320000005\\n\n", output);
            // Only the last guide showing is checked. That is the page of a park with no
            // announcement, so no dialog opens.
            Assert.DoesNotContain("-- dialog", output.Substring(output.LastIndexOf("== Gezi Rehberi ==")));
        }

        [Fact]
        public void CevreEtigiShowsTheFirstEntryWithoutTags()
        {
            string output = Phone.Online("ok\ntap btnCevreEtik");

            // Only the first entry is shown. Its tags are stripped, while its line break remains.
            Assert.EndsWith("== Çevre Etiği ==\n[txtBaslik] Doğada İz Bırakmayın\n[cevreImg] image 40x20\n[txtBilgi] Doğada hiçbir iz bırakmayın;\\nçöplerinizi geri getirin.\n", output);
        }

        [Fact]
        public void GaleriShowsEveryCaravanImageAndATapToastsItsCaravanAndOpensThePicture()
        {
            string output = Phone.Online("ok\ntap btnKarvanHakkinda\ntap btnGaleri\nitem gridview 1");

            Assert.Contains("[gridview] 3 items\n  0: image 24x12\n  1: image 13x13\n  2: image 18x9\n", output);
            // The toast gives the tapped image's caravan text, and the detail screen opens that
            // same 13x13 picture.
            Assert.EndsWith("toast: Samur karavanı Bolu yaylalarında.\n== Galeri ==\n[txtGaleriFoto] \n[imgGaleri] image 13x13\n", output);
        }

        [Fact]
        public void HaberlerOpensTheNewsPageWhosePhotoEnlargesAndGoesBack()
        {
            string output = Phone.Online("ok\ntap btnHaber\ntap btnHaber\nitem list 0\nitem haberGallery 1\ntap haberImg");
            // Piece 0 holds the news list. Piece 1 is the page, piece 2 is the page after a
            // gallery tap, and piece 3 is the page after the enlarged photo is tapped.
            string[] screens = output.Split("== Haber Detay ==");

            // Each row shows the title, a hyphen and the date, with the date formatted by
            // Phone.Date.
            Assert.Contains("[list] 2 items\n  0: Yedigöller'de sonbahar-" + Phone.Date(2026, 10, 5) + "\n  1: Soğuksu'da kuş gözlemi-" + Phone.Date(2026, 4, 20) + "\n", screens[0]);
            string page = "[txtHaberBaslik] Yedigöller'de sonbahar\n[haberGallery] 2 items\n  0: image 20x10\n  1: image 8x8\n[txtHaberMetin] Renk cümbüşü ekim ayında.\n";
            // Equal rather than Contains checks that the page holds exactly these views.
            Assert.Equal("\n" + page, screens[1]);
            // Tapping a gallery item replaces the gallery with that single image in haberImg.
            Assert.Equal("\n[txtHaberBaslik] Yedigöller'de sonbahar\n[haberImg] image 8x8\n[txtHaberMetin] Renk cümbüşü ekim ayında.\n", screens[2]);
            // Tapping the enlarged image brings back the whole page unchanged.
            Assert.Equal("\n" + page, screens[3]);
        }

        [Fact]
        public void DuyurularOpensTheAnnouncementPageWhosePhotoEnlargesAndGoesBack()
        {
            string output = Phone.Online("ok\ntap btnHaber\ntap btnDuyuru\nitem list 1\nitem gridView1 1\ntap duyuruResim");
            string[] screens = output.Split("== Duyuru Detay ==");

            // List rows show the headlines with their tags stripped, and tapping a row toasts its
            // headline.
            Assert.Contains("[list] 3 items\n  0: Abant'ta kamp sezonu açıldı\n  1: Yangın sezonu uyarısı\n  2: Abant yolu bakımda\ntoast: Yangın sezonu uyarısı\n", screens[0]);
            string page = "[txtDuyuruMetin] Orman içinde ve yakınında ateş yakmak yasaktır.\n[gridView1] 2 items\n  0: image 11x5\n  1: image 6x12\n";
            Assert.Equal("\n" + page, screens[1]);
            // The tapped 6x12 image replaces the grid, and tapping it restores the page checked
            // next.
            Assert.Equal("\n[txtDuyuruMetin] Orman içinde ve yakınında ateş yakmak yasaktır.\n[duyuruResim] image 6x12\n", screens[2]);
            Assert.Equal("\n" + page, screens[3]);
        }

        [Fact]
        public void DetailScreensOpenedWithoutTheirReferenceShowNothingAndDoNotCrash()
        {
            // With nothing to look up, detail screens show blank texts and empty lists.
            Assert.Equal("== Duyuru Detay ==\n[txtDuyuruMetin] \n[gridView1] 0 items\n", Phone.Launch(typeof(DuyuruDetayActivity), ""));
            Assert.Equal("== Haber Detay ==\n[txtHaberBaslik] \n[haberGallery] 0 items\n[txtHaberMetin] \n", Phone.Launch(typeof(HaberDetayActivity), ""));
            Assert.Equal("== Galeri ==\n[txtGaleriFoto] \n[imgGaleri] no image\n", Phone.Launch(typeof(FotoGaleriDetayActivity), ""));
            // The link buttons on an empty park page open no view and print no error.
            string park = Phone.Launch(typeof(milliParklarUI), "tap btnWebAdres\ntap btnHaritadaGor");
            Assert.StartsWith("== Gezi Rehberi ==\n[imageView_filmstar] no image\n[textView_filmstar_info] \n", park);
            Assert.DoesNotContain("view:", park);
            Assert.DoesNotContain("error", park);
        }

        [Fact]
        public void MissingPhotosAndCaravansLeaveTheirViewsEmptyAndTheRestStillShows()
        {
            string announcement = Phone.OnEdgeData("ok\ntap btnHaber\ntap btnDuyuru\nitem list 0");
            string picture = Phone.OnEdgeData("ok\ntap btnKarvanHakkinda\ntap btnGaleri\nitem gridview 0");
            string stop = Phone.OnEdgeData("ok\ntap btnKarNerelerde\nitem list 0");

            // An announcement whose photo can't be loaded shows a message in its text and an empty
            // image cell.
            Assert.EndsWith("== Duyuru Detay ==\n[txtDuyuruMetin] Fotoğraf yüklenemedi.\n[gridView1] 1 items\n  0: no image\n", announcement);
            // On this data the gallery holds one image, and tapping it opens that image.
            Assert.EndsWith("[gridview] 1 items\n  0: image 13x13\n== Galeri ==\n[txtGaleriFoto] \n[imgGaleri] image 13x13\n", picture);
            // A stop with no picture shows no image. A stop with a single date shows only that
            // date.
            Assert.EndsWith("== Karavan Nerelerde ==\n[imgKaravan] no image\n[txtKaravanTarih] " + Phone.Date(2026, 8, 1) + "\n[txtKaravanAciklama] Resmi olmayan karavan durağı.\n", stop);
        }

        [Fact]
        public void KaravanNerelerdeCutsLongDescriptionsAndOpensTheStopWithItsDates()
        {
            string output = Phone.Online("ok\ntap btnKarNerelerde\nitem list 0\nback\nitem list 1");

            // The first description is longer than 140 characters, so its row shows the first 140
            // followed by three dots. The capture keeps that prefix for the page check.
            Match row = Regex.Match(output, @"\[list\] 2 items\n  0: (.{140})\.\.\.-" + Regex.Escape(Phone.Date(2026, 6, 1)) + "\n  1: Soğuksu'da açık uçlu konaklama.-" + Regex.Escape(Phone.Date(2026, 7, 1)) + "\n");
            Assert.True(row.Success, output);
            // The stop's page starts its description with the captured prefix and shows the start
            // and end dates joined by a hyphen.
            Assert.Contains("[imgKaravan] image 24x12\n[txtKaravanTarih] " + Phone.Date(2026, 6, 1) + "-" + Phone.Date(2026, 6, 15) + "\n[txtKaravanAciklama] " + row.Groups[1].Value, output);
            Assert.EndsWith("[imgKaravan] image 18x9\n[txtKaravanTarih] " + Phone.Date(2026, 7, 1) + "\n[txtKaravanAciklama] Soğuksu'da açık uçlu konaklama.\n", output);
        }
    }
}
