// Stand-in of the logger information server (SIL) that EOLManagerLibrary.SIL.getLoggerInfo asks; not the real service.
// Loggers announce their address to it and the manager asks for it, one line each way over TCP on 127.0.0.1:
//   "REGISTER\t<serial>\t<private IP>\t<port>"  -> "OK" (the public IP is the address the request came from)
//   "INFO\t<serial>" -> "OK\t<IP>\t<public IP>\t<port>\t<yyyy-MM-ddTHH:mm:ss>\t<1 if blacklisted, else 0>" or "UNKNOWN"
// Start: mono SILInfoServerStub.exe [port] [blacklisted serial...]   (default port 47801, Configuration.SILSettings.SIL_PORT)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Threading;

namespace SILInfoServerStub
{
	public class InfoServer
	{
		class Entry { public string Ip, PublicIp, Port; public DateTime Date; }

		readonly Dictionary<string, Entry> loggers = new Dictionary<string, Entry>();
		readonly HashSet<string> blacklist;
		readonly TcpListener listener;

		public InfoServer(int port, IEnumerable<string> blacklisted)
		{
			blacklist = new HashSet<string>(blacklisted);
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				// one connection at a time, so the table needs no lock
				while (true)
				{
					TcpClient client;
					try { client = listener.AcceptTcpClient(); } catch { return; }
					using (client)
						try { Answer(client); } catch (IOException e) { Console.Error.WriteLine(e.Message); }
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop() { listener.Stop(); }

		void Answer(TcpClient client)
		{
			Stream stream = client.GetStream();
			string[] f = (new StreamReader(stream).ReadLine() ?? string.Empty).Split('\t');
			string answer;
			if (f[0] == "REGISTER" && f.Length == 4 && IPAddress.TryParse(f[2], out _) && int.TryParse(f[3], out _))
			{
				loggers[f[1]] = new Entry { Ip = f[2], PublicIp = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString(), Port = f[3], Date = DateTime.Now };
				answer = "OK";
			}
			else if (f[0] == "INFO" && f.Length == 2 && loggers.TryGetValue(f[1], out Entry e))
				answer = string.Join("\t", "OK", e.Ip, e.PublicIp, e.Port, e.Date.ToString("yyyy-MM-ddTHH:mm:ss"), blacklist.Contains(f[1]) ? "1" : "0");
			else
				answer = f[0] == "INFO" ? "UNKNOWN" : "ERROR\tunknown request";
			Console.WriteLine(string.Join(" ", f) + " -> " + answer);
			StreamWriter writer = new StreamWriter(stream) { NewLine = "\n" };
			writer.WriteLine(answer);
			writer.Flush();
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			int port = 47801;
			if (args.Length > 0 && !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: mono SILInfoServerStub.exe [port] [blacklisted serial...]");
				return 2;
			}
			new InfoServer(port, args.Skip(1)).Start();
			Console.WriteLine("Logger information server stand-in listening on 127.0.0.1:" + port + " (Ctrl+C to stop)");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
