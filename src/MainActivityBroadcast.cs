/*
 * Passes each received broadcast on to the actionRecv subscribers. When no subscriber is attached,
 * OnReceive does nothing.
 */
using System;
using Android.Content;

namespace Mobile.Renrivel.Droid
{
    public class MainActivityBroadcast:BroadcastReceiver
    {
        public event Action<Context,Intent> actionRecv;

        public override void OnReceive(Context context, Intent intent)
        {
            if(actionRecv != null)
            {
                actionRecv(context,intent);
            }
        }
    }
}
