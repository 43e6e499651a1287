/*
 * Plain data holder pairing a long RID with an AD string.
 */
namespace Mobile.Renrivel.Droid
{
    public class Bolge
    {

        public long RID { get; set; }
        public string AD { get; set; }
    }
}
