// Stand-in for the YD8248 module (a device): a console program answering the module's line protocol
// over TCP on 127.0.0.1. It keeps the YD.C: lines it is sent and answers YD.Q:C with them, answers
// YD.Q:V with YD.V: + YD.Y:S and YD.Q:Y with YD.Y:S, echoes YD.T: lines and forgets its
// configuration on YD.U:R. Every other line is ignored. Lines end with CR LF.
// Usage: ModuleStandIn [port [serial [suffix [version]]]] (defaults 5580 82480001 A 1.0.0).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SolriRo
{
	public class ModuleStandIn
	{
		private static readonly string[] groups = { "MOD", "DEV", "MAP", "ASP" };

		private readonly string serial, suffix, version;
		private readonly TcpListener listener;
		private TcpClient client;
		private Thread thread;

		// The kept C: lines by key (command and first name, e.g. "C:DEV:3 FA"), in the order first seen.
		private readonly List<KeyValuePair<string, string>> config = new List<KeyValuePair<string, string>>();

		public ModuleStandIn(int port, string serial, string suffix, string version)
		{
			this.serial = serial;
			this.suffix = suffix;
			this.version = version;
			listener = new TcpListener(IPAddress.Loopback, port);
		}

		/// <summary>
		/// The port listened on (a free one when 0 was asked for), known once started.
		/// </summary>
		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		public void Start()
		{
			listener.Start();
			thread = new Thread(Serve) { IsBackground = true, Name = "ModuleStandIn" };
			thread.Start();
		}

		public void Stop()
		{
			listener.Stop();
			TcpClient c = client;
			if (c != null)
				c.Close();
			thread.Join(2000);
		}

		/// <summary>
		/// Serves one client at a time until the listener is stopped.
		/// </summary>
		private void Serve()
		{
			while (true)
			{
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				try
				{
					using (NetworkStream stream = client.GetStream())
					{
						StreamReader reader = new StreamReader(stream, Encoding.ASCII);
						StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
						string line;
						while ((line = reader.ReadLine()) != null)
							foreach (string answer in Answer(line.Trim()))
								writer.WriteLine(answer);
					}
				}
				catch (Exception)
				{
				}
				client.Close();
				client = null;
			}
		}

		/// <summary>
		/// The lines the module sends back for one line it received.
		/// </summary>
		public IEnumerable<string> Answer(string line)
		{
			lock (config)
			{
				if (line == "YD.Q:V")
					return new[] { "YD.V: " + version, Identity() };
				if (line == "YD.Q:Y")
					return new[] { Identity() };
				if (line == "YD.Q:C")
					return config.Select((kv, i) => new { kv, i })
						.OrderBy(x => Rank(x.kv.Key)).ThenBy(x => Number(x.kv.Key)).ThenBy(x => x.i)
						.Select(x => x.kv.Value).ToArray();
				if (line.StartsWith("YD.T:"))
					return new[] { line };
				if (line.StartsWith("YD.U:R"))
					config.Clear();
				else if (line.StartsWith("YD.C:"))
					Keep(line);
				return new string[0];
			}
		}

		private string Identity()
		{
			return "YD.Y:S " + serial + " " + suffix;
		}

		/// <summary>
		/// Keeps a C: line in place of an earlier one with the same key. C:MOD DC sets the counts of
		/// devices, mappings and aspects: lines beyond them are dropped.
		/// </summary>
		private void Keep(string line)
		{
			string[] t = line.Substring(3).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string key = t[0] + (t.Length > 1 ? " " + t[1] : "");
			int i = config.FindIndex(kv => kv.Key == key);
			if (i >= 0)
				config[i] = new KeyValuePair<string, string>(key, line);
			else
				config.Add(new KeyValuePair<string, string>(key, line));

			if (t[0] == "C:MOD" && t.Length >= 7 && t[1] == "DC")
			{
				int[] max = { int.MaxValue, int.Parse(t[2]), int.Parse(t[4]), int.Parse(t[6]) };
				config.RemoveAll(kv => Rank(kv.Key) < groups.Length && Number(kv.Key) > max[Rank(kv.Key)]);
			}
		}

		/// <summary>
		/// The place of a key's group in a fresh configuration: MOD, DEV, MAP, ASP, then the others.
		/// </summary>
		private static int Rank(string key)
		{
			int i = Array.IndexOf(groups, key.Split(' ')[0].Split(':')[1]);
			return i < 0 ? groups.Length : i;
		}

		/// <summary>
		/// The number of a DEV/MAP/ASP key ("C:DEV:3 FA" gives 3), 0 for the others.
		/// </summary>
		private static int Number(string key)
		{
			string[] h = key.Split(' ')[0].Split(':');
			int n;
			return h.Length > 2 && int.TryParse(h[2], out n) ? n : 0;
		}

		public static void Main(string[] args)
		{
			ModuleStandIn module = new ModuleStandIn(
				args.Length > 0 ? int.Parse(args[0]) : 5580,
				args.Length > 1 ? args[1] : "82480001",
				args.Length > 2 ? args[2] : "A",
				args.Length > 3 ? args[3] : "1.0.0");
			module.Start();
			Console.WriteLine("YD8248 stand-in listening on 127.0.0.1:" + module.Port.ToString());
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
