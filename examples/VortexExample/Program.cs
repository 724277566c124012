// Example of the VortexAPI library as a caller uses it:
// mono VortexExample.exe <apikey32> <email> <password> [<base address>]   (default address: App.config "VortexApiUrl")
using System;
using System.Linq;
using VortexAPI;

namespace VortexExample
{
	/// <summary>
	/// Drives the library once from the command line: a fourth argument replaces Rest.APIURL, then
	/// the user is registered, the same credentials are set, and TestAPI must pass or the exit code
	/// is 1. It then lists the series, submits one at a fixed point with the first source, takes
	/// the one report of serie.Add(100, 1) and downloads it to a file named after its id.
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: mono VortexExample.exe <apikey32> <email> <password> [<base address>]");
				return 2;
			}
			if (args.Length > 3) Rest.APIURL = args[3];
			Console.WriteLine("API: " + Rest.APIURL);

			var api = new Vortex(args[0]);
			var reg = api.RegisterUser(args[1], args[2]);
			// A failed registration is only printed; the run goes on, so TestAPI alone decides
			// whether it stops.
			Console.WriteLine("register: " + (reg.Success ? "ok" : reg.errors[0]));
			api.SetCredentials(args[1], args[2]);
			var test = api.TestAPI();
			Console.WriteLine("test: " + (test.Success ? "ok" : test.errors[0]));
			if (!test.Success) return 1;

			foreach (var s in api.Series)
				Console.WriteLine("series {0}: {1} ({2}, {3}) {4}", s.Id, s.Description, s.Lat, s.Lng, s.Status);

			var serie = api.Series.Add(41.5f, -3.7f, api.Series.Sources()[0].Key, "1y", "example site", DateTime.Today);
			Console.WriteLine("submitted series {0}, delivered {1}", serie.Id, serie.Deliver);

			var report = serie.Add(100, 1).Single();
			Console.WriteLine("report {0}: {1} m, {2} {3}..{4}, {5}", report.Id, report.Height, report.Period, report.StartDate, report.EndDate, report.Status);

			string file = "vortex-report-" + report.Id + ".txt";
			report.Download(file);
			Console.WriteLine("downloaded " + file);
			return 0;
		}
	}
}
