/*
 * Wraps the REST service behind one typed method per endpoint. getEntityById builds the request
 * path from a method name and an optional id or name, executes it synchronously with RestSharp and
 * returns the typed response. Every other fetch method calls it, copies a non-null Data into a
 * fresh list and returns that list, so callers get an empty list rather than null. Because Execute
 * blocks, the activities call these methods from worker threads. StripTagsCharArray is a separate
 * helper that removes markup from service text before display.
 */
using System.Collections.Generic;
using System.Linq;

using RestSharp;  


namespace Mobile.Renrivel.Droid
{
public class WsData
{
    #region "Generic IRestResponse"
    /// <summary>
    /// Builds "/Renrivel/{method}/{id}", drops the id when it is 0, and uses name instead when it is
    /// not empty; name overrides id.
    /// </summary>
    public IRestResponse<T> getEntityById<T>(string method, long id = 0, string name = "") where T : new()
    {
        // The base URL comes from the RENRIVELWS_URL environment variable when set, otherwise from
        // the literal fallback. A new client is created on every call, and WsData caches nothing.
        var client = new RestClient(System.Environment.GetEnvironmentVariable("RENRIVELWS_URL") ?? "http://203.0.113.10/RenrivelWS");
        
        // Worked paths: with method "GetPark", id 5 gives "/Renrivel/GetPark/5", and a negative id
        // is kept, as in "/Renrivel/GetPark/-1". A name "x" gives "/Renrivel/GetPark/x" whatever
        // the id is.
        var request = new RestRequest(string.Format("/Renrivel/" + method + "/{0}", id));

        if (id == 0)
        {
            // With id 0 the path has no trailing segment, e.g. "/Renrivel/GetParkList".
            request = new RestRequest(string.Format("/Renrivel/" + method, id));
        }
        // A null name also passes this test, and string.Format renders null as empty, giving a
        // path that ends in "/".
        if (name != "")
        {
            request = new RestRequest(string.Format("/Renrivel/" + method + "/{0}",name));
        }

        request.RequestFormat = DataFormat.Json;

        // Execute blocks the calling thread until the response arrives. Transport errors are
        // reported in the response rather than thrown, which leaves Data null.
        IRestResponse<T> restResponse = client.Execute<T>(request);

        return restResponse;
    }
    #endregion

     #region "Public Parkları Çek"

    public List<Park> getPark()
    {
        var response = getEntityById<List<Park>>("GetParkList");

        List<Park> lst = new List<Park>();

        // A null Data, as after a failed call or a body that does not deserialize, yields an empty
        // list. The copy keeps the service's order.
        if (response.Data != null)
        {
            foreach (Park park in response.Data)
            {
                lst.Add(park);
            }
        }
		// Only this method sorts, by AD with the default culture-aware comparison. OrderBy is
		// stable, so parks with equal names keep the service's order.
		var sortedList = lst.OrderBy(x => x.AD).ToList(); 
		return sortedList;
    }
    #endregion

    #region "Park Çek"

    public List<Park> getParkSelected(long bolgeParkRef)
    {
        var response = getEntityById<List<Park>>("GetPark", bolgeParkRef);

        List<Park> lst = new List<Park>();

        if (response.Data != null)
        {
            foreach (Park park in response.Data)
            {
                lst.Add(park);
            }
        }

        return lst;
    }
    #endregion

	#region "Park İçerİk Çek"

	public List<bolgeParkIcerik> getParkIcerik(long bolgeParkRef)
	{
		var response = getEntityById<List<bolgeParkIcerik>>("GetParkResim", bolgeParkRef);

		List<bolgeParkIcerik> lst = new List<bolgeParkIcerik>();

		if (response.Data != null)
		{
			foreach (bolgeParkIcerik parkIcerik in response.Data)
			{
				lst.Add(parkIcerik);
			}
		}

		return lst;
	}
	#endregion

	#region "Park Kontak Kişi Çek"

	public List<ParkKontak> getParkKontakKisi(long bolgeParkRef)
	{
		var response = getEntityById<List<ParkKontak>>("GetParkKontak", bolgeParkRef);

		List<ParkKontak> lst = new List<ParkKontak>();

		if (response.Data != null)
		{
			foreach (ParkKontak parkKontak in response.Data)
			{
				lst.Add(parkKontak);
			}
		}

		return lst;
	}
	#endregion

    #region "Haber ve Duyurular"

    public List<HaberDuyuru> getHaberDuyuru(long tip)
    {
        // tip is sent as the id segment, so it selects the record kind: the announcement screen
        // passes 1 and the news screen 2. A tip of 0 would drop the segment.
        var response = getEntityById<List<HaberDuyuru>>("GetHaberDuyuru", tip);

        List<HaberDuyuru> lst = new List<HaberDuyuru>();

        if (response.Data != null)
        {
            foreach (HaberDuyuru haberDuyuru in response.Data)
            {
                lst.Add(haberDuyuru);
            }
        }

        return lst; 
    }
    #endregion

	#region "Bolge Park Duyuru Çek"

	public List<HaberDuyuru> getDuyuruBolgePark(long bolgeParkRef)
	{
		var response = getEntityById<List<HaberDuyuru>>("GetDuyuruBolge", bolgeParkRef);

		List<HaberDuyuru> lst = new List<HaberDuyuru>();

		if (response.Data != null)
		{
			foreach (HaberDuyuru haberDuyuru in response.Data)
			{
				lst.Add(haberDuyuru);
			}
		}
		return lst;
	}
	#endregion

	#region "Karavan Nerelerde Çek"

	public List<Karavan> getKaravanNerelerde(long karavanRef)
	{
		// FotoGaleriActivity passes a picture's KARAVANREF here and reads only the first caravan
		// returned.
		var response = getEntityById<List<Karavan>>("GetKaravan", karavanRef);

		List<Karavan> lst = new List<Karavan>();

		if (response.Data != null)
		{
			foreach (Karavan karavan in response.Data)
			{
				lst.Add(karavan);
			}
		} 
		return lst;
	}
	#endregion

	#region "Karavan Lokasyon Çek"

	public List<KaravanLokasyon> getKaravanLokasyon(long karavanRef)
	{
		IRestResponse<List<KaravanLokasyon>> response = null;

		// A positive ref asks GetKaravanLokasyon/{ref}. A ref of 0 switches to
		// GetKaravanLokasyonTumu with no segment. A negative ref also goes to the Tumu route but
		// keeps its id segment.
		if (karavanRef > 0)
		{
			response = getEntityById<List<KaravanLokasyon>>("GetKaravanLokasyon", karavanRef);
		}
		else
		{ 
			response = getEntityById<List<KaravanLokasyon>>("GetKaravanLokasyonTumu", karavanRef);
		}

		List<KaravanLokasyon> lst = new List<KaravanLokasyon>();

		if (response.Data != null)
		{
			foreach (KaravanLokasyon karavanLokasyon in response.Data)
			{
				lst.Add(karavanLokasyon);
			}
		} 
		return lst;
	}
	#endregion

	#region "Karavan Görsel Çek"

	public List<KaravanGorsel> getKaravanGorsel(long karavanRef)
	{
		IRestResponse<List<KaravanGorsel>> response = null;

		// This uses the same split as getKaravanLokasyon, and the gallery screen passes 0, so it
		// gets every picture from GetKaravanGorselTumu.
		if (karavanRef > 0)
		{
			response = getEntityById<List<KaravanGorsel>>("GetKaravanGorsel", karavanRef);
		}
		else
		{ 
			response = getEntityById<List<KaravanGorsel>>("GetKaravanGorselTumu", karavanRef);
		}

		List<KaravanGorsel> lst = new List<KaravanGorsel>();

		if (response.Data != null)
		{
			foreach (KaravanGorsel karavanGorsel in response.Data)
			{
				lst.Add(karavanGorsel);
			}
		} 
		return lst;
	}
	#endregion

	#region "Karavan Görsel Galeri Çek"

	public List<KaravanGorsel> getKaravanGorselGaleri(long karavanRef)
	{
		var response = getEntityById<List<KaravanGorsel>>("GetKaravanGaleri", karavanRef);

		List<KaravanGorsel> lst = new List<KaravanGorsel>();

		if (response.Data != null)
		{
			foreach (KaravanGorsel karavanGorsel in response.Data)
			{
				lst.Add(karavanGorsel);
			}
		} 
		return lst;
	}
	#endregion

    #region "Haber ve Duyuru Çek"

    public List<HaberDuyuruDetay> getDuyuru(long duyuruRef)
    {
        var response = getEntityById<List<HaberDuyuruDetay>>("GetHaberDuyuruDetay", duyuruRef);

        List<HaberDuyuruDetay> lst = new List<HaberDuyuruDetay>();

        if (response.Data != null)
        {
            foreach (HaberDuyuruDetay haberDuyuru in response.Data)
            {
                lst.Add(haberDuyuru);
            }
        }

        return lst;
    }
    #endregion

	#region "Çevre Etik Çek"

	public List<CevreEtik> getCevreEtik()
	{
		// The explicit 0 gives "/Renrivel/GetCevreEtik" with no id segment.
		var response = getEntityById<List<CevreEtik>>("GetCevreEtik",0);

		List<CevreEtik> lst = new List<CevreEtik>();

		if (response.Data != null)
		{
			foreach (CevreEtik cevreEtik in response.Data)
			{
				lst.Add(cevreEtik);
			}
		}

		return lst;
	}
	#endregion

    #region "Park İkon Çek"

    /// <summary>
    /// ParkIkon listesini çeker.
    /// </summary>
    public List<Ikon> getBolgeParkIkon(long bolgeParkRef)
    {
        var response = getEntityById<List<Ikon>>("GetParkIkon", bolgeParkRef);

        List<Ikon> lst = new List<Ikon>();

        if (response.Data != null)
        {
            foreach (Ikon ikon in response.Data)
            {
                lst.Add(ikon);
            }
        }

        return lst;
    }
    #endregion

    #region "Bölge Ad Çek"

    public List<Bolge> getBolgeAd(long rid)
    {
        var response = getEntityById<List<Bolge>>("GetBolgeAd", rid);

        List<Bolge> lst = new List<Bolge>();

        if (response.Data != null)
        {
            foreach (Bolge bolge in response.Data)
            {
                lst.Add(bolge);
            }
        }

        return lst;
    }
    #endregion

    #region "Şehir Ad Çek"

    public List<Sehir> getSehirAd(long rid)
    {
        var response = getEntityById<List<Sehir>>("GetSehirAd", rid);

        List<Sehir> lst = new List<Sehir>();

        if (response.Data != null)
        {
            foreach (Sehir sehir in response.Data)
            {
                lst.Add(sehir);
            }
        }

        return lst;
    }
    #endregion

    #region "Şehir ID Çek"

    public List<Sehir> getSehir(string ad)
    {
        // A non-empty ad replaces the id segment, e.g. "/Renrivel/GetSehir/{ad}".
        var response = getEntityById<List<Sehir>>("GetSehir",0, ad);

        List<Sehir> lst = new List<Sehir>();

        if (response.Data != null)
        {
            foreach (Sehir sehir in response.Data)
            {
                lst.Add(sehir);
            }
        }

        return lst;
    }
    #endregion 

	#region "Ikon Path Çek"

	public List<bolgeParkIkon> getIkon(string ad)
	{
		// With an empty ad, the path falls back to "/Renrivel/GetIkonList", since the id is also
		// 0.
		var response = getEntityById<List<bolgeParkIkon>>("GetIkonList",0, ad);

		List<bolgeParkIkon> lst = new List<bolgeParkIkon>();

		if (response.Data != null)
		{
			foreach (bolgeParkIkon ikon in response.Data)
			{
				lst.Add(ikon);
			}
		}

		return lst;
	}
	#endregion

	#region "Görsel Çek"

	public List<HaberDuyuruFotograf> getHaberDuyuruFotograf(long tip)
	{
        var response = getEntityById<List<HaberDuyuruFotograf>>("GetHaberDuyuruFotograf", tip);

        List<HaberDuyuruFotograf> lst = new List<HaberDuyuruFotograf>();

        if (response.Data != null)
        {
			foreach (HaberDuyuruFotograf haberDuyuruFotograf in response.Data)
            {
				lst.Add(haberDuyuruFotograf);
            }
        }

        return lst;
	}
	#endregion

	#region "HTML Strip"

	/// <summary>
	/// Removes everything from each '&lt;' up to the next '&gt;', both included, in one pass driven
	/// by the inside flag. For example, "&lt;b&gt;Park&lt;/b&gt; açık" gives "Park açık". A '&lt;'
	/// with no later '&gt;' drops the rest of the string. A '&gt;' outside a tag is dropped, but
	/// the text after it is kept. Entities such as "&amp;amp;" stay as they are. source must not be
	/// null, since its Length is read first.
	/// </summary>
	public string StripTagsCharArray(string source)
	{
		// The output never exceeds the input, so a buffer of source.Length is enough. arrayIndex
		// counts the characters kept so far.
		char[] array = new char[source.Length];
		int arrayIndex = 0;
		bool inside = false;

		for (int i = 0; i < source.Length; i++)
		{
			char let = source[i];
			if (let == '<')
			{
				inside = true;
				continue;
			}
			if (let == '>')
			{
				inside = false;
				continue;
			}
			if (!inside)
			{
				array[arrayIndex] = let;
				arrayIndex++;
			}
		}
		// Only the first arrayIndex characters form the result, and the unused tail of the buffer
		// is ignored.
		return new string(array, 0, arrayIndex);
	}
	#endregion
}
}
