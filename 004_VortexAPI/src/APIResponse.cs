/*
 * Data contract that DataContractJsonSerializer fills from the API's JSON replies; only the
 * errors, success, values, runs and reports members are read, and any that are absent stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace VortexAPI 
{
	// root class for JSON deserialization
	[DataContract]
	public class APIResponse
	{
		[DataMember(Name = "errors")]
		public List<string> errors { get; protected set; }
		
		[DataMember(Name = "success")]
		public bool Success{ get; internal set; }
		
		[DataMember(Name = "values")]
		public List<KeyValuePair<string, string> > values { get; protected set; }
		
		[DataMember(Name = "runs")]
		public List<RestVortexRun> runs { get; protected set; }
		
		[DataMember(Name = "reports")]
		public List<VortexReport> reports { get; protected set; }
		
		
		internal APIResponse()
		{
		}
		
		// generate an error response
		internal APIResponse(string error)
		{
			// This is a local failure result: errors holds just the one message, while values,
			// runs and reports stay null.
			Success = false;
			errors = new List<string>();
			errors.Add(error);
		}
	}
}
