/*
 * Adapter that shows the KaravanGorsel pictures returned by WsData.getKaravanGorsel(0) as 250x250
 * cells with 8-pixel padding. The constructor waits for that fetch to return. Count follows the
 * list size. GetView decodes the GORSEL bytes for the requested position on every call and reuses
 * a recycled ImageView when it is given one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Mobile.Renrivel.Droid
{
    public class ImageAdapterGallery : BaseAdapter
    {

        Context context;
        /// <summary>
        /// Holds only the latest decoded bitmap, and GetView resets it at the start of each call.
        /// </summary>
        private Bitmap myBitmap;
        private WsData data = new WsData();

        private List<KaravanGorsel> lstKaravanGorsel = new List<KaravanGorsel>();


        public ImageAdapterGallery(Context c)
        {
            context = c;
            // The list is fetched once here. Later Count and GetView calls never refresh it.
            lstKaravanGorsel = data.getKaravanGorsel(0);
        }

        public override int Count
        {
            get { return lstKaravanGorsel.Count; }
        }

        /// <summary>
        /// GetItem returns null and GetItemId returns 0 for every position, so callers must work
        /// from the position.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        public override long GetItemId(int position)
        {
            return 0;
        }

        // Override this method with the custom adapter.
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // When GORSEL is null, the cell shows no image.
            myBitmap = null;
            if (lstKaravanGorsel[position].GORSEL!= null)
            {
                myBitmap = BitmapFactory.DecodeByteArray(lstKaravanGorsel[position].GORSEL.ToArray(), 0, lstKaravanGorsel[position].GORSEL.ToArray().Length);
            }
            ImageView imageView;
            // Size, scale type and padding are set only on a newly created view. A recycled view
            // already has them, so only its bitmap changes.
            if (convertView == null)
            {  // if it's not recycled
                imageView = new ImageView(context);
                imageView.LayoutParameters = new AbsListView.LayoutParams(250, 250);
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
                imageView.SetPadding(8, 8, 8, 8);
            }
            else
            {
                imageView = (ImageView)convertView;
            }
            imageView.SetImageBitmap(myBitmap);
            return imageView;
        }

    }
}
