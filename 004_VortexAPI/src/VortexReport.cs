/*
 * Data contract for one report read from the API's JSON; dates and other fields stay as the
 * strings sent, and Download saves the file at Resource, appended to Rest.APIURL.
 */
using System;
using System.Runtime.Serialization;

namespace VortexAPI
{
	[DataContract]
	public class VortexReport
	{		
		[DataMember(Name = "id")]
		public int Id{ get; protected set; }
		
		[DataMember(Name = "status")]
		public string Status{ get; protected set; }
		
		[DataMember(Name = "desc")]
		public string Description{ get; protected set; }
		
		[DataMember(Name = "period")]
		public string Period{ get; protected set; }
		
		[DataMember(Name = "height")]
		public int Height{ get; protected set; }
		
		[DataMember(Name = "timezone")]
		public string TimeZone{ get; protected set; }
		
		[DataMember(Name = "source")]
		public string Source{ get; protected set; }
		
		[DataMember(Name = "start")]
		public string StartDate{ get; protected set; }
		
		[DataMember(Name = "end")]
		public string EndDate{ get; protected set; }
		
		[DataMember(Name = "resource")]
		public string Resource{ get; protected set; }
		
		
		public void Download(string fname)
		{
			APIClient wc = new APIClient();
			// A fresh APIClient still shares the static session cookies, but no API key or
			// credentials are added here.
			wc.DownloadFile(Rest.APIURL + Resource, fname);
		}
	}
}
