/*
 * Adapter that feeds a Gallery one ImageView per photo from WsData.getHaberDuyuruFotograf. The
 * constructor waits for that list to return, so HaberDetayActivity builds it on its worker thread.
 * Count follows the list. GetView decodes the photo at the requested position on every call, and
 * reuses a recycled ImageView when the Gallery passes one in.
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
    public class ImageAdapter : BaseAdapter
    {
        Context context;
        /// <summary>
        /// Holds only the bitmap from the latest GetView call, and each call resets it first.
        /// </summary>
        private Bitmap myBitmap;
        private WsData data = new WsData();
        private List<HaberDuyuruFotograf> lstHaberDuyuruFoto = new List<HaberDuyuruFotograf>();


        /// <summary>
        /// The photo list is fetched once for duyuruRef. Count and GetView read only this list
        /// afterwards.
        /// </summary>
        public ImageAdapter(Context c, long duyuruRef)
        {
            lstHaberDuyuruFoto = data.getHaberDuyuruFotograf(duyuruRef);
            context = c;
        }

        public override int Count
        {
            get { return lstHaberDuyuruFoto.Count; }
        }

        /// <summary>
        /// GetItem returns null and GetItemId returns 0 for every position. HaberDetayActivity's
        /// click handler works from args.Position instead.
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
            // A photo without bytes leaves the cell without an image.
            myBitmap = null;
            if (lstHaberDuyuruFoto[position].FOTOGRAF != null)
                myBitmap = BitmapFactory.DecodeByteArray(lstHaberDuyuruFoto[position].FOTOGRAF.ToArray(), 0, lstHaberDuyuruFoto[position].FOTOGRAF.ToArray().Length);

            ImageView imageView;
            // A fresh view gets a fixed 380x380 cell and center crop. A recycled view keeps those
            // settings, and only its bitmap is replaced.
            if (convertView == null)
            {  // if it's not recycled
                imageView = new ImageView(context);
                imageView.LayoutParameters = new Gallery.LayoutParams(380, 380);
                imageView.SetScaleType(ImageView.ScaleType.CenterCrop);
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
