// Stand-in of the licence server (LNS) that EOLManagerLibrary.SIL.CheckLicenseInLNS asks; not the real service.
// It refuses every licence: mono LicenseServerStub.exe [port]   (default 47800, Configuration.SILSettings.LNS_PORT)
// Protocol: one request line "CHECK\t<company>\t<user>\t<key>", one answer line "REFUSED\t<reason>".
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace LicenseServerStub
{
	static class Program
	{
		static int Main(string[] args)
		{
			int port = 47800;
			if (args.Length > 0 && !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: mono LicenseServerStub.exe [port]");
				return 2;
			}
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("Licence server stand-in listening on 127.0.0.1:" + port + " (refuses every licence; Ctrl+C to stop)");
			while (true)
			{
				using (TcpClient client = listener.AcceptTcpClient())
				{
					try
					{
						Answer(client.GetStream());
					}
					catch (IOException exc)
					{
						Console.Error.WriteLine(exc.Message);
					}
				}
			}
		}

		static void Answer(Stream stream)
		{
			string request = new StreamReader(stream).ReadLine() ?? string.Empty;
			string[] fields = request.Split('\t');
			string reason = fields[0] != "CHECK" ? "unknown request"
				: fields.Length < 4 || fields[3].Length == 0 ? "no licence key"
				: "licence key not recognised";
			Console.WriteLine("request from user '" + (fields.Length > 2 ? fields[2] : string.Empty) + "': refused, " + reason);
			StreamWriter writer = new StreamWriter(stream) { NewLine = "\n" };
			writer.WriteLine("REFUSED\t" + reason);
			writer.Flush();
		}
	}
}
