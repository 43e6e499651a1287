/*
 * Adapter that shows a list of Park items passed in by the caller, one inflated CustomView row
 * each. The AD of each item goes through WsData.StripTagsCharArray into the CustomTitle view. The
 * list is kept by reference, not copied, so the row count and order follow it. GetItemId returns
 * the position itself.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Mobile.Renrivel.Droid
{
	public   class ListViewAdapter : BaseAdapter<Park> {
        List<Park> lstPark;
		Activity context;
        WsData wsData = new WsData();
		public ListViewAdapter(Activity context, List <Park> items) {
            this.context = context;
            lstPark = items;
		}
		public override long GetItemId(int position) {
			return position;
		}
		public override Park this[int position] {  
            get { return lstPark[position]; }
		}
		public override int Count {
			get { return lstPark.Count; }
		}
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = lstPark[position];

            View view = convertView;
            // A recycled row is reused as it is, and only its title text is set again.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.CustomView, null);
            view.FindViewById<TextView>(Resource.Id.CustomTitle).Text = wsData.StripTagsCharArray(item.AD);

            return view;
        }

 

	}

}
