/*
 * WebClient subclass that decodes text as UTF-8 and gives every HTTP request it builds one shared
 * static cookie container, plus gzip and deflate decompression.
 */
using System;
using System.Net;
using System.Text;


namespace VortexAPI
{
	// internal extension of WebClient that sets UTF8 encoding and keeps static session cookies
	internal class APIClient : WebClient
	{
		private static CookieContainer m_container = new CookieContainer();
	
		public APIClient()
		{
			Encoding = Encoding.UTF8;
		}
		
		protected override WebRequest GetWebRequest(Uri address)
		{
			WebRequest wr = base.GetWebRequest(address);
			HttpWebRequest hwr = wr as HttpWebRequest;
			
			if (hwr!=null)
			{
				hwr.CookieContainer = m_container;
				hwr.AutomaticDecompression = System.Net.DecompressionMethods.GZip|System.Net.DecompressionMethods.Deflate;
			}
			
			return wr;
		}
		
		public void ResetCookies()
		{
			// The container is static, so this clears cookies for every instance; requests built
			// earlier keep the old container.
			m_container = new CookieContainer();
		}
	}
}
