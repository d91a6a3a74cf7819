// Stand-in for the Unity engine: WWW, a download or form post over real HTTP and HTTPS (through
// HttpClient, pointed at this machine by the WWW_PROXY setting so the game's fixed URLs stay as
// written) or from disk. WWW_CA names a certificate the device trusts besides the system's, as a
// phone's trust store would hold it (the server stand-in's ca.crt).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW
	{
		internal static string proxy = Environment.GetEnvironmentVariable("WWW_PROXY");
		internal static string trusted = Environment.GetEnvironmentVariable("WWW_CA");
		private static HttpClient client = MakeClient();
		private readonly Task<byte[]> task;
		private string failure;

		public string url { get; private set; }

		public WWW(string url)
		{
			this.url = url;
			task = Fetch(url, null);
		}

		/// <summary>Posts the form's fields, form-encoded, to the url.</summary>
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			task = Fetch(url, new FormUrlEncodedContent(form.fields));
		}

		internal static void SetProxy(string address) { proxy = address; client = MakeClient(); }
		internal static void SetTrusted(string file) { trusted = file; client = MakeClient(); }

		private static HttpClient MakeClient()
		{
			HttpClientHandler handler = new HttpClientHandler();
			if (!string.IsNullOrEmpty(proxy))
			{
				handler.Proxy = new WebProxy("http://" + proxy);
				handler.UseProxy = true;
			}
			if (!string.IsNullOrEmpty(trusted))
			{
				X509Certificate2 root = X509CertificateLoader.LoadCertificateFromFile(trusted);
				handler.ServerCertificateCustomValidationCallback = (request, certificate, chain, errors) => errors == SslPolicyErrors.None || errors == SslPolicyErrors.RemoteCertificateChainErrors && IssuedBy(root, certificate);
			}
			return new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) };
		}

		/// <summary>Whether the certificate's chain ends at root (its host name was already checked).</summary>
		private static bool IssuedBy(X509Certificate2 root, X509Certificate2 certificate)
		{
			using (X509Chain chain = new X509Chain())
			{
				chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
				chain.ChainPolicy.CustomTrustStore.Add(root);
				chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
				return chain.Build(certificate);
			}
		}

		private async Task<byte[]> Fetch(string address, HttpContent form)
		{
			try
			{
				if (address == null) throw new ArgumentException("no url");
				if (address.StartsWith("file://")) return await File.ReadAllBytesAsync(address.Substring(7));
				using (HttpResponseMessage response = form == null ? await client.GetAsync(address) : await client.PostAsync(address, form))
				{
					if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
					return await response.Content.ReadAsByteArrayAsync();
				}
			}
			catch (Exception ex)
			{
				failure = ex.InnerException != null ? ex.InnerException.Message : ex.Message;
				return new byte[0];
			}
		}

		public bool isDone { get { return task.IsCompleted; } }

		/// <summary>The game's clock does not run on while a request is out: a coroutine waiting for it resumes in the next frame.</summary>
		internal bool WaitDone() { task.Wait(); return true; }
		public byte[] bytes { get { return task.Result; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public string error { get { task.Wait(); return failure; } }

		/// <summary>The downloaded WAV file as a clip.</summary>
		public AudioClip audioClip
		{
			get
			{
				byte[] wav = bytes;
				AudioClip clip = new AudioClip { name = Path.GetFileNameWithoutExtension(url) };
				if (wav.Length < 44) { clip.data = new float[0]; return clip; }
				clip.channels = BitConverter.ToInt16(wav, 22);
				clip.frequency = BitConverter.ToInt32(wav, 24);
				int count = (wav.Length - 44) / 2;
				clip.data = new float[count];
				for (int i = 0; i < count; i++) clip.data[i] = BitConverter.ToInt16(wav, 44 + 2 * i) / 32768f;
				return clip;
			}
		}

		/// <summary>Form encoding, as Unity escapes: space as +, the rest as %XX.</summary>
		public static string EscapeURL(string s)
		{
			return s == null ? "" : WebUtility.UrlEncode(s);
		}
	}

	/// <summary>Fields for a WWW post, sent form-encoded.</summary>
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
	}
}
