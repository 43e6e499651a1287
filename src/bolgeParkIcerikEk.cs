/*
 * Data holder with a single byte array property, IMAGE.
 */
namespace Mobile.Renrivel.Droid
{
    public class bolgeParkIcerikEk
    {
        public byte[] IMAGE { get; set; }
    }
}
