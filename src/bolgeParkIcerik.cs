/*
 * Data holder for one picture: a RID, a BOLGEPARKREF reference and the image bytes in RESIM.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
    public class bolgeParkIcerik
    {
        public long RID { get; set; }
        public long BOLGEPARKREF { get; set; }
        public List<Byte> RESIM { get; set; }
    }
}
