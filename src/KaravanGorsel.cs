/*
 * Data holder for one picture: a RID, integer GORSELTUR and VARSAYILAN values, the image bytes in
 * GORSEL and a KARAVANREF reference.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
    public class KaravanGorsel
    {

        public long RID { get; set; }
        public int GORSELTUR { get; set; }
        public int VARSAYILAN { get; set; }
        public List<Byte> GORSEL { get; set; }
        public long KARAVANREF { get; set; }
    }
}
