/*
 * Data holder for one entry: numeric RID and TUR, METIN and BASLIK strings, bytes in PATH, two
 * DateTime values and a BOLGEPARKREF reference.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
    public class HaberDuyuruDetay
    {

        public long RID { get; set; }
        public int TUR { get; set; }
        public string METIN { get; set; }
        public List<Byte> PATH { get; set; }
        public DateTime BASLANGICTARIH { get; set; }
        public DateTime BITISTARIH { get; set; }
        public long BOLGEPARKREF { get; set; }
        public string BASLIK { get; set; }
    }
}
