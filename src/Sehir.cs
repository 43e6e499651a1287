/*
 * Data holder with a numeric RID and AD and KOD strings.
 */
namespace Mobile.Renrivel.Droid
{
    public class Sehir
    {

        public long RID { get; set; }
        public string AD { get; set; }
        public string KOD { get; set; }
    }
}
