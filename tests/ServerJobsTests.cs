// Jobs that talk to the game's servers (STATS, STATSX, Reklama_Zdalna, Reklama_SyvirenCity), each
// against the server stand-in started here on a free port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using Server;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ServerJobsTests
	{
		static GameServer Serve(string root = null)
		{
			GameServer server = new GameServer(0, root ?? GameServer.DefaultRoot(), Play.NewData());
			server.Start();
			Engine.WwwCa = server.CaFile;
			return server;
		}

		static string Proxy(GameServer server) { return "127.0.0.1:" + server.Port; }

		/// <summary>Writes ROOT/host/path with that text.</summary>
		static void Put(string root, string hostPath, string text)
		{
			string file = Path.Combine(root, hostPath);
			Directory.CreateDirectory(Path.GetDirectoryName(file));
			File.WriteAllText(file, text);
		}

		static List<Submission> Sent(GameServer server, string page)
		{
			return server.Submissions.Where(s => s.Path.EndsWith(page)).ToList();
		}

		/// <summary>Scene 0, where STATS and Reklama_Zdalna sit, behind the expiry check.</summary>
		static Session First(string data, string proxy) { return Play.StartFirstBehindTheCheck(data, proxy); }

		[Fact]
		public void StatsCountsRunsKeepsInstallDateAndSendsThem()
		{
			using GameServer server = Serve();
			string data = Play.NewData(), today = DateTime.Now.ToString("yyyy/MM/dd");
			First(data, Proxy(server)).Run("wait 0.5");
			PlayerPrefs.SetString("TimeInstall_", "2020/01/01");
			First(data, Proxy(server)).Run("wait 0.5");

			List<Submission> rows = Sent(server, "/testy/STATS_addscore.php");
			Assert.Equal(2, rows.Count);
			Assert.Equal(new[] { "1", "2" }, rows.Select(r => r.Get("podejscie_")));
			Assert.Equal(new[] { today, "2020/01/01" }, rows.Select(r => r.Get("TimeInstall_")));
			Assert.All(rows, r => Assert.Equal(today, r.Get("TimeLastRun_")));
			Assert.All(rows, r => Assert.Equal("pou", r.Get("game")));
			Assert.All(rows, r => Assert.Equal(SystemInfo.deviceUniqueIdentifier, r.Get("Android_ID_")));
			Assert.All(rows, r => Assert.True(r.Secure));
			Assert.Equal(2, PlayerPrefs.GetInt("podejscie_"));
		}

		[Fact]
		public void StatsxSendsItsRowAtStartAndAfterTenSeconds()
		{
			using GameServer server = Serve();
			string data = Play.NewData();
			Engine.DataPath = data;
			PlayerPrefs.SetString("PlayerName", "Ann");
			PlayerPrefs.SetInt("Scores", 7);
			PlayerPrefs.SetInt("GameRun", 3);
			Session room = Play.Start("1", data, proxy: Proxy(server));
			STATSX stats = Engine.Objects.Select(o => o.GetComponent<STATSX>()).FirstOrDefault(s => s != null);
			Assert.NotNull(stats); // scene 1 holds STATSX

			room.Run("wait 9.5");
			Submission first = Assert.Single(Sent(server, "/testy/STATSX_add.php"));
			Assert.Equal((stats.GameName ?? "", "Ann", "7", "3"), (first.Get("GameName"), first.Get("PlayerName"), first.Get("Scores"), first.Get("GameRun")));
			Assert.Equal(("800", "480", "2", SystemInfo.deviceUniqueIdentifier), (first.Get("ResX"), first.Get("ResY"), first.Get("Cores"), first.Get("ID")));

			PlayerPrefs.SetInt("Scores", 9);
			(stats.Email, stats.Password) = ("ann@example.com", "secret");
			room.Run("wait 1");
			List<Submission> rows = Sent(server, "/testy/STATSX_add.php");
			Assert.Equal(2, rows.Count);
			Assert.Equal("9", rows[1].Get("Scores"));
			// The account travels over TLS in the posted form, not in the address.
			Assert.Equal(("ann@example.com", "secret", true), (rows[1].Get("Email"), rows[1].Get("Password"), rows[1].Secure));
			Assert.DoesNotContain("secret", rows[1].Query);
		}

		[Fact]
		public void RemoteAdsCountOpenTheServedLinkAndShowFourInterstitialsOnlyOnline()
		{
			using GameServer server = Serve();
			string data = Play.NewData();
			Session first = First(data, Proxy(server));
			List<string> lines = first.Run("wait 2.5");
			Assert.Contains("url: https://example.com/game", lines);
			Assert.DoesNotContain("ad: interstitial shown", lines);
			Assert.Equal(4, first.Run("wait 4").Count(l => l == "ad: interstitial shown"));
			Reklama_Zdalna ads = Play.Script<Reklama_Zdalna>("Main");
			Assert.Equal((1, 1, 1), (ads.internet, ads.running, ads.running2));

			lines = First(data, Proxy(server)).Run("wait 0.5");
			Assert.DoesNotContain(lines, l => l.StartsWith("url:"));
			Assert.Equal((2, 2), (PlayerPrefs.GetInt("running"), PlayerPrefs.GetInt("running2")));

			lines = First(data, null).Run("wait 7");
			Assert.DoesNotContain(lines, l => l.StartsWith("url:") || l.StartsWith("ad:") && l != "ad: banner shown");
			Assert.Equal(0, Play.Script<Reklama_Zdalna>("Main").internet);
			Assert.Equal((2, 2), (PlayerPrefs.GetInt("running"), PlayerPrefs.GetInt("running2")));
		}

		[Fact]
		public void RemoteAdsRulesModeLinkChangeSecondLinkAndSchemes()
		{
			string root = Play.NewData();
			void Set(string file, string text) { Put(root, "ads-config.example/adds/pou_" + file, text); }
			Set("GPlink.txt", "https://example.com/one");
			Set("GPlink2.txt", "https://example.com/two");
			Set("GPwait.txt", "0000");
			Set("RunningMode.txt", "2,5,9");
			using GameServer server = Serve(root);
			string data = Play.NewData();
			List<string> Launch() { return First(data, Proxy(server)).Run("wait 0.5").Where(l => l.StartsWith("url:")).ToList(); }
			List<int> OpenedOn(string url, int from, int to)
			{
				return Enumerable.Range(from, to - from + 1).Where(n => Launch().Any(l => l.StartsWith("url: " + url))).ToList();
			}

			Assert.Equal(new[] { 2, 5, 9 }, OpenedOn("https://example.com/one", 1, 10));

			// The count waits for the served wait: a launch left before it ends is not counted.
			Set("GPwait.txt", "9999");
			Assert.Empty(Launch());
			Assert.Equal((10, 10), (PlayerPrefs.GetInt("running"), PlayerPrefs.GetInt("running2")));
			Set("GPwait.txt", "0000");

			// A new link restarts the count; only http, https and market links open.
			Set("RunningMode.txt", "1,2,3");
			Set("GPlink.txt", "ftp://example.com/one");
			Assert.Empty(Launch());
			Assert.Equal((1, 11), (PlayerPrefs.GetInt("running"), PlayerPrefs.GetInt("running2")));
			Set("GPlink.txt", "see example.com");
			Assert.Equal(new[] { "url: https://example.com/two" }, Launch());
			Set("GPlink.txt", "market://details?id=new");
			Assert.Equal(new[] { 13, 14, 15 }, OpenedOn("market://details", 13, 16));
			Assert.Equal(new[] { 30 }, OpenedOn("https://example.com/two", 17, 31));
		}

		[Fact]
		public void CityAdsOpenTheServedLinkAfterTheServedWaitAndShowFourInterstitialsOnlyOnline()
		{
			using GameServer server = Serve();
			Session city = Play.Start("city", proxy: Proxy(server));
			List<string> lines = city.Run("wait 4.5");
			Assert.Equal(2, lines.Count(l => l == "ad: interstitial shown"));
			Assert.DoesNotContain(lines, l => l.StartsWith("url:"));
			lines = city.Run("wait 2");
			Assert.Equal(2, lines.Count(l => l == "ad: interstitial shown"));
			Assert.Contains("url: https://example.com/game", lines);

			lines = Play.Start("city").Run("wait 10");
			Assert.DoesNotContain(lines, l => l.StartsWith("url:") || l.StartsWith("ad:") && l != "ad: banner shown");
		}

		[Fact]
		public void CityAdsSpecialWaitCodesAndOffSlots()
		{
			string root = Play.NewData();
			Put(root, "games-host.example/adds/timonscity_GPlink.txt", "https://example.com/city");
			Put(root, "ads-config.example/adds/timonscity_GPwait.txt", "-1030");
			Put(root, "ads-config.example/adds/timonscity_Adds.txt", "off.off.off.off");
			using GameServer server = Serve(root);

			Session city = Play.Start("city", proxy: Proxy(server));
			Assert.Equal(new[] { "ad: banner shown" }, city.Run("wait 9.9"));
			Assert.Equal(new[] { "url: https://example.com/city" }, city.Run("wait 20.2"));

			Put(root, "ads-config.example/adds/timonscity_GPwait.txt", "-999");
			Assert.Equal(new[] { "ad: banner shown" }, Play.Start("city", proxy: Proxy(server)).Run("wait 60"));
		}
	}
}
