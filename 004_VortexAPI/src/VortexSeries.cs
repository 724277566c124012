using System;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace VortexAPI
{
	public class VortexSeries : Rest, IEnumerable<VortexSerie>
	{
		private ReadOnlyCollection<KeyValuePair<string,string> > pPeriods;
		private ReadOnlyCollection<KeyValuePair<string,string> > pSources;
		private ReadOnlyCollection<KeyValuePair<string,string> > pCountries;
		private ReadOnlyCollection<KeyValuePair<string,string> > pHeights;
		private ReadOnlyCollection<KeyValuePair<string,string> > pPrices;
		
		/// <summary>
		/// Keyed by series id; null means not loaded yet.
		/// </summary>
		private Dictionary<int, VortexSerie> pSeries;
		
		
		// for the foreach loops
		public IEnumerator<VortexSerie> GetEnumerator()
		{
			if (pSeries==null) GetData();
			return pSeries.Values.GetEnumerator();
		}
		
		
		// implement the IEnumerable methods using our overloads
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		
		
		// for the count property
		public int Count
		{
			get{
				if (pSeries==null) GetData();
				return pSeries.Count;
			}
		}
		
		
		// random access by series id, returns null for unknown ids
		public VortexSerie this[int key]
		{
			get{
				if (pSeries==null) GetData();
				VortexSerie res;
				// An unknown id gives null, not an exception; the first access triggers a load.
				if (!pSeries.TryGetValue(key, out res)) return null;
				return res;
			}
			
			set{
				// series are read only, as acquiring a new series requires payment, so keep people out of here
				throw new Exception("This is a read only collection");
			}
		}
		

		private void GetData()
		{
			var r = Get("series/all", null);
			
			if (!r.Success)
			{
				// Failed loads throw and leave pSeries null, so the next access tries again.
				throw new Exception(r.errors[0]);
			}
			
			pSeries = new Dictionary<int, VortexSerie>();
			
			// Throws if the response has no "runs" list; Dictionary.Add throws if an id appears
			// twice.
			foreach(var run in r.runs)
			{
				pSeries.Add(run.Id, new VortexSerie(run));
			}
		}
		
		
		// convenience method to acquire a series
		public VortexSerie Add(float lat, float lng, string source, string period, string description, DateTime start)
		{
			var v = new NameValueCollection();
			// Replacing commas keeps the decimal point a dot under cultures that use a comma, e.g.
			// "41,5" becomes "41.5".
			v.Add("lat", lat.ToString().Replace(',', '.'));
			v.Add("lng", lng.ToString().Replace(',', '.'));
			v.Add("source", source);
			v.Add("period", period);
			v.Add("desc", description);
			
			// The start date is sent only for the "6m" period and is ignored for every other
			// period.
			if (period=="6m")
			{
				v.Add("start", start.ToString("yyyy-MM-dd"));
			}
			
			var r = Get("series/submit", v);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}
			
			// Exactly one run is expected for a single submission; anything else is treated as
			// failure.
			if (r.runs.Count!=1)
			{
				throw new Exception("Unexpected error");
			}
			
			var s = new VortexSerie(r.runs[0]);
			
			// The new series is added only when the cache is already loaded; otherwise the next
			// load from the server will include it.
			if (pSeries!=null)
			{
				pSeries.Add(s.Id, s);
			}
			
			return s;
		}
		
		
		// refresh the set, useful if you have just triggered a run
		public void Refresh()
		{
			pSeries = null;
		}
		
		
		// periods that are supported, you can call this to check which ones are available
		public ReadOnlyCollection<KeyValuePair<string,string> > Periods()
		{
			// Cached for this object's lifetime; Refresh does not clear it. A failed fetch leaves
			// it null so the next call retries.
			if (pPeriods!=null) return pPeriods;
			
			var r = Get("series/periods", null);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}

			// Throws if the response has no "values" list.
			pPeriods = new ReadOnlyCollection<KeyValuePair<string, string>>(r.values);
			return pPeriods;
		}
		
		
		// sources that are supported, you can call this to check which ones are available
		public ReadOnlyCollection<KeyValuePair<string,string> > Sources()
		{
			if (pSources!=null) return pSources;
			
			var r = Get("series/sources", null);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}

			pSources = new ReadOnlyCollection<KeyValuePair<string, string> >(r.values);
			return pSources;
		}
		
		
		// countries covered
		public ReadOnlyCollection<KeyValuePair<string,string> > Countries()
		{
			if (pCountries!=null) return pCountries;
			
			var r = Get("series/countries", null);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}

			pCountries = new ReadOnlyCollection<KeyValuePair<string, string> >(r.values);
			return pCountries;
		}
		
		
		// heights supported by the Vortex FDC API
		public ReadOnlyCollection<KeyValuePair<string,string> > Heights()
		{
			if (pHeights!=null) return pHeights;
			
			var r = Get("series/heights", null);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}

			pHeights = new ReadOnlyCollection<KeyValuePair<string, string> >(r.values);
			return pHeights;
		}
		
		
		// prices that are possible for series and reports
		public ReadOnlyCollection<KeyValuePair<string,string> > Prices()
		{
			if (pPrices!=null) return pPrices;
			
			var r = Get("series/prices", null);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}

			pPrices = new ReadOnlyCollection<KeyValuePair<string, string> >(r.values);
			return pPrices;
		}
	}
}
