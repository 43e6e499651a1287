// Stand-in for Xamarin.Android's Android.Graphics and Android.Text: bitmaps know only their size.
using System;
using System.Net;
using System.Text.RegularExpressions;

namespace Android.Graphics
{
    public struct Color
    {
        public static Color Black => new Color();
    }

    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    public static class BitmapFactory
    {
        /// <summary>Reads the size from a PNG or JPEG header; returns null for bytes it cannot read.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || offset < 0 || length < 0 || offset + length > data.Length)
                return null;
            var b = new ReadOnlySpan<byte>(data, offset, length);
            byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            if (b.Length >= 24 && b.Slice(0, 8).SequenceEqual(png) && b[12] == 'I' && b[13] == 'H' && b[14] == 'D' && b[15] == 'R')
                return Sized(BigEndian(b, 16, 4), BigEndian(b, 20, 4));
            if (b.Length < 4 || b[0] != 0xFF || b[1] != 0xD8)
                return null;
            int i = 2;
            while (i + 9 < b.Length && b[i] == 0xFF)
            {
                byte marker = b[i + 1];
                int size = BigEndian(b, i + 2, 2);
                // SOF0 to SOF15 carry the frame size, except DHT (C4), JPG (C8) and DAC (CC).
                if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    return Sized(BigEndian(b, i + 7, 2), BigEndian(b, i + 5, 2));
                i += 2 + size;
            }
            return null;
        }

        static Bitmap Sized(int width, int height)
        {
            return width > 0 && height > 0 ? new Bitmap(width, height) : null;
        }

        static int BigEndian(ReadOnlySpan<byte> b, int at, int count)
        {
            int value = 0;
            for (int k = 0; k < count; k++)
                value = (value << 8) | b[at + k];
            return value;
        }
    }
}

namespace Android.Text
{
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    public static class Html
    {
        /// <summary>Drops the tags, decodes entities and collapses each run of white space to one space.</summary>
        public static ISpanned FromHtml(string source)
        {
            string text = Regex.Replace(source ?? "", "<[^>]*>", "");
            text = Regex.Replace(text, @"\s+", " ");
            return new SpannedString(WebUtility.HtmlDecode(text));
        }

        class SpannedString : Java.Lang.Object, ISpanned
        {
            readonly string text;

            public SpannedString(string text)
            {
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
