/*
 * Data holder for an icon: a RID, an AD text and the image bytes in IKON.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
    public class Ikon
    {

        public long RID { get; set; }
        public string AD { get; set; }
        public List<Byte> IKON { get; set; }
    }
}
