/*
 * Data holder linking an IKONREF to a BOLGEPARKREF, with a RID and an integer SIRANO.
 */
namespace Mobile.Renrivel.Droid
{
    public class bolgeParkIkon
    {
        public long RID{ get; set; }
        public int SIRANO{ get; set; }
        public long IKONREF{ get; set; }
        public long BOLGEPARKREF{ get; set; }
    }
}
