using System;
using System.Linq;
using System.Collections.Specialized;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;


namespace VortexAPI
{
	public class VortexSerie : Rest, IEnumerable<VortexReport>
	{
		private Collection<VortexReport> pReports;
		
		
		// read only properties
		public float Lat{ get; protected set; }
		public float Lng{ get; protected set; }
		public int Id{ get; protected set; }
		public string Status{ get; protected set; }
		public string Description{ get; protected set; }
		public DateTime Deliver{ get; protected set; }
		public string PaymentURL{ get; protected set; }
		
		// are there any pending reports that need a refresh?
		public bool PendingReports{ get; protected set; }

		
		
		// build a series from a REST run
		internal VortexSerie (RestVortexRun s)
		{
			Lat = s.Lat1;
			Lng = s.Lng1;
			Id = s.Id;
			Description = s.Description;
			Status = s.Status;
			PaymentURL = s.PayURL;
			
			// If the value is missing or cannot be parsed, Deliver stays DateTime.MinValue with no
			// error raised.
			if (s.Deliver!=null && s.Deliver.Length>0)
			{
				try {
					Deliver = DateTime.ParseExact(s.Deliver, "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
				}				
				catch	{}
			}
		}

		
		// for the foreach loops
		public IEnumerator<VortexReport> GetEnumerator()
		{
			// Reports load lazily on first use; GetData throws when the server reports failure.
			if (pReports==null) GetData();
			return pReports.GetEnumerator();
		}
		
		
		// for the count property
		public int Count
		{
			get{
				if (pReports==null) GetData();
				return pReports.Count;
			}
		}
		
		
		private void GetData()
		{
			// The response is expected to carry its reports under "reports".
			var r = Get("series/" + Id.ToString(), null);
			
			if (!r.Success)
			{
				// Relies on a failed response having at least one error; every APIResponse built
				// locally has one.
				throw new Exception(r.errors[0]);
			}
			
			if (r.reports==null)
			{
				pReports = new Collection<VortexReport>();
			}
			else
			{
				pReports = new Collection<VortexReport>(r.reports);
			}
			
			PendingReports = false;
			
			// update pending reports flag
			foreach(VortexReport rep in pReports)
			{
				// Any status other than exactly "done", including null, counts as pending.
				if (rep.Status!="done")
				{
					PendingReports = true;
					break;
				}
			}
		}
		
		
		
		// refresh the set, useful if you have just triggered a run
		public void Refresh()
		{
			// Only drops the cache; the next enumeration or Count fetches again.
			pReports = null;
		}
		
		
		// convenience method to request a new report for this series
		public ReadOnlyCollection<VortexReport> Add(int height, double tz)
		{
			// Allowed heights run from 50 to 150 in steps of 10, e.g. 80 passes and 85 is
			// rejected.
			if (height<50 || height>150 || (height%10)!=0)
			{
				throw new Exception("Invalid height value");
			}
			
			// Limits UTC offsets to -12..14; fractional values such as 5.5 are allowed.
			if (tz<-12 || tz>14)
			{
				throw new Exception("Invalid timezone value");
			}
			
			var v = new NameValueCollection();
			v.Add("height", height.ToString().Replace(',', '.'));
			// Invariant culture keeps the decimal point a dot, e.g. 5.5 goes out as "5.5" and
			// never "5,5".
			v.Add("tz", tz.ToString(CultureInfo.InvariantCulture));
			
			var r = Get("series/" + Id.ToString() + "/newreport", v);
			
			if (!r.Success)
			{
				throw new Exception(r.errors[0]);
			}
			
			// Cached reports are dropped so the next read includes the new report.
			Refresh();
			
			// Throws if the response has no "reports" list.
			return new ReadOnlyCollection<VortexReport>(r.reports);
		}
		
		
		// implement the IEnumerable methods using our overloads
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
