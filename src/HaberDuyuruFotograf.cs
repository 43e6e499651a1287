/*
 * Data holder for one photo: a RID, a string HABERDUYURUREF and the image bytes in FOTOGRAF.
 */
using System;
using System.Collections.Generic;

namespace Mobile.Renrivel.Droid
{
    public class HaberDuyuruFotograf
    {

        public long RID { get; set; }
        public string HABERDUYURUREF { get; set; }
        public List<Byte> FOTOGRAF { get; set; }
    }
}
