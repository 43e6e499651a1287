/*
 * Carries one news or announcement record deserialized from the service. The list screens show it
 * by BASLIK and BASLANGICTARIH and open it by RID.
 */
using System;

namespace Mobile.Renrivel.Droid
{
public class HaberDuyuru
{
    public HaberDuyuru()
    {
    }

    public long RID { get; set; }
    public int TUR { get; set; }
    public string METIN { get; set; }
    public string PATH { get; set; }
    public DateTime BASLANGICTARIH { get; set; }
    public DateTime BITISTARIH { get; set; }
    public long? BOLGEPARREF { get; set; }
    public string BASLIK { get; set; }
}
}
