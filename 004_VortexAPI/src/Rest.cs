using System;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System.Runtime.Serialization.Json;
using System.Net;


namespace VortexAPI
{
	public class Rest
	{
		/// <summary>
		/// Static, so the key and Credentials are shared by every Rest-derived object, not just the
		/// one they were set on.
		/// </summary>
		private static string pAPIKey;
		internal static NetworkCredential Credentials = null;
		
		private APIClient wc;
		private CredentialCache ccache;
		
		// the API URL, from the "VortexApiUrl" setting of the caller's App.config
		public static string APIURL = System.Configuration.ConfigurationManager.AppSettings["VortexApiUrl"] ?? "https://api.vortexfdc.com/";
		
		
		internal Rest ()
		{
			wc = new APIClient();
			wc.Credentials = ccache = new CredentialCache();
		}
		
		
		// property for the API key, sets the key and includes some error checking
		public string ApiKey
		{
			get {
				return pAPIKey;
			}
			
			set
			{
				// Throws NullReferenceException on null; any 32-character string passes, with no
				// check of its characters.
				if (value.Length!=32)
				{
					throw new Exception("Invalid API key");
				}
				
				pAPIKey = value;
			}
		}
				
		
		// does this connection have credentials set?
		public bool HasCredentials()
		{
			if (Credentials==null) return false;
			return true;
		}
		

		// set the username and password for authentication, if available
		public void SetCredentials(string username, string password)
		{
			// Only lengths are checked: a username of at least 5 and a password of at least 8
			// characters.
			if (username.Length<5 || password.Length<8)
			{
				throw new Exception("Invalid credentials");
			}
			
			Credentials = new NetworkCredential(username, password);
		}
		

		// make a REST call
		protected APIResponse Get(string func, NameValueCollection values)
		{
			// append the function name to the API URL, sets up the URI
			Uri uri = new Uri(APIURL + func, UriKind.Absolute);
			string res = null;
			APIResponse r0 = null;
			
			// construct the form values
			if (values==null) values = new NameValueCollection();
			
			wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
			values.Add("key", pAPIKey);
			
			// Add Basic AUTH if required and supported
			if (Credentials!=null)
			{
				// Basic credentials are cached per URI; an entry is replaced when SetCredentials
				// has set different credentials since it was cached.
				NetworkCredential cached = ccache.GetCredential(uri, "Basic");
				if (cached!=Credentials)
				{
					if (cached!=null) ccache.Remove(uri, "Basic");
					ccache.Add(uri, "Basic", Credentials);
				}
			}
			
			// make the REST call
			try
			{
				var resb = wc.UploadValues(uri, "POST", values);
				res = Encoding.UTF8.GetString(resb);
			}
			catch (WebException ex)
			{				
				// try to parse the JSON in the error and return the error message if possible
				if (ex.Status==WebExceptionStatus.ProtocolError)
				{
					HttpWebResponse hex = (HttpWebResponse)ex.Response;
					
					try
					{
						r0 = GetJSON(hex.GetResponseStream());
						// A body that parses is still marked failed, whatever its "success" field
						// says.
						r0.Success = false;
						return r0;
					}
					catch
					{
					}
				}
				
				return new APIResponse(ex.Message);
			}
			
			
			// parse the JSON from the response
			try
			{				
				r0 = GetJSON(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(res)));
			}
			catch (Exception ex)
			{
				// Keeps errors[0] a fixed text and adds the parser's message as a second entry.
				r0 = new APIResponse("JSON parsing failure");
				r0.errors.Add(ex.Message);
				return r0;
			}
					
			return r0;
		}
		
		
		// get an APIResponse object from a stream
		private APIResponse GetJSON (System.IO.Stream r)
		{
			var obj = new DataContractJsonSerializer(typeof(APIResponse));
			// Returns null, not an exception, when the result is not an APIResponse.
			return obj.ReadObject(r) as APIResponse;
		}
	}
}
