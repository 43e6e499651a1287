/*
 * Plain data holder pairing a long RID with a METIN string.
 */
namespace Mobile.Renrivel.Droid
{
    public class DuyurEkDetay
    {

        public long RID { get; set; }
        public string METIN { get; set; }
    }
}
