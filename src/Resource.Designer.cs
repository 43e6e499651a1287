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
            
            // aapt resource value: 0x7f050051
            public const int List = 2131034193;
            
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
            
            // aapt resource value: 0x7f050037
            public const int txtAciklama = 2131034167;
            
            // aapt resource value: 0x7f050001
            public const int txtAklinizdaBulunsun = 2131034113;
            
            // aapt resource value: 0x7f050002
            public const int txtAmacCalisma = 2131034114;
            
            // aapt resource value: 0x7f05000c
            public const int txtBaslik = 2131034124;
            
            // aapt resource value: 0x7f050004
            public const int txtBolgeBilgi = 2131034116;
            
            // aapt resource value: 0x7f05000d
            public const int txtCevreEtik = 2131034125;
            
            // aapt resource value: 0x7f050011
            public const int txtDuyurMetin = 2131034129;
            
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
            
            // aapt resource value: 0x7f050023
            public const int txtHaberBaslik = 2131034147;
            
            // aapt resource value: 0x7f050026
            public const int txtHaberMetin = 2131034150;
            
            // aapt resource value: 0x7f05004a
            public const int txtIkonAciklama = 2131034186;
            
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
            
            // aapt resource value: 0x7f030002
            public const int Bolge = 2130903042;
            
            // aapt resource value: 0x7f030003
            public const int CevreEtik = 2130903043;
            
            // aapt resource value: 0x7f030004
            public const int custGridViewItem = 2130903044;
            
            // aapt resource value: 0x7f030005
            public const int DuyuruDetay = 2130903045;
            
            // aapt resource value: 0x7f030006
            public const int Duyurular = 2130903046;
            
            // aapt resource value: 0x7f030007
            public const int FotoGaleri = 2130903047;
            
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
            
            // aapt resource value: 0x7f03000d
            public const int IkonGrid = 2130903053;
            
            // aapt resource value: 0x7f03000e
            public const int Iletisim = 2130903054;
            
            // aapt resource value: 0x7f03000f
            public const int KaravanDetay = 2130903055;
            
            // aapt resource value: 0x7f030010
            public const int KaravanHakkinda = 2130903056;
            
            // aapt resource value: 0x7f030011
            public const int KaravanNerelerde = 2130903057;
            
            // aapt resource value: 0x7f030012
            public const int KaravanPark = 2130903058;
            
            // aapt resource value: 0x7f030013
            public const int ListView_Rows = 2130903059;
            
            // aapt resource value: 0x7f030014
            public const int MilliParklar = 2130903060;
            
            // aapt resource value: 0x7f030015
            public const int MilliParkList = 2130903061;
            
            // aapt resource value: 0x7f030016
            public const int SanalGezinti = 2130903062;
            
            // aapt resource value: 0x7f030017
            public const int Tanimlar = 2130903063;
            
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
