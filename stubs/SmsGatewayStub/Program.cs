// Stand-in of the SMS web gateway that EOLManagerLibrary.SMS.UtilidadesSMS.EnviarSMS posts to; not the real service.
// It sends nothing on: it records each SMS it accepts, one line "<date>\t<id>\t<from>\t<to>\t<text>" appended to a file.
// Protocol: POST /send with form fields key, from, to, text -> 200 "OK\t<id>"; a key it was not started with -> 401
// "ERROR\tInvalid auth key"; an empty number or text -> 400 "ERROR\t<reason>".
// Start: mono SmsGatewayStub.exe <port> <file> <authkey> [<authkey>...]   (default address http://127.0.0.1:47802/)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace SmsGatewayStub
{
	public class SmsGateway
	{
		readonly HttpListener listener = new HttpListener();
		readonly HashSet<string> keys;
		readonly string file;
		int lastId;

		public SmsGateway(int port, string file, IEnumerable<string> authKeys)
		{
			this.file = file;
			keys = new HashSet<string>(authKeys);
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		}

		public void Start()
		{
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					HttpListenerContext c;
					try { c = listener.GetContext(); } catch { return; }
					try { Handle(c); } catch (Exception e) { Send(c, 500, "ERROR\t" + e.Message); }
				}
			}) { IsBackground = true }.Start();
		}

		public void Stop() { listener.Close(); }

		void Handle(HttpListenerContext c)
		{
			var form = new Dictionary<string, string>();
			foreach (var pair in new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd().Split('&').Where(p => p.Length > 0))
			{
				var kv = pair.Split(new[] { '=' }, 2);
				form[Decode(kv[0])] = kv.Length > 1 ? Decode(kv[1]) : "";
			}
			string Field(string name) => form.TryGetValue(name, out var v) ? v : "";

			if (c.Request.HttpMethod != "POST" || c.Request.Url.AbsolutePath != "/send") Send(c, 404, "ERROR\tUnknown call");
			else if (!keys.Contains(Field("key"))) Send(c, 401, "ERROR\tInvalid auth key");
			else if (Field("from") == "" || Field("to") == "" || Field("text") == "") Send(c, 400, "ERROR\tMissing number or text");
			else
			{
				string id = (++lastId).ToString();
				File.AppendAllText(file, string.Join("\t", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), id, Field("from"), Field("to"), Field("text")) + "\n");
				Console.WriteLine("SMS " + id + " from " + Field("from") + " to " + Field("to") + ": " + Field("text"));
				Send(c, 200, "OK\t" + id);
			}
		}

		static string Decode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

		static void Send(HttpListenerContext c, int status, string body)
		{
			var b = Encoding.UTF8.GetBytes(body);
			c.Response.StatusCode = status;
			c.Response.ContentType = "text/plain; charset=utf-8";
			c.Response.ContentLength64 = b.Length;
			c.Response.OutputStream.Write(b, 0, b.Length);
			c.Response.Close();
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 3 || !int.TryParse(args[0], out int port))
			{
				Console.Error.WriteLine("usage: mono SmsGatewayStub.exe <port> <file> <authkey> [<authkey>...]");
				return 2;
			}
			new SmsGateway(port, args[1], args.Skip(2)).Start();
			Console.WriteLine("SMS gateway stand-in listening on http://127.0.0.1:" + port + "/, recording to " + args[1] + " (Ctrl+C to stop)");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
