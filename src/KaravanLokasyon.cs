/*
 * Data holder for one entry: a RID, start and end DateTime values, ACIKLAMA text, and the
 * KARAVANREF and BOLGEPARKREF references.
 */
using System;

namespace Mobile.Renrivel.Droid
{
    public class KaravanLokasyon
    {


        public long RID { get; set; }
        public DateTime BASLANGICTARIH { get; set; }
        public DateTime BITISTARIH { get; set; }
        public string ACIKLAMA { get; set; }
        public long KARAVANREF { get; set; }
        public long BOLGEPARKREF { get; set; }
    }
}
