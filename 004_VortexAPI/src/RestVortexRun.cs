using System.Runtime.Serialization;


namespace VortexAPI
{
	// this is for the REST api, you should normally use the VortexSerie class instead unless specifically asked to do so

	[DataContract]
	public class RestVortexRun
	{
		[DataMember(Name = "lat1")]
		public float Lat1{ get; protected set; }
		
		[DataMember(Name = "lng1")]
		public float Lng1{ get; protected set; }
		
		[DataMember(Name = "id")]
		public int Id{ get; protected set; }
		
		[DataMember(Name = "status")]
		public string Status{ get; protected set; }
		
		[DataMember(Name = "desc")]
		public string Description{ get; protected set; }
		
		/// <summary>
		/// Raw text in "yyyy-MM-dd HH:mm:ss" form; VortexSerie parses it into a DateTime.
		/// </summary>
		[DataMember(Name = "deliver")]
		public string Deliver{ get; protected set; }
		
		[DataMember(Name = "payment")]
		public string PayURL{ get; protected set; }
	}
	
}
