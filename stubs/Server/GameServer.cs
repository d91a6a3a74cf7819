// Stand-in for the game's web servers: serves the files under ROOT/<host>/<path>, keeps what the
// game submits, and answers the few look-ups the game makes from those kept submissions. HTTPS
// comes through the proxy's CONNECT, with a certificate for each host from the stand-in's own
// authority (DATA/ca.crt, which the device is given to trust).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace Server
{
    /// <summary>One kept request: host, raw path, raw query and raw form body, plus the decoded values of both.</summary>
    public class Submission
    {
        public string Host;
        public string Path;
        public string Query;
        public string Body = "";
        public bool Secure;
        public Dictionary<string, string> Fields;

        public string Get(string name)
        {
            string value;
            return Fields.TryGetValue(name, out value) ? value : null;
        }

        public override string ToString()
        {
            return Host + Path + (Query.Length > 0 ? "?" + Query : "");
        }
    }

    /// <summary>HTTP server on 127.0.0.1. Port 0 picks a free port; Port gives the real one after Start.</summary>
    public class GameServer : IDisposable
    {
        readonly string root;
        readonly string dataDir;
        readonly List<Submission> kept = new List<Submission>();
        readonly ConcurrentDictionary<string, X509Certificate2> certificates = new ConcurrentDictionary<string, X509Certificate2>();
        X509Certificate2 authority;
        TcpListener listener;
        int port;

        public GameServer(int port, string root, string dataDir)
        {
            this.port = port;
            this.root = Path.GetFullPath(root);
            this.dataDir = Path.GetFullPath(dataDir);
        }

        public int Port { get { return port; } }
        public string Root { get { return root; } }
        public string DataFile { get { return Path.Combine(dataDir, "submissions.txt"); } }
        /// <summary>The authority's certificate, for the device to trust (WWW_CA).</summary>
        public string CaFile { get { return Path.Combine(dataDir, "ca.crt"); } }

        /// <summary>The kept submissions, oldest first (a copy).</summary>
        public List<Submission> Submissions
        {
            get { lock (kept) return new List<Submission>(kept); }
        }

        /// <summary>stubs/Server/www under the current directory, else www beside the program.</summary>
        public static string DefaultRoot()
        {
            string inRepo = Path.Combine(Directory.GetCurrentDirectory(), "stubs", "Server", "www");
            if (Directory.Exists(inRepo)) return inRepo;
            return Path.Combine(AppContext.BaseDirectory, "www");
        }

        public void Start()
        {
            Directory.CreateDirectory(dataDir);
            lock (kept)
            {
                kept.Clear();
                if (File.Exists(DataFile))
                    foreach (string line in File.ReadAllLines(DataFile))
                        if (line.Trim().Length > 0) kept.Add(Parse(line.Trim()));
            }
            authority = Authority();
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TcpListener mine = listener;
            new Thread(() => AcceptLoop(mine)) { IsBackground = true, Name = "GameServer" }.Start();
        }

        public void Stop()
        {
            if (listener != null) listener.Stop();
            listener = null;
        }

        public void Dispose()
        {
            Stop();
        }

        void AcceptLoop(TcpListener from)
        {
            while (true)
            {
                TcpClient client;
                try { client = from.AcceptTcpClient(); }
                catch (Exception) { return; }
                Task.Run(() => Serve(client));
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    client.ReceiveTimeout = 10000;
                    Stream stream = client.GetStream();
                    string head = ReadHead(stream);
                    if (head == null) return;
                    string[] request = head.Split(' ');
                    if (request[0] == "CONNECT" && request.Length > 1)
                    {
                        byte[] open = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                        stream.Write(open, 0, open.Length);
                        SslStream tls = new SslStream(stream);
                        tls.AuthenticateAsServer(new SslServerAuthenticationOptions { ServerCertificateSelectionCallback = (sender, name) => CertificateFor(name ?? StripPort(request[1])) });
                        stream = tls;
                        head = ReadHead(stream);
                        if (head == null) return;
                    }
                    byte[] answer = Answer(head, ReadBody(stream, head), stream is SslStream);
                    stream.Write(answer, 0, answer.Length);
                    stream.Flush();
                    client.Client.Shutdown(SocketShutdown.Send);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("server: " + e.Message);
                }
            }
        }

        static string ReadHead(Stream stream)
        {
            MemoryStream head = new MemoryStream();
            byte[] one = new byte[1];
            while (head.Length < 65536 && stream.Read(one, 0, 1) == 1)
            {
                head.WriteByte(one[0]);
                if (one[0] != (byte)'\n') continue;
                string text = Encoding.ASCII.GetString(head.ToArray());
                if (text.EndsWith("\r\n\r\n") || text.EndsWith("\n\n")) return text;
            }
            return null;
        }

        /// <summary>The request's form body (Content-Length bytes), or "".</summary>
        static string ReadBody(Stream stream, string head)
        {
            int length = 0;
            foreach (string line in head.Replace("\r", "").Split('\n'))
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) int.TryParse(line.Substring(15).Trim(), out length);
            byte[] body = new byte[Math.Min(length, 65536)];
            int read = 0, n;
            while (read < body.Length && (n = stream.Read(body, read, body.Length - read)) > 0) read += n;
            return Encoding.ASCII.GetString(body, 0, read);
        }

        /// <summary>The authority kept in DATA (ca.pfx with its key, ca.crt for the device), made on the first start.</summary>
        X509Certificate2 Authority()
        {
            string pfx = Path.Combine(dataDir, "ca.pfx");
            if (!File.Exists(pfx))
            {
                using ECDsa key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
                CertificateRequest request = new CertificateRequest("CN=Game server stand-in", key, HashAlgorithmName.SHA256);
                request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign, true));
                using X509Certificate2 made = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(10));
                File.WriteAllBytes(pfx, made.Export(X509ContentType.Pkcs12));
            }
            X509Certificate2 ca = X509CertificateLoader.LoadPkcs12FromFile(pfx, null);
            File.WriteAllText(CaFile, ca.ExportCertificatePem() + "\n");
            return ca;
        }

        /// <summary>A server certificate for the host, issued by the authority.</summary>
        X509Certificate2 CertificateFor(string host)
        {
            return certificates.GetOrAdd(host.ToLowerInvariant(), name =>
            {
                using ECDsa key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
                CertificateRequest request = new CertificateRequest("CN=" + name, key, HashAlgorithmName.SHA256);
                SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
                names.AddDnsName(name);
                request.CertificateExtensions.Add(names.Build());
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                byte[] serial = new byte[8];
                RandomNumberGenerator.Fill(serial);
                using X509Certificate2 issued = request.Create(authority, DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(1), serial);
                using X509Certificate2 withKey = issued.CopyWithPrivateKey(key);
                return X509CertificateLoader.LoadPkcs12(withKey.Export(X509ContentType.Pkcs12), null);
            });
        }

        byte[] Answer(string head, string body, bool secure)
        {
            string[] lines = head.Replace("\r", "").Split('\n');
            string[] request = lines[0].Split(' ');
            if (request.Length < 2) return Response(400, "text/plain", new byte[0]);
            string target = request[1];
            string host = null;
            foreach (string line in lines)
                if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();

            // Proxy form: GET http://host/path?query HTTP/1.1. Plain form: GET /path?query with a Host header.
            int scheme = target.IndexOf("://");
            if (scheme > 0)
            {
                string rest = target.Substring(scheme + 3);
                int end = rest.IndexOfAny(new[] { '/', '?' });
                host = end < 0 ? rest : rest.Substring(0, end);
                target = end < 0 ? "/" : rest.Substring(end);
                if (target.StartsWith("?")) target = "/" + target;
            }
            if (host == null || !target.StartsWith("/")) return Response(400, "text/plain", new byte[0]);
            host = StripPort(host).ToLowerInvariant();
            Submission sent = Parse(host + target + (body.Length > 0 ? " " + body : ""));
            sent.Secure = secure;

            string file = FileFor(host, Uri.UnescapeDataString(sent.Path));
            if (file != null) return Response(200, ContentType(file), File.ReadAllBytes(file));
            string extension = System.IO.Path.GetExtension(Uri.UnescapeDataString(sent.Path)).ToLowerInvariant();
            if (extension.Length > 0 && extension != ".php") return Response(404, "text/plain", new byte[0]);

            string text;
            if (sent.Get("search") != null) text = Search(sent.Get("Android_ID"), sent.Get("search"));
            else if (sent.Path.EndsWith("flappy_display.php")) text = FlappyRanking(sent.Get("showtime") ?? "");
            else if (sent.Path.EndsWith("pou_name2.php")) text = PouProfiles();
            else
            {
                Keep(sent);
                text = "";
            }
            return Response(200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        static string StripPort(string host)
        {
            if (host.StartsWith("[")) return host.Substring(0, host.IndexOf(']') + 1);
            int colon = host.LastIndexOf(':');
            return colon < 0 ? host : host.Substring(0, colon);
        }

        /// <summary>ROOT/host/path when that is an existing file inside ROOT, else null.</summary>
        string FileFor(string host, string path)
        {
            if (host.Length == 0 || path.Contains('\0') || host.Contains('/') || host.Contains('\\')) return null;
            string full = System.IO.Path.GetFullPath(System.IO.Path.Combine(root, host, path.TrimStart('/', '\\')));
            string inside = root.TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            if (!full.StartsWith(inside + host + System.IO.Path.DirectorySeparatorChar)) return null;
            return File.Exists(full) ? full : null;
        }

        static string ContentType(string file)
        {
            string extension = System.IO.Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".htm" || extension == ".html") return "text/html; charset=utf-8";
            if (extension == ".txt") return "text/plain; charset=utf-8";
            return "application/octet-stream";
        }

        /// <summary>Splits "host/path?query[ body]" and form-decodes the query and the body (+ is space, %XX).</summary>
        static Submission Parse(string line)
        {
            int slash = line.IndexOf('/'), space = line.IndexOf(' ');
            string rest = space < 0 ? line.Substring(slash) : line.Substring(slash, space - slash);
            int question = rest.IndexOf('?');
            Submission s = new Submission
            {
                Host = line.Substring(0, slash),
                Path = question < 0 ? rest : rest.Substring(0, question),
                Query = question < 0 ? "" : rest.Substring(question + 1),
                Body = space < 0 ? "" : line.Substring(space + 1),
                Fields = new Dictionary<string, string>()
            };
            foreach (string pair in (s.Query + "&" + s.Body).Split('&'))
            {
                if (pair.Length == 0) continue;
                int equals = pair.IndexOf('=');
                string name = HttpUtility.UrlDecode(equals < 0 ? pair : pair.Substring(0, equals));
                s.Fields[name] = equals < 0 ? "" : HttpUtility.UrlDecode(pair.Substring(equals + 1));
            }
            return s;
        }

        void Keep(Submission s)
        {
            lock (kept)
            {
                kept.Add(s);
                File.AppendAllText(DataFile, s + (s.Body.Length > 0 ? " " + s.Body : "") + "\n");
            }
            Console.WriteLine("submission: " + s);
        }

        /// <summary>FIELD of the newest kept profile (pou_addscore2.php) from the same Android_ID that carries FIELD.</summary>
        string Search(string androidId, string field)
        {
            if (androidId == null) return "";
            Submission found = Submissions.LastOrDefault(s => s.Path.EndsWith("pou_addscore2.php") && s.Get("Android_ID") == androidId && s.Get(field) != null);
            return found == null ? "" : found.Get(field);
        }

        /// <summary>"my_name procent" lines for the day: each Android_ID's best procent, best first.</summary>
        string FlappyRanking(string day)
        {
            var best = Submissions
                .Where(s => s.Path.EndsWith("flappy_addscore.php") && s.Get("TimeLastRun") == day)
                .GroupBy(s => s.Get("Android_ID") ?? s.Get("my_name") ?? "")
                .Select(g => g.OrderByDescending(s => Number(s.Get("procent"))).First())
                .OrderByDescending(s => Number(s.Get("procent")));
            return string.Join("\n", best.Select(s => s.Get("my_name") + " " + s.Get("procent")));
        }

        /// <summary>"pou_name coins level" lines: each Android_ID's newest profile, most coins first.</summary>
        string PouProfiles()
        {
            var newest = Submissions
                .Where(s => s.Path.EndsWith("pou_addscore2.php"))
                .GroupBy(s => s.Get("Android_ID") ?? s.Get("pou_name") ?? "")
                .Select(g => g.Last())
                .OrderByDescending(s => Number(s.Get("coins")));
            return string.Join("\n", newest.Select(s => s.Get("pou_name") + " " + s.Get("coins") + " " + s.Get("level")));
        }

        static long Number(string text)
        {
            long value;
            return long.TryParse(text, out value) ? value : 0;
        }

        static byte[] Response(int status, string contentType, byte[] body)
        {
            string reason = status == 200 ? "OK" : status == 404 ? "Not Found" : "Bad Request";
            string head = "HTTP/1.1 " + status + " " + reason + "\r\n"
                + "Content-Type: " + contentType + "\r\n"
                + "Content-Length: " + body.Length + "\r\n"
                + "Connection: close\r\n\r\n";
            byte[] bytes = Encoding.ASCII.GetBytes(head);
            return bytes.Concat(body).ToArray();
        }
    }
}
