/*
 * Plain park record. The park search matches RID to icon references and SEHIRREF to a city's RID,
 * and lists AD with tags stripped.
 */
namespace Mobile.Renrivel.Droid
{
    public class Park
    {
        public Park()
        {
        }
        public  long RID { get; set;} 
        public string AD { get; set;} 
        public string ACIKLAMA { get; set;} 
        public string WEBADRES { get; set;} 
        public long BOLGEREF { get; set;} 
        public long SEHIRREF { get; set;} 
        public double XKOORDINAT { get; set;}
        public double YKOORDINAT { get; set;}
    }
}
