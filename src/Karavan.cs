/*
 * Data holder with a numeric RID and AD, ACIKLAMA and PATH strings.
 */
namespace Mobile.Renrivel.Droid
{
    public class Karavan
    {


        public long RID { get; set; }
        public string AD { get; set; }
        public string ACIKLAMA { get; set; }
        public string PATH { get; set; }
    }
}
