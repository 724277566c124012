/*
 * Tests the VortexAPI client library against an in-process API server. The static constructor runs
 * once for the class: it finds a free loopback port, starts the server with one accepted key,
 * points the process-wide Rest.APIURL at it and registers a default user. Tests build their own
 * Vortex clients, and Connect returns one carrying the default user's credentials.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using VortexAPI;
using VortexApiStub;
using Xunit;

// the VortexAPI library (004) against the API stand-in (stubs/VortexApiStub), started in-process on a free port
public class VortexApiTests
{
	const string Key = "0123456789abcdef0123456789abcdef", Email = "ana@example.org", Password = "secreto123";

	static VortexApiTests()
	{
		// Binding to port 0 lets the system choose a free port; the listener is stopped at once so
		// the server can bind that port.
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		// The server is not stopped here and stays up for the rest of the run.
		new ApiServer(port, new[] { Key }).Start();
		Rest.APIURL = "http://127.0.0.1:" + port + "/";
		new Vortex(Key).RegisterUser(Email, Password);
	}

	static Vortex Connect()
	{
		var api = new Vortex(Key);
		api.SetCredentials(Email, Password);
		return api;
	}

	[Fact]
	public void RegisteredUserPassesTestAPI()
	{
		var api = new Vortex(Key);
		Assert.True(api.RegisterUser("luis@example.org", "otraclave1").Success);
		api.SetCredentials("luis@example.org", "otraclave1");
		Assert.True(api.TestAPI().Success);
	}

	[Fact]
	public void SubmittedSeriesIsListedAndItsReportDownloads()
	{
		// Two separate clients: the series added through one must be found by Id through another.
		var serie = Connect().Series.Add(41.5f, -3.7f, "ERA5", "6m", "Test site", new DateTime(2020, 1, 1));
		var listed = Connect().Series[serie.Id];
		Assert.Equal("Test site", listed.Description);

		// listed was fetched before this report was added, yet it must yield it, so its reports
		// are expected to be read when it is enumerated.
		var report = serie.Add(80, 5.5).Single();
		Assert.Equal(report.Id, listed.Single().Id);

		string file = Path.GetTempFileName();
		report.Download(file);
		Assert.Contains("height=80", File.ReadAllText(file));
	}

	[Fact]
	public void CatalogsAreListed()
	{
		var series = new Vortex(Key).Series;
		Assert.Contains(series.Periods(), p => p.Key == "6m");
		Assert.All(new[] { series.Sources(), series.Countries(), series.Heights(), series.Prices() }, Assert.NotEmpty);
	}

	[Fact]
	public void KeyAndCredentialsAreCheckedLocally()
	{
		// A key of the wrong length throws in the constructor, before any request is sent.
		Assert.Equal("Invalid API key", Assert.Throws<Exception>(() => new Vortex("short")).Message);
		Assert.Equal("Invalid credentials", Assert.Throws<Exception>(() => new Vortex(Key).SetCredentials("ana", Password)).Message);
	}

	[Fact]
	public void FailedAnswerRaisesTheServersFirstError()
	{
		var api = new Vortex("ffffffffffffffffffffffffffffffff");
		// A key of valid length that the server does not accept passes the local check; reading
		// Count raises the server's first error as the exception message.
		Assert.Equal("Invalid API key", Assert.Throws<Exception>(() => api.Series.Count).Message);
	}

	[Fact]
	public void WrongCredentialsFailTestAPI()
	{
		var api = new Vortex(Key);
		api.SetCredentials(Email, "wrongpassword");
		Assert.Equal("Invalid credentials", api.TestAPI().errors[0]);
	}

	[Fact]
	public void CorrectedCredentialsAreSentOnTheSameConnection()
	{
		var api = new Vortex(Key);
		api.SetCredentials(Email, "wrongpassword");
		Assert.False(api.TestAPI().Success);
		api.SetCredentials(Email, Password);
		// New credentials set on the same client are used by the next call.
		Assert.True(api.TestAPI().Success);
	}

	[Fact]
	public void RegisterUserChecksEmailAndPassword()
	{
		var api = new Vortex(Key);
		Assert.Equal("Invalid email", api.RegisterUser("a@b", Password).errors[0]);
		Assert.Equal("Password too short", api.RegisterUser(Email, "short").errors[0]);
	}

	[Fact]
	public void TestAPIWithoutCredentialsIsNotSent()
	{
		// Credentials live in a private static field of Rest shared by all clients; with it
		// cleared, TestAPI fails without sending a request.
		typeof(Rest).GetField("Credentials", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
		Assert.Equal("Credentials not set", new Vortex(Key).TestAPI().errors[0]);
	}
}
