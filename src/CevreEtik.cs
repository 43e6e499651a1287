/*
 * Holds one record returned by getCevreEtik, with PATH deserialized as a list of bytes.
 */
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
public class CevreEtik
{
	public CevreEtik()
    {
    }

	public long RID { get; set; }
	public string BASLIK { get; set; }
	public List<byte> PATH { get; set; }
	public string ACIKLAMA { get; set; }
}
}
