// Stand-in of the Vortex web API (see ApiServer.cs): mono VortexApiStub.exe <port> <apikey32> [<apikey32>...]
using System;
using System.Linq;
using System.Threading;

namespace VortexApiStub
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 2 || !int.TryParse(args[0], out int port))
			{
				Console.Error.WriteLine("usage: mono VortexApiStub.exe <port> <apikey32> [<apikey32>...]");
				return 2;
			}
			new ApiServer(port, args.Skip(1)).Start();
			Console.WriteLine("Vortex API stand-in listening on http://127.0.0.1:" + port + "/ (Ctrl+C to stop)");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
