/*
 * Lists parks and lets the user narrow them by city or by icon. At start, a worker thread loads
 * every park into lstPark and their tag-stripped names into items, then binds the full list on the
 * UI thread. The search button runs a second worker that rebuilds lstParkFiltered and
 * itemsFiltered. That worker then binds either the full or the filtered set and switches the
 * item-click handler to match. Both handlers turn a tapped row into a park RID and open
 * milliParklarUI with it as the BOLGEPARKREF extra.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using System.Threading;

namespace Mobile.Renrivel.Droid
{
    [Activity(Icon = "@drawable/samurLogo2", Label = "Gezi Rehberi")]
    public class MilliParklarActivity : Activity
    {
        private WsData wsData = new WsData();
        private List<Park> lstPark = new List<Park>();
        private List<Park> lstParkFiltered = new List<Park>();
        private List<bolgeParkIkon> lstBolgeParkIkon = new List<bolgeParkIkon>();

        private ListView listView;
        /// <summary>
        /// The lists form parallel pairs: items[i] is the stripped name of lstPark[i], and
        /// itemsFiltered[i] is that of lstParkFiltered[i]. The click handlers rely on row positions
        /// lining up with these string lists.
        /// </summary>
        private List<string> items = new List<string>();
        private List<string> itemsFiltered = new List<string>();
        private bool flag;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            
             // Create your application here
            SetContentView(Resource.Layout.MilliParkList);

            RadioButton radio_ikon = FindViewById<RadioButton>(Resource.Id.radioBtnIkon);
            RadioButton radio_yer = FindViewById<RadioButton>(Resource.Id.radioBtnYer);
            EditText searchTxt = FindViewById<EditText>(Resource.Id.searchText);
            searchTxt.SetTextColor(Android.Graphics.Color.Black);
            Button searchBtn = FindViewById<Button>(Resource.Id.searchBtn);
            
            listView = FindViewById<ListView>(Resource.Id.List);

            LinearLayout linearTmp = this.FindViewById<LinearLayout>(Resource.Id.linearTmp);

            searchBtn.Click += (sender, e) =>
            {
                // An empty search box means "show everything": the filter below still runs, but
                // its results are not bound.
                bool flagParkFilter = string.IsNullOrEmpty(searchTxt.Text);
                
                bool flagIkon = radio_ikon.Checked;
                bool flagFiltYer = radio_yer.Checked;

                // The search runs on a worker thread, as Android allows no network calls on the UI
                // thread; the list is bound on the UI thread.
                ProgressDialog progressDialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
                new Thread(new ThreadStart(delegate
                {
                // City mode runs when radioBtnYer is checked. Any other state, including neither
                // button checked, goes to the icon search.
                if (flagFiltYer)
                {
                    lstParkFiltered = new List<Park>();
                    itemsFiltered = new List<string>();
                    string srcCity = searchTxt.Text;
                    
                    List<Sehir> lstSehir=wsData.getSehir(srcCity);
                        // Only the first city returned is used. Parks whose SEHIRREF equals that
                        // city's RID are kept, in lstPark order; if no city is found, both
                        // filtered lists stay empty.
                        if (lstSehir.Count > 0)
                        {
                            for (int j = 0; j < lstPark.Count; j++)
                            {
                                if (lstPark[j].SEHIRREF == lstSehir[0].RID)
                                    {
                                        lstParkFiltered.Add(lstPark[j]);
                                        itemsFiltered.Add(wsData.StripTagsCharArray(lstPark[j].AD));
                                    }
                            }
                        }

                }
                else
                {
                    lstParkFiltered = new List<Park>();
                    itemsFiltered = new List<string>();
                    string srcIkon = searchTxt.Text;

                    lstBolgeParkIkon = wsData.getIkon(srcIkon);
                    if (lstBolgeParkIkon.Count > 0)
                    {
                        // The outer loop runs over icon records and the inner loop over parks, so
                        // results follow record order and a park is added once per record that
                        // points to it. Records pointing at parks 5, 5 and 9 yield park 5 twice,
                        // then park 9.
                        for (int j = 0; j < lstBolgeParkIkon.Count; j++)
                        {
                            for (int i = 0; i < lstPark.Count; i++)
                            {
                                if (lstPark[i].RID == lstBolgeParkIkon[j].BOLGEPARKREF)
                                {
                                    lstParkFiltered.Add(lstPark[i]);
                                    itemsFiltered.Add(wsData.StripTagsCharArray(lstPark[i].AD));
                                }
                            }
                        }
                    }
                }

                RunOnUiThread(() =>
                {
                    linearTmp.Focusable = true;
                    linearTmp.FocusableInTouchMode = true;

                    Android.Views.InputMethods.InputMethodManager inputManager = (Android.Views.InputMethods.InputMethodManager)this.GetSystemService(Context.InputMethodService);

                    inputManager.HideSoftInputFromWindow(searchTxt.WindowToken, 0);

                    // Empty search text shows the full list; otherwise the filtered list is shown,
                    // which may be empty.
                    listView.Adapter = new ListViewAdapter(this, flagParkFilter ? lstPark : lstParkFiltered);

                    // Both handlers are removed first (a no-op for one not attached) so exactly
                    // one stays attached. Repeated searches therefore neither stack handlers nor
                    // run both lookups on one tap.
                    listView.ItemClick -= parkListView_ItemClick;
                    listView.ItemClick -= parkListViewFiltred_ItemClick;
                    if (flagParkFilter)
                        listView.ItemClick += parkListView_ItemClick;
                    else
                        listView.ItemClick += parkListViewFiltred_ItemClick;
                });
                progressDialog.Dismiss();
                })).Start();

            };



            ProgressDialog dialog = ProgressDialog.Show(this, "Lütfen Bekleyiniz...", "", true);
            new Thread(new ThreadStart(delegate
            {
            lstPark = wsData.getPark();
            foreach (Park pr in lstPark)
            {   
                items.Add(wsData.StripTagsCharArray(pr.AD));
            }

            RunOnUiThread(() =>
            {
            // When user clicks an item
            if (!flag)
            {
                listView.Adapter = new ListViewAdapter(this, lstPark);
                listView.ItemClick += parkListView_ItemClick;
            }
            });
            dialog.Dismiss();
            })).Start();
        }
        private void parkListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Maps the row back to a name through items, then scans every park for that stripped
            // name, and the last match wins. For two parks with the same name and RIDs 3 and 7,
            // RID 7 is sent; with no match, parkId stays 0.
            string val = items[e.Position];
            long parkId = 0;
            foreach (Park pr in lstPark)
            {
                if (wsData.StripTagsCharArray(pr.AD) == val)
                {
                    parkId = pr.RID;
                }
            }
            Toast.MakeText(this, val, ToastLength.Short).Show();
            var activity1 = new Intent(this, typeof(milliParklarUI));
            activity1.PutExtra("BOLGEPARKREF", parkId);
            StartActivity(activity1);
        }

        private void parkListViewFiltred_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Does the same lookup as the full-list handler but over the filtered pair, so
            // positions refer to the results of the last search.
            string val = itemsFiltered[e.Position];
            long parkId = 0;

            foreach (Park pr in lstParkFiltered)
            {
                if (wsData.StripTagsCharArray(pr.AD) == val)
                {
                    parkId = pr.RID;
                }
            }
            Toast.MakeText(this, val, ToastLength.Short).Show();
            var activity1 = new Intent(this, typeof(milliParklarUI));
            activity1.PutExtra("BOLGEPARKREF", parkId);
            StartActivity(activity1);
        }
    }
}
