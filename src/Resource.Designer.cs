#pragma warning disable 1591

namespace Mobile.Renrivel.Droid {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }
        
        public static void UpdateIdValues() {
            global::Xamarin.Forms.Platform.Resource.String.ApplicationName = global::Mobile.Renrivel.Droid.Resource.String.ApplicationName;
            global::Xamarin.Forms.Platform.Resource.String.Hello = global::Mobile.Renrivel.Droid.Resource.String.Hello;
        }
        
        public class Attribute {
            
            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Attribute() {
            }
        }
        
        public class Drawable {
            
            // aapt resource value: 0x7f020000
            public const int abant = 2130837504;
            
            // aapt resource value: 0x7f020001
            public const int abantgoluTanitimFilm = 2130837505;
            
            // aapt resource value: 0x7f020002
            public const int aklinizdaBulunsun = 2130837506;
            
            // aapt resource value: 0x7f020003
            public const int AlucdagiTabiatParki = 2130837507;
            
            // aapt resource value: 0x7f020004
            public const int arkaPlanA = 2130837508;
            
            // aapt resource value: 0x7f020005
            public const int arkaPlanB = 2130837509;
            
            // aapt resource value: 0x7f020006
            public const int asikpasaTabiatParki = 2130837510;
            
            // aapt resource value: 0x7f020007
            public const int backgroundSamur = 2130837511;
            
            // aapt resource value: 0x7f020008
            public const int bespinarlarTabiatParki = 2130837512;
            
            // aapt resource value: 0x7f020009
            public const int bolgeDokuz = 2130837513;
            
            // aapt resource value: 0x7f02000a
            public const int btnSamur = 2130837514;
            
            // aapt resource value: 0x7f02000b
            public const int btnSamurMini = 2130837515;
            
            // aapt resource value: 0x7f02000c
            public const int calismaAlanlari = 2130837516;
            
            // aapt resource value: 0x7f02000d
            public const int camkoruTabiatParki = 2130837517;
            
            // aapt resource value: 0x7f02000e
            public const int catalaltiYHGS = 2130837518;
            
            // aapt resource value: 0x7f02000f
            public const int cevreEtigi = 2130837519;
            
            // aapt resource value: 0x7f020010
            public const int davutoglanKusCenneti = 2130837520;
            
            // aapt resource value: 0x7f020048
            public const int dravivikLogo2 = 2130837576;
            
            // aapt resource value: 0x7f020011
            public const int duyurular = 2130837521;
            
            // aapt resource value: 0x7f020012
            public const int duzcesamandereselalesi = 2130837522;
            
            // aapt resource value: 0x7f020013
            public const int efteniTabiatParki = 2130837523;
            
            // aapt resource value: 0x7f020014
            public const int efteniYHGS = 2130837524;
            
            // aapt resource value: 0x7f020015
            public const int egriovaTabiatParki = 2130837525;
            
            // aapt resource value: 0x7f020016
            public const int facebook = 2130837526;
            
            // aapt resource value: 0x7f020017
            public const int fatihTabiatParki = 2130837527;
            
            // aapt resource value: 0x7f020018
            public const int film = 2130837528;
            
            // aapt resource value: 0x7f020019
            public const int fotograf = 2130837529;
            
            // aapt resource value: 0x7f02001a
            public const int goksuTabiatParki = 2130837530;
            
            // aapt resource value: 0x7f02001b
            public const int golcukTabiatParki = 2130837531;
            
            // aapt resource value: 0x7f02001c
            public const int guzeldereTabiatParki = 2130837532;
            
            // aapt resource value: 0x7f02001d
            public const int haber = 2130837533;
            
            // aapt resource value: 0x7f02001e
            public const int haberDuyuru = 2130837534;
            
            // aapt resource value: 0x7f02001f
            public const int haritadaGor = 2130837535;
            
            // aapt resource value: 0x7f020020
            public const int hazimdagliTabiatParki = 2130837536;
            
            // aapt resource value: 0x7f020021
            public const int iletisim = 2130837537;
            
            // aapt resource value: 0x7f020022
            public const int kadincayiriTabiatParki = 2130837538;
            
            // aapt resource value: 0x7f020023
            public const int kadipinariTabiatParki = 2130837539;
            
            // aapt resource value: 0x7f020024
            public const int karaahmetliTabiatParki = 2130837540;
            
            // aapt resource value: 0x7f020025
            public const int karagolTabiatParki = 2130837541;
            
            // aapt resource value: 0x7f020026
            public const int karavanHakkinda = 2130837542;
            
            // aapt resource value: 0x7f020027
            public const int KartaltepeTabiatParki = 2130837543;
            
            // aapt resource value: 0x7f020028
            public const int kenbagiTabiatParki = 2130837544;
            
            // aapt resource value: 0x7f020029
            public const int kurugolTabiatParki = 2130837545;
            
            // aapt resource value: 0x7f02002a
            public const int kurum_logo = 2130837546;
            
            // aapt resource value: 0x7f02002b
            public const int kurumsalLogo = 2130837547;
            
            // aapt resource value: 0x7f02002c
            public const int milli_park = 2130837548;
            
            // aapt resource value: 0x7f02002d
            public const int mobilBackground = 2130837549;
            
            // aapt resource value: 0x7f02002e
            public const int nereyeGidelim = 2130837550;
            
            // aapt resource value: 0x7f02002f
            public const int olukozuTabiatParki = 2130837551;
            
            // aapt resource value: 0x7f020030
            public const int rota = 2130837552;
            
            // aapt resource value: 0x7f020031
            public const int sahinlerTabiatParki = 2130837553;
            
            // aapt resource value: 0x7f020032
            public const int samandereSelalesi = 2130837554;
            
            // aapt resource value: 0x7f020033
            public const int samur_mini = 2130837555;
            
            // aapt resource value: 0x7f020034
            public const int samurFilm = 2130837556;
            
            // aapt resource value: 0x7f020035
            public const int samurLogo = 2130837557;
            
            // aapt resource value: 0x7f020036
            public const int samurLogo2 = 2130837558;
            
            // aapt resource value: 0x7f020037
            public const int samurNerede = 2130837559;
            
            // aapt resource value: 0x7f020038
            public const int sanalGezinti = 2130837560;
            
            // aapt resource value: 0x7f020039
            public const int sariyerTabiatParki = 2130837561;
            
            // aapt resource value: 0x7f02003a
            public const int seyfeTabiatParki = 2130837562;
            
            // aapt resource value: 0x7f02003b
            public const int soguksuTabiatParki = 2130837563;
            
            // aapt resource value: 0x7f02003c
            public const int sorgunTabiatParki = 2130837564;
            
            // aapt resource value: 0x7f02003d
            public const int sulukluTabiatParki = 2130837565;
            
            // aapt resource value: 0x7f02003e
            public const int sunnetTabiatParki = 2130837566;
            
            // aapt resource value: 0x7f02003f
            public const int tanimlar = 2130837567;
            
            // aapt resource value: 0x7f020040
            public const int tavsiyeler = 2130837568;
            
            // aapt resource value: 0x7f020041
            public const int tekkedagiTabiatParki = 2130837569;
            
            // aapt resource value: 0x7f020042
            public const int tesisEtkinlikler = 2130837570;
            
            // aapt resource value: 0x7f020043
            public const int twitter = 2130837571;
            
            // aapt resource value: 0x7f020044
            public const int webSayfasi = 2130837572;
            
            // aapt resource value: 0x7f020045
            public const int yedigollerTabiatParki = 2130837573;
            
            // aapt resource value: 0x7f020046
            public const int yediGollerTanitimFilm = 2130837574;
            
            // aapt resource value: 0x7f020047
            public const int yozgatCamligiTabiatParki = 2130837575;
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public class Id {
            
            // aapt resource value: 0x7f050096
            public const int btnAlpu = 2131034262;
            
            // aapt resource value: 0x7f050097
            public const int btnAmac = 2131034263;
            
            // aapt resource value: 0x7f050098
            public const int btnEjder = 2131034264;
            
            // aapt resource value: 0x7f050099
            public const int btnGaleri = 2131034265;
            
            // aapt resource value: 0x7f05009a
            public const int btnTanim = 2131034266;
            
            // aapt resource value: 0x7f05009b
            public const int btnTanitim = 2131034267;
            
            // aapt resource value: 0x7f05009c
            public const int btnTavsiye = 2131034268;
            
            // aapt resource value: 0x7f05009d
            public const int btnYedikuyular = 2131034269;
            
            // aapt resource value: 0x7f050076
            public const int Button01 = 2131034230;
            
            // aapt resource value: 0x7f050077
            public const int Button02 = 2131034231;
            
            // aapt resource value: 0x7f050078
            public const int Button03 = 2131034232;
            
            // aapt resource value: 0x7f050079
            public const int Button04 = 2131034233;
            
            // aapt resource value: 0x7f05007a
            public const int Button05 = 2131034234;
            
            // aapt resource value: 0x7f05007b
            public const int Button06 = 2131034235;
            
            // aapt resource value: 0x7f05007c
            public const int Button07 = 2131034236;
            
            // aapt resource value: 0x7f05007d
            public const int Button08 = 2131034237;
            
            // aapt resource value: 0x7f05007e
            public const int Button09 = 2131034238;
            
            // aapt resource value: 0x7f05007f
            public const int Button10 = 2131034239;
            
            // aapt resource value: 0x7f050080
            public const int Button11 = 2131034240;
            
            // aapt resource value: 0x7f050081
            public const int Button12 = 2131034241;
            
            // aapt resource value: 0x7f050082
            public const int Button13 = 2131034242;
            
            // aapt resource value: 0x7f050083
            public const int Button14 = 2131034243;
            
            // aapt resource value: 0x7f050084
            public const int Button15 = 2131034244;
            
            // aapt resource value: 0x7f050085
            public const int Button16 = 2131034245;
            
            // aapt resource value: 0x7f050086
            public const int Button17 = 2131034246;
            
            // aapt resource value: 0x7f050087
            public const int Button18 = 2131034247;
            
            // aapt resource value: 0x7f050088
            public const int Button19 = 2131034248;
            
            // aapt resource value: 0x7f050089
            public const int Button20 = 2131034249;
            
            // aapt resource value: 0x7f05008a
            public const int Button21 = 2131034250;
            
            // aapt resource value: 0x7f05008b
            public const int Button22 = 2131034251;
            
            // aapt resource value: 0x7f05008c
            public const int Button23 = 2131034252;
            
            // aapt resource value: 0x7f05008d
            public const int Button24 = 2131034253;
            
            // aapt resource value: 0x7f05008e
            public const int Button25 = 2131034254;
            
            // aapt resource value: 0x7f05008f
            public const int Button26 = 2131034255;
            
            // aapt resource value: 0x7f050090
            public const int Button27 = 2131034256;
            
            // aapt resource value: 0x7f050091
            public const int Button28 = 2131034257;
            
            // aapt resource value: 0x7f050092
            public const int Button29 = 2131034258;
            
            // aapt resource value: 0x7f050093
            public const int Button30 = 2131034259;
            
            // aapt resource value: 0x7f050094
            public const int Button31 = 2131034260;
            
            // aapt resource value: 0x7f05009e
            public const int cevreImg = 2131034270;
            
            // aapt resource value: 0x7f050095
            public const int CustomTitle = 2131034261;
            
            // aapt resource value: 0x7f05009f
            public const int gridView1 = 2131034271;
            
            // aapt resource value: 0x7f0500a0
            public const int gridViewlistItm = 2131034272;
            
            // aapt resource value: 0x7f0500a1
            public const int haberImg = 2131034273;
            
            // aapt resource value: 0x7f0500a2
            public const int imageView_filmstar = 2131034274;
            
            // aapt resource value: 0x7f0500a3
            public const int imgGaleri = 2131034275;
            
            // aapt resource value: 0x7f0500a4
            public const int imgKaravan = 2131034276;
            
            // aapt resource value: 0x7f050051
            public const int List = 2131034193;
            
            // aapt resource value: 0x7f0500a5
            public const int subLayout = 2131034277;
            
            // aapt resource value: 0x7f05003e
            public const int Text = 2131034174;
            
            // aapt resource value: 0x7f05004d
            public const int aramaKriterRadio = 2131034189;
            
            // aapt resource value: 0x7f050012
            public const int baslikDuyuru = 2131034130;
            
            // aapt resource value: 0x7f05003a
            public const int baslikKaravan = 2131034170;
            
            // aapt resource value: 0x7f050008
            public const int btnAklinazdaBulunsun2 = 2131034120;
            
            // aapt resource value: 0x7f05003d
            public const int btnAklinizdaBulunsun = 2131034173;
            
            // aapt resource value: 0x7f05001f
            public const int btnBolMudur = 2131034143;
            
            // aapt resource value: 0x7f050009
            public const int btnCalismaAlan = 2131034121;
            
            // aapt resource value: 0x7f050021
            public const int btnCevreEtik = 2131034145;
            
            // aapt resource value: 0x7f050028
            public const int btnDuyuru = 2131034152;
            
            // aapt resource value: 0x7f050032
            public const int btnFacebook = 2131034162;
            
            // aapt resource value: 0x7f050038
            public const int btnFotoGorsel = 2131034168;
            
            // aapt resource value: 0x7f050020
            public const int btnHaber = 2131034144;
            
            // aapt resource value: 0x7f050046
            public const int btnHaritadaGor = 2131034182;
            
            // aapt resource value: 0x7f050047
            public const int btnIkon = 2131034183;
            
            // aapt resource value: 0x7f050022
            public const int btnIletisim = 2131034146;
            
            // aapt resource value: 0x7f05001b
            public const int btnKarNerelerde = 2131034139;
            
            // aapt resource value: 0x7f05001d
            public const int btnKaravanPark = 2131034141;
            
            // aapt resource value: 0x7f05001c
            public const int btnKarvanHakkinda = 2131034140;
            
            // aapt resource value: 0x7f05003c
            public const int btnNereyeGidelim = 2131034172;
            
            // aapt resource value: 0x7f05001e
            public const int btnSanalGezinti = 2131034142;
            
            // aapt resource value: 0x7f050072
            public const int btnTanim0 = 2131034226;
            
            // aapt resource value: 0x7f050073
            public const int btnTanim1 = 2131034227;
            
            // aapt resource value: 0x7f050074
            public const int btnTanim2 = 2131034228;
            
            // aapt resource value: 0x7f050007
            public const int btnTanimlar = 2131034119;
            
            // aapt resource value: 0x7f050039
            public const int btnTanitimFilm = 2131034169;
            
            // aapt resource value: 0x7f050006
            public const int btnTavsiyeler = 2131034118;
            
            // aapt resource value: 0x7f050033
            public const int btnTwitter = 2131034163;
            
            // aapt resource value: 0x7f050045
            public const int btnWebAdres = 2131034181;
            
            // aapt resource value: 0x7f050019
            public const int buttonWrapper = 2131034137;
            
            // aapt resource value: 0x7f05000b
            public const int cevreEtikImg = 2131034123;
            
            // aapt resource value: 0x7f050010
            public const int duyuruResim = 2131034128;
            
            // aapt resource value: 0x7f050036
            public const int galleryKrn = 2131034166;
            
            // aapt resource value: 0x7f050030
            public const int grd4Web = 2131034160;
            
            // aapt resource value: 0x7f050044
            public const int grdBtn = 2131034180;
            
            // aapt resource value: 0x7f050027
            public const int grdPer = 2131034151;
            
            // aapt resource value: 0x7f050005
            public const int grdPersonelBilgi = 2131034117;
            
            // aapt resource value: 0x7f050014
            public const int gridview = 2131034132;
            
            // aapt resource value: 0x7f05000f
            public const int gridviewDuyuru = 2131034127;
            
            // aapt resource value: 0x7f05002a
            public const int gvCtrl = 2131034154;
            
            // aapt resource value: 0x7f050024
            public const int haberGallery = 2131034148;
            
            // aapt resource value: 0x7f050025
            public const int haberResim = 2131034149;
            
            // aapt resource value: 0x7f050034
            public const int hakkimizda = 2131034164;
            
            // aapt resource value: 0x7f05001a
            public const int imageView1 = 2131034138;
            
            // aapt resource value: 0x7f050018
            public const int imageViewLogo = 2131034136;
            
            // aapt resource value: 0x7f050016
            public const int imgDetay = 2131034134;
            
            // aapt resource value: 0x7f05000e
            public const int imgPers = 2131034126;
            
            // aapt resource value: 0x7f050042
            public const int ivFilmStar = 2131034178;
            
            // aapt resource value: 0x7f05004b
            public const int linearTmp = 2131034187;
            
            // aapt resource value: 0x7f050013
            public const int lstViewDuyuru = 2131034131;
            
            // aapt resource value: 0x7f050029
            public const int lstViewHaberler = 2131034153;
            
            // aapt resource value: 0x7f05003b
            public const int lstViewKaravan = 2131034171;
            
            // aapt resource value: 0x7f05004f
            public const int radioBtnIkon = 2131034191;
            
            // aapt resource value: 0x7f05004e
            public const int radioBtnYer = 2131034190;
            
            // aapt resource value: 0x7f050015
            public const int relativeLay1 = 2131034133;
            
            // aapt resource value: 0x7f050003
            public const int relativeLayout1 = 2131034115;
            
            // aapt resource value: 0x7f050000
            public const int scrollView1 = 2131034112;
            
            // aapt resource value: 0x7f050050
            public const int searchBtn = 2131034192;
            
            // aapt resource value: 0x7f05004c
            public const int searchText = 2131034188;
            
            // aapt resource value: 0x7f05000a
            public const int spcVTop = 2131034122;
            
            // aapt resource value: 0x7f050052
            public const int textView1 = 2131034194;
            
            // aapt resource value: 0x7f05005b
            public const int textView10 = 2131034203;
            
            // aapt resource value: 0x7f05005c
            public const int textView11 = 2131034204;
            
            // aapt resource value: 0x7f05005d
            public const int textView12 = 2131034205;
            
            // aapt resource value: 0x7f05005e
            public const int textView13 = 2131034206;
            
            // aapt resource value: 0x7f05005f
            public const int textView14 = 2131034207;
            
            // aapt resource value: 0x7f050060
            public const int textView15 = 2131034208;
            
            // aapt resource value: 0x7f050061
            public const int textView16 = 2131034209;
            
            // aapt resource value: 0x7f050062
            public const int textView17 = 2131034210;
            
            // aapt resource value: 0x7f050063
            public const int textView18 = 2131034211;
            
            // aapt resource value: 0x7f050064
            public const int textView19 = 2131034212;
            
            // aapt resource value: 0x7f050053
            public const int textView2 = 2131034195;
            
            // aapt resource value: 0x7f050065
            public const int textView20 = 2131034213;
            
            // aapt resource value: 0x7f050066
            public const int textView21 = 2131034214;
            
            // aapt resource value: 0x7f050067
            public const int textView22 = 2131034215;
            
            // aapt resource value: 0x7f050068
            public const int textView23 = 2131034216;
            
            // aapt resource value: 0x7f050069
            public const int textView24 = 2131034217;
            
            // aapt resource value: 0x7f05006a
            public const int textView25 = 2131034218;
            
            // aapt resource value: 0x7f05006b
            public const int textView26 = 2131034219;
            
            // aapt resource value: 0x7f05006c
            public const int textView27 = 2131034220;
            
            // aapt resource value: 0x7f05006d
            public const int textView28 = 2131034221;
            
            // aapt resource value: 0x7f05006e
            public const int textView29 = 2131034222;
            
            // aapt resource value: 0x7f050054
            public const int textView3 = 2131034196;
            
            // aapt resource value: 0x7f05006f
            public const int textView30 = 2131034223;
            
            // aapt resource value: 0x7f050070
            public const int textView31 = 2131034224;
            
            // aapt resource value: 0x7f050055
            public const int textView4 = 2131034197;
            
            // aapt resource value: 0x7f050056
            public const int textView5 = 2131034198;
            
            // aapt resource value: 0x7f050057
            public const int textView6 = 2131034199;
            
            // aapt resource value: 0x7f050058
            public const int textView7 = 2131034200;
            
            // aapt resource value: 0x7f050059
            public const int textView8 = 2131034201;
            
            // aapt resource value: 0x7f05005a
            public const int textView9 = 2131034202;
            
            // aapt resource value: 0x7f0500a6
            public const int textView_filmstar_info = 2131034278;
            
            // aapt resource value: 0x7f0500a7
            public const int tw = 2131034279;
            
            // aapt resource value: 0x7f050037
            public const int txtAciklama = 2131034167;
            
            // aapt resource value: 0x7f050001
            public const int txtAklinizdaBulunsun = 2131034113;
            
            // aapt resource value: 0x7f050002
            public const int txtAmacCalisma = 2131034114;
            
            // aapt resource value: 0x7f05000c
            public const int txtBaslik = 2131034124;
            
            // aapt resource value: 0x7f0500a8
            public const int txtBilgi = 2131034280;
            
            // aapt resource value: 0x7f050004
            public const int txtBolgeBilgi = 2131034116;
            
            // aapt resource value: 0x7f05000d
            public const int txtCevreEtik = 2131034125;
            
            // aapt resource value: 0x7f050011
            public const int txtDuyurMetin = 2131034129;
            
            // aapt resource value: 0x7f0500a9
            public const int txtDuyuruMetin = 2131034281;
            
            // aapt resource value: 0x7f05002f
            public const int txtEposta = 2131034159;
            
            // aapt resource value: 0x7f05002e
            public const int txtFaks = 2131034158;
            
            // aapt resource value: 0x7f050041
            public const int txtFilmStar = 2131034177;
            
            // aapt resource value: 0x7f050043
            public const int txtFilmStarBio1 = 2131034179;
            
            // aapt resource value: 0x7f050017
            public const int txtGaleriDetay = 2131034135;
            
            // aapt resource value: 0x7f0500aa
            public const int txtGaleriFoto = 2131034282;
            
            // aapt resource value: 0x7f050023
            public const int txtHaberBaslik = 2131034147;
            
            // aapt resource value: 0x7f050026
            public const int txtHaberMetin = 2131034150;
            
            // aapt resource value: 0x7f05004a
            public const int txtIkonAciklama = 2131034186;
            
            // aapt resource value: 0x7f0500ab
            public const int txtKaravanAciklama = 2131034283;
            
            // aapt resource value: 0x7f0500ac
            public const int txtKaravanTarih = 2131034284;
            
            // aapt resource value: 0x7f0500ad
            public const int txtKeyNo = 2131034285;
            
            // aapt resource value: 0x7f050048
            public const int txtKontakKisi = 2131034184;
            
            // aapt resource value: 0x7f050049
            public const int txtKontakTel = 2131034185;
            
            // aapt resource value: 0x7f05003f
            public const int txtLstRow = 2131034175;
            
            // aapt resource value: 0x7f05002d
            public const int txtSekreterlikTel = 2131034157;
            
            // aapt resource value: 0x7f050071
            public const int txtTanimlar = 2131034225;
            
            // aapt resource value: 0x7f050035
            public const int txtTarih = 2131034165;
            
            // aapt resource value: 0x7f050075
            public const int txtTavsiyemiz = 2131034229;
            
            // aapt resource value: 0x7f05002c
            public const int txtTel = 2131034156;
            
            // aapt resource value: 0x7f050040
            public const int txtTemp = 2131034176;
            
            // aapt resource value: 0x7f05002b
            public const int txtViewIletisim = 2131034155;
            
            // aapt resource value: 0x7f050031
            public const int txtWeb = 2131034161;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public class Layout {
            
            // aapt resource value: 0x7f030000
            public const int AklinizdaBulunsun = 2130903040;
            
            // aapt resource value: 0x7f030001
            public const int AmacCalisma = 2130903041;
            
            // aapt resource value: 0x7f03001f
            public const int amaccalisma = 2130903071;
            
            // aapt resource value: 0x7f030002
            public const int Bolge = 2130903042;
            
            // aapt resource value: 0x7f030020
            public const int bolge = 2130903072;
            
            // aapt resource value: 0x7f030003
            public const int CevreEtik = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int custGridViewItem = 2130903044;
            
            // aapt resource value: 0x7f03001a
            public const int CustomView = 2130903066;
            
            // aapt resource value: 0x7f030005
            public const int DuyuruDetay = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int Duyurular = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int FotoGaleri = 2130903047;
            
            // aapt resource value: 0x7f030021
            public const int fotogaleri = 2130903073;
            
            // aapt resource value: 0x7f03001b
            public const int FullGallery = 2130903067;
            
            // aapt resource value: 0x7f030008
            public const int GaleriDetay = 2130903048;
            
            // aapt resource value: 0x7f030009
            public const int Giris = 2130903049;
            
            // aapt resource value: 0x7f03000a
            public const int HaberDetay = 2130903050;
            
            // aapt resource value: 0x7f03000b
            public const int HaberDuyuru = 2130903051;
            
            // aapt resource value: 0x7f03000c
            public const int Haberler = 2130903052;
            
            // aapt resource value: 0x7f03001c
            public const int Ikon = 2130903068;
            
            // aapt resource value: 0x7f03000d
            public const int IkonGrid = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int Iletisim = 2130903054;
            
            // aapt resource value: 0x7f030023
            public const int iletisim = 2130903075;
            
            // aapt resource value: 0x7f03001d
            public const int Karavan = 2130903069;
            
            // aapt resource value: 0x7f03000f
            public const int KaravanDetay = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int KaravanHakkinda = 2130903056;
            
            // aapt resource value: 0x7f030024
            public const int karavanHakkinda = 2130903076;
            
            // aapt resource value: 0x7f030011
            public const int KaravanNerelerde = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int KaravanPark = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int ListView_Rows = 2130903059;
            
            // aapt resource value: 0x7f03001e
            public const int MilliParkDetay = 2130903070;
            
            // aapt resource value: 0x7f030014
            public const int MilliParklar = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int MilliParkList = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int SanalGezinti = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int Tanimlar = 2130903063;
            
            // aapt resource value: 0x7f030022
            public const int tanitim = 2130903074;
            
            // aapt resource value: 0x7f030018
            public const int TanitimFilm = 2130903064;
            
            // aapt resource value: 0x7f030019
            public const int Tavsiyemiz = 2130903065;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public class String {
            
            // aapt resource value: 0x7f040001
            public const int ApplicationName = 2130968577;
            
            // aapt resource value: 0x7f040000
            public const int Hello = 2130968576;
            
            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private String() {
            }
        }
    }
}
#pragma warning restore 1591
