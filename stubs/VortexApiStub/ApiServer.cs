// Stand-in of the Vortex web API for the VortexAPI library (004), not the real service: an HTTP server on 127.0.0.1
// keeping users, series and reports in memory, answering only the calls the library makes, in the JSON it reads.
// Start: mono VortexApiStub.exe <port> <apikey32> [<apikey32>...]   (the API keys it accepts)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace VortexApiStub
{
	public class ApiServer
	{
		class User { public string Password, Session = Guid.NewGuid().ToString("N"); }

		// a series as the library reads it (RestVortexRun); the ignored fields are the stand-in's own
		class Run
		{
			public int id; public float lat1, lng1; public string status = "done", desc, deliver;
			[ScriptIgnore] public string owner, source, period, start, end;
			[ScriptIgnore] public List<Report> reports = new List<Report>();
		}

		// a report as the library reads it (VortexReport)
		class Report
		{
			public int id, height; public string status = "done", desc, period, timezone, source, start, end, resource;
			[ScriptIgnore] public Run serie;
		}

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		static readonly Dictionary<string, string[][]> Catalogs = new Dictionary<string, string[][]>
		{
			{ "series/periods", new[] { new[] { "6m", "6 months" }, new[] { "1y", "1 year" }, new[] { "10y", "10 years" } } },
			{ "series/sources", new[] { new[] { "ERA5", "ERA5 reanalysis" }, new[] { "MERRA2", "MERRA-2 reanalysis" } } },
			{ "series/countries", new[] { new[] { "ES", "Spain" }, new[] { "PT", "Portugal" }, new[] { "FR", "France" } } },
			{ "series/heights", Enumerable.Range(5, 11).Select(h => new[] { (h * 10).ToString(), h * 10 + " m" }).ToArray() },
			{ "series/prices", new[] { new[] { "serie", "0.00" }, new[] { "report", "0.00" } } },
		};

		readonly HttpListener listener = new HttpListener();
		readonly HashSet<string> keys;
		readonly Dictionary<string, User> users = new Dictionary<string, User>();
		readonly Dictionary<int, Run> series = new Dictionary<int, Run>();
		readonly Dictionary<int, Report> reports = new Dictionary<int, Report>();
		readonly JavaScriptSerializer json = new JavaScriptSerializer();
		int lastId;

		public ApiServer(int port, IEnumerable<string> apiKeys)
		{
			keys = new HashSet<string>(apiKeys);
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				// one request at a time, so the in-memory state needs no locks
				while (true)
				{
					HttpListenerContext c;
					try { c = listener.GetContext(); } catch { return; }
					try { Handle(c); } catch (Exception e) { Send(c, 500, Fail(e.Message)); }
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop() { listener.Close(); }

		void Handle(HttpListenerContext c)
		{
			string path = c.Request.Url.AbsolutePath.Trim('/');
			if (c.Request.HttpMethod == "GET" && path.StartsWith("download/")) { Download(c, path.Substring(9)); return; }

			var form = new Dictionary<string, string>();
			foreach (var pair in new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd().Split('&').Where(p => p.Length > 0))
			{
				var kv = pair.Split(new[] { '=' }, 2);
				form[Decode(kv[0])] = kv.Length > 1 ? Decode(kv[1]) : "";
			}
			string Field(string name) => form.TryGetValue(name, out var v) ? v : "";

			if (!keys.Contains(Field("key"))) { Send(c, 200, Fail("Invalid API key")); return; }
			if (Catalogs.TryGetValue(path, out var cat))
			{
				Send(c, 200, Ok("values", cat.Select(p => new Dictionary<string, string> { { "key", p[0] }, { "value", p[1] } })));
				return;
			}
			if (path == "user/register") { Send(c, 200, Register(Field("email"), Field("password"))); return; }

			// everything else needs a registered user's Basic credentials: challenge until they come
			string auth = c.Request.Headers["Authorization"], email = null;
			if (auth != null && auth.StartsWith("Basic "))
			{
				var up = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6))).Split(new[] { ':' }, 2);
				if (up.Length == 2 && users.TryGetValue(up[0], out var u) && u.Password == up[1]) email = up[0];
			}
			if (email == null)
			{
				c.Response.AddHeader("WWW-Authenticate", "Basic realm=\"Vortex\"");
				Send(c, 401, Fail(auth == null ? "Authentication required" : "Invalid credentials"));
				return;
			}
			// the session cookie lets the user's report downloads through
			c.Response.AddHeader("Set-Cookie", "session=" + users[email].Session + "; Path=/");

			var parts = path.Split('/');
			if (path == "user/test") Send(c, 200, Ok(null, null));
			else if (path == "series/all") Send(c, 200, Ok("runs", series.Values.Where(s => s.owner == email)));
			else if (path == "series/submit") Send(c, 200, Submit(email, Field("lat"), Field("lng"), Field("source"), Field("period"), Field("desc"), Field("start")));
			else if (parts[0] == "series" && parts.Length is 2 or 3 && int.TryParse(parts[1], out int id) && series.TryGetValue(id, out var run) && run.owner == email)
			{
				if (parts.Length == 2) { var r = Ok("runs", new[] { run }); r["reports"] = run.reports; Send(c, 200, r); }
				else if (parts[2] == "newreport") Send(c, 200, NewReport(run, Field("height"), Field("tz")));
				else Send(c, 404, Fail("Unknown call"));
			}
			else Send(c, 200, Fail(parts[0] == "series" ? "Unknown series" : "Unknown call"));
		}

		static string Decode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

		Dictionary<string, object> Register(string email, string password)
		{
			// an empty password only asks whether the user exists
			if (password == "") return users.ContainsKey(email) ? Ok(null, null) : Fail("Unknown user");
			if (users.ContainsKey(email)) return Fail("User already registered");
			if (email.Length < 5 || password.Length < 8) return Fail("Invalid email or password");
			users[email] = new User { Password = password };
			return Ok(null, null);
		}

		Dictionary<string, object> Submit(string email, string lat, string lng, string source, string period, string desc, string start)
		{
			if (!float.TryParse(lat, NumberStyles.Float, Inv, out float la) || !float.TryParse(lng, NumberStyles.Float, Inv, out float ln)
				|| Math.Abs(la) > 90 || Math.Abs(ln) > 180) return Fail("Invalid coordinates");
			if (!Catalogs["series/sources"].Any(s => s[0] == source)) return Fail("Invalid source");
			if (!Catalogs["series/periods"].Any(p => p[0] == period)) return Fail("Invalid period");

			// a 6 month series starts on the date given; the others are the full years before today
			int months = period == "6m" ? 6 : int.Parse(period.TrimEnd('y')) * 12;
			DateTime from;
			if (period != "6m") from = DateTime.Today.AddMonths(-months);
			else if (!DateTime.TryParseExact(start, "yyyy-MM-dd", Inv, DateTimeStyles.None, out from)) return Fail("Invalid start date");

			var run = new Run
			{
				id = ++lastId, lat1 = la, lng1 = ln, desc = desc, owner = email, source = source, period = period,
				deliver = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv),
				start = from.ToString("yyyy-MM-dd", Inv), end = from.AddMonths(months).AddDays(-1).ToString("yyyy-MM-dd", Inv),
			};
			series.Add(run.id, run);
			return Ok("runs", new[] { run });
		}

		Dictionary<string, object> NewReport(Run run, string height, string tz)
		{
			if (!Catalogs["series/heights"].Any(h => h[0] == height)) return Fail("Invalid height");
			if (!double.TryParse(tz, NumberStyles.Float, Inv, out double t) || t < -12 || t > 14) return Fail("Invalid timezone");

			var rep = new Report
			{
				id = ++lastId, height = int.Parse(height), timezone = t.ToString(Inv), serie = run, desc = run.desc,
				period = run.period, source = run.source, start = run.start, end = run.end,
			};
			rep.resource = "download/" + rep.id;
			run.reports.Add(rep);
			reports.Add(rep.id, rep);
			return Ok("reports", new[] { rep });
		}

		// a report's file, for the owner of its series (known by the session cookie)
		void Download(HttpListenerContext c, string id)
		{
			var cookie = c.Request.Cookies["session"];
			if (!int.TryParse(id, out int n) || !reports.TryGetValue(n, out var rep) || cookie == null || users[rep.serie.owner].Session != cookie.Value)
			{
				Send(c, 404, Fail("Unknown report"));
				return;
			}
			var s = rep.serie;
			var text = string.Format(Inv, "Vortex report {0} of series {1} ({2})\nlat={3}\nlng={4}\nsource={5}\nheight={6}\ntimezone={7}\nperiod={8}\nstart={9}\nend={10}\n",
				rep.id, s.id, s.desc, s.lat1, s.lng1, rep.source, rep.height, rep.timezone, rep.period, rep.start, rep.end);
			var b = Encoding.UTF8.GetBytes(text);
			c.Response.ContentType = "text/plain; charset=utf-8";
			c.Response.ContentLength64 = b.Length;
			c.Response.OutputStream.Write(b, 0, b.Length);
			c.Response.Close();
		}

		static Dictionary<string, object> Ok(string name, object list)
		{
			var r = new Dictionary<string, object> { { "success", true } };
			if (name != null) r[name] = list;
			return r;
		}

		static Dictionary<string, object> Fail(string error)
		{
			return new Dictionary<string, object> { { "success", false }, { "errors", new[] { error } } };
		}

		void Send(HttpListenerContext c, int status, object body)
		{
			var b = Encoding.UTF8.GetBytes(json.Serialize(body));
			c.Response.StatusCode = status;
			c.Response.ContentType = "application/json; charset=utf-8";
			c.Response.ContentLength64 = b.Length;
			c.Response.OutputStream.Write(b, 0, b.Length);
			c.Response.Close();
		}
	}
}
