/*
 * Holds one contact record that getParkKontakKisi deserializes for a park reference.
 */
namespace Mobile.Renrivel.Droid
{
public class ParkKontak
{
	public ParkKontak()
    {
    }

	public long RID { get; set; }
	public string KONTAKKISI { get; set; }
	public string KONTAKTEL { get; set; }
	public long BOLGEPARKREF { get; set; }
}
}
