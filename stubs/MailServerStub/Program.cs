// Stand-in of a mail server for EOLManagerLibrary's e-mail services (Correos, DescargasViaMailServer); not a real server.
// SMTP and POP3 on 127.0.0.1, plain text (no TLS), with the accounts it is started with ("address:password"). Each account
// has a mailbox, the folder <folder>/<address>, holding one <n>.eml file per message.
// SMTP: EHLO/HELO, AUTH PLAIN or LOGIN (optional; a wrong password is refused), MAIL, RCPT (only to its accounts), DATA,
// RSET, NOOP, QUIT. POP3: CAPA, USER/PASS, STAT, LIST, UIDL, RETR, DELE, RSET, NOOP, QUIT.
// Start: mono MailServerStub.exe <smtp port> <pop3 port> <folder> <address:password> [<address:password>...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MailServerStub
{
	/// <summary>
	/// Runs SMTP and POP3 on loopback, each client served on its own background thread, and keeps
	/// mail as numbered .eml files in one folder per lower-cased address. SMTP delivery, POP3
	/// mailbox listing and POP3 deletion all lock the same object, so each new message number is
	/// picked and written under that lock. A POP3 session works on the file list taken when PASS
	/// succeeds, so mail delivered later is not seen until the next login.
	/// </summary>
	public class MailServer
	{
		readonly Dictionary<string, string> accounts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		readonly string folder;
		readonly TcpListener smtp, pop3;
		readonly object store = new object();
		static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

		public MailServer(int smtpPort, int pop3Port, string folder, IEnumerable<string> accountList)
		{
			this.folder = folder;
			foreach (string a in accountList)
			{
				int i = a.LastIndexOf(':');
				accounts[a.Substring(0, i)] = a.Substring(i + 1);
			}
			smtp = new TcpListener(IPAddress.Loopback, smtpPort);
			pop3 = new TcpListener(IPAddress.Loopback, pop3Port);
		}

		public int SmtpPort => ((IPEndPoint)smtp.LocalEndpoint).Port;
		public int Pop3Port => ((IPEndPoint)pop3.LocalEndpoint).Port;

		public void Start()
		{
			Listen(smtp, Smtp);
			Listen(pop3, Pop3);
		}

		public void Stop() { smtp.Stop(); pop3.Stop(); }

		/// <summary>The messages of a mailbox, oldest first.</summary>
		public string[] Mailbox(string address)
		{
			lock (store)
			{
				string dir = Path.Combine(folder, address.ToLowerInvariant());
				return Directory.Exists(dir) ? Directory.GetFiles(dir, "*.eml").OrderBy(f => int.Parse(Path.GetFileNameWithoutExtension(f))).ToArray() : new string[0];
			}
		}

		void Listen(TcpListener listener, Action<TextReader, TextWriter> session)
		{
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					TcpClient client;
					try { client = listener.AcceptTcpClient(); } catch { return; }
					new Thread(() =>
					{
						using (client)
						{
							var stream = client.GetStream();
							try { session(new StreamReader(stream, Latin1), new StreamWriter(stream, Latin1) { NewLine = "\r\n", AutoFlush = true }); }
							catch (IOException) { }
						}
					}) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
		}

		bool Check(string user, string password) => accounts.TryGetValue(user, out string p) && p == password;

		static string B64(string s) => Latin1.GetString(Convert.FromBase64String(s));

		static string Address(string arg) { int a = arg.IndexOf('<'), b = arg.IndexOf('>'); return a >= 0 && b > a ? arg.Substring(a + 1, b - a - 1) : arg.Trim(); }

		void Smtp(TextReader r, TextWriter w)
		{
			w.WriteLine("220 127.0.0.1 mail stand-in ready");
			string from = null;
			var to = new List<string>();
			string line;
			while ((line = r.ReadLine()) != null)
			{
				string cmd = line.Split(' ')[0].ToUpperInvariant(), arg = line.Length > cmd.Length ? line.Substring(cmd.Length + 1) : "";
				if (cmd == "EHLO") { w.WriteLine("250-127.0.0.1"); w.WriteLine("250-AUTH PLAIN LOGIN"); w.WriteLine("250 8BITMIME"); }
				else if (cmd == "HELO" || cmd == "NOOP") w.WriteLine("250 OK");
				else if (cmd == "AUTH")
				{
					string[] a = arg.Split(' ');
					string user, password;
					if (a[0].ToUpperInvariant() == "PLAIN")
					{
						if (a.Length < 2) { w.WriteLine("334 "); a = new[] { "PLAIN", r.ReadLine() }; }
						string[] p = B64(a[1]).Split('\0');
						user = p.Length == 3 ? p[1] : ""; password = p.Length == 3 ? p[2] : "";
					}
					else if (a[0].ToUpperInvariant() == "LOGIN")
					{
						if (a.Length < 2) { w.WriteLine("334 VXNlcm5hbWU6"); a = new[] { "LOGIN", r.ReadLine() }; }
						user = B64(a[1]);
						w.WriteLine("334 UGFzc3dvcmQ6");
						password = B64(r.ReadLine());
					}
					else { w.WriteLine("504 Unrecognized authentication type"); continue; }
					w.WriteLine(Check(user, password) ? "235 Authentication successful" : "535 Authentication credentials invalid");
				}
				else if (cmd == "MAIL") { from = Address(arg); to.Clear(); w.WriteLine("250 OK"); }
				else if (cmd == "RCPT")
				{
					string address = Address(arg);
					if (from == null) w.WriteLine("503 MAIL first");
					else if (!accounts.ContainsKey(address)) w.WriteLine("550 No such mailbox: " + address);
					else { to.Add(address); w.WriteLine("250 OK"); }
				}
				else if (cmd == "DATA")
				{
					if (to.Count == 0) { w.WriteLine("503 RCPT first"); continue; }
					w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
					var text = new StringBuilder();
					while ((line = r.ReadLine()) != null && line != ".")
						text.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
					foreach (string address in to)
						Deliver(address, text.ToString());
					Console.WriteLine("SMTP: message from " + from + " to " + string.Join(", ", to));
					from = null; to.Clear();
					w.WriteLine("250 OK queued");
				}
				else if (cmd == "RSET") { from = null; to.Clear(); w.WriteLine("250 OK"); }
				else if (cmd == "QUIT") { w.WriteLine("221 Bye"); return; }
				else w.WriteLine("502 Command not implemented");
			}
		}

		void Deliver(string address, string text)
		{
			lock (store)
			{
				string dir = Path.Combine(folder, address.ToLowerInvariant());
				Directory.CreateDirectory(dir);
				int n = Directory.GetFiles(dir, "*.eml").Select(f => int.Parse(Path.GetFileNameWithoutExtension(f))).DefaultIfEmpty(0).Max() + 1;
				File.WriteAllText(Path.Combine(dir, n + ".eml"), text, Latin1);
			}
		}

		void Pop3(TextReader r, TextWriter w)
		{
			w.WriteLine("+OK mail stand-in POP3 ready");
			string user = null;
			string[] box = null;
			var deleted = new HashSet<int>();
			string line;
			while ((line = r.ReadLine()) != null)
			{
				string[] a = line.Split(' ');
				string cmd = a[0].ToUpperInvariant();
				int n = 0;
				bool numbered = a.Length > 1 && int.TryParse(a[1], out n);
				bool valid = box != null && numbered && n >= 1 && n <= box.Length && !deleted.Contains(n);
				if (cmd == "CAPA") { w.WriteLine("+OK"); w.WriteLine("USER"); w.WriteLine("UIDL"); w.WriteLine("."); }
				else if (cmd == "QUIT")
				{
					lock (store) foreach (int d in deleted) File.Delete(box[d - 1]);
					w.WriteLine("+OK Bye");
					return;
				}
				else if (cmd == "NOOP") w.WriteLine("+OK");
				else if (box == null)
				{
					if (cmd == "USER" && a.Length > 1) { user = a[1]; w.WriteLine("+OK"); }
					else if (cmd == "PASS" && user != null && Check(user, line.Substring(5))) { box = Mailbox(user); w.WriteLine("+OK " + box.Length + " messages"); }
					else if (cmd == "PASS") { user = null; w.WriteLine("-ERR Invalid login"); }
					else w.WriteLine("-ERR Log in first");
				}
				else if (cmd == "STAT")
				{
					var live = Enumerable.Range(1, box.Length).Where(i => !deleted.Contains(i)).ToList();
					w.WriteLine("+OK " + live.Count + " " + live.Sum(i => new FileInfo(box[i - 1]).Length));
				}
				else if (cmd == "LIST" || cmd == "UIDL")
				{
					Func<int, string> item = i => i + " " + (cmd == "LIST" ? new FileInfo(box[i - 1]).Length.ToString() : Path.GetFileNameWithoutExtension(box[i - 1]));
					if (numbered) w.WriteLine(valid ? "+OK " + item(n) : "-ERR No such message");
					else
					{
						w.WriteLine("+OK");
						foreach (int i in Enumerable.Range(1, box.Length).Where(i => !deleted.Contains(i))) w.WriteLine(item(i));
						w.WriteLine(".");
					}
				}
				else if (cmd == "RETR" && valid)
				{
					string text = File.ReadAllText(box[n - 1], Latin1);
					w.WriteLine("+OK " + text.Length + " octets");
					if (text.EndsWith("\r\n")) text = text.Substring(0, text.Length - 2);
					foreach (string l in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
						w.WriteLine(l.StartsWith(".") ? "." + l : l);
					w.WriteLine(".");
				}
				else if (cmd == "DELE" && valid) { deleted.Add(n); w.WriteLine("+OK Deleted"); }
				else if (cmd == "RSET") { deleted.Clear(); w.WriteLine("+OK"); }
				else w.WriteLine(cmd == "RETR" || cmd == "DELE" ? "-ERR No such message" : "-ERR Unknown command");
			}
		}
	}

	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 4 || !int.TryParse(args[0], out int smtpPort) || !int.TryParse(args[1], out int pop3Port) || args.Skip(3).Any(a => !a.Contains(":")))
			{
				Console.Error.WriteLine("usage: mono MailServerStub.exe <smtp port> <pop3 port> <folder> <address:password> [<address:password>...]");
				return 2;
			}
			new MailServer(smtpPort, pop3Port, args[2], args.Skip(3)).Start();
			Console.WriteLine("Mail server stand-in: SMTP on 127.0.0.1:" + smtpPort + ", POP3 on 127.0.0.1:" + pop3Port + ", mailboxes in " + args[2] + " (Ctrl+C to stop)");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
