using System.Collections.Specialized;


namespace VortexAPI
{
	public class Vortex : Rest
	{
		private VortexSeries pSeries;

		
		// construct a new Vortex API connection using the provided API key
		public Vortex (string ApiKey)
		{
			// Goes through the ApiKey setter, so a key that is not 32 characters makes the
			// constructor throw.
			this.ApiKey = ApiKey;
			pSeries = new VortexSeries();
		}
		
		
		// the series object, contains all the series
		public VortexSeries Series
		{
			get {
				return pSeries;
			}
		}
		
		
		// trigger a user to register, set a password to start an email verification process, leave empty to just check if the user exists
		public APIResponse RegisterUser(string email, string password="")
		{
			// An empty password means "only check whether the user exists"; any non-empty password
			// must have at least 8 characters.
			if (email.Length<5) return new APIResponse("Invalid email");
			
			if (password.Length>0)
			{
				if (password.Length<8) return new APIResponse("Password too short");
			}
			
			var v = new NameValueCollection();
			v.Add("email", email);
			v.Add("password", password);
			
			return Get("user/register", v);
		}
		
		
		// ping a secure page to test if credentials are valid, you should always call this if you asked for a set of credentials
		public APIResponse TestAPI()
		{
			// Checks locally first, so no request is sent when credentials were never set.
			if (!HasCredentials())
			{
				return new APIResponse("Credentials not set");
			}
			
			return Get("user/test", null);
		}
	}
}
