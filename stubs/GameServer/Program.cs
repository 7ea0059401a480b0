// Stand-in for the game server the client talks to. A plain stand-in: it keeps no game rules and
// no player state. It listens on 127.0.0.1 at SERVER_PORT of Assets/Resources/cfg/appconfig.txt,
// frames messages as network/socket/NetWorkUtility.cs does ([int32 len][int32 id][body],
// little-endian, len = 4 + body) with the ids of network/socket/SType.cs, and prints each request
// it gets. It answers the login (CGetUid, CIsNewUid, CLogin with SLogin and then the full SDiff
// snapshot of the seed role in seed.json, CHeart) and gives every other request the reply the
// client waits for: the S message the client registers for it, or an SDiff whose reqid is the
// request's id and whose role is empty (nothing changed). CPay is answered unpaid: no purchase
// ever succeeds.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using Google.Protobuf;
using network.socket;
using Org.Star.Io.Protobuf;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string root = FindRoot();
            if (root == null)
            {
                Console.Error.WriteLine("project root not found: set GAME_ROOT or run inside the project");
                return 1;
            }
            string config = Path.Combine(root, "Assets", "Resources", "cfg", "appconfig.txt");
            string portText = ReadSetting(config, "SERVER_PORT");
            if (portText == null || !int.TryParse(portText, out int port))
            {
                Console.Error.WriteLine("no SERVER_PORT in " + config);
                return 1;
            }
            SType.Init();
            Server server = Server.Start(port, Path.Combine(AppContext.BaseDirectory, "seed.json"));
            Console.WriteLine("game server stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// The project root, as the engine stand-in finds it: GAME_ROOT, else the first folder
        /// holding Assets/ or Game.csproj up from the current directory, then from this program's
        /// folder.
        /// </summary>
        public static string FindRoot()
        {
            string env = Environment.GetEnvironmentVariable("GAME_ROOT");
            if (!string.IsNullOrEmpty(env))
            {
                return Path.GetFullPath(env);
            }
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    if (Directory.Exists(Path.Combine(dir.FullName, "Assets")) || File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                    {
                        return dir.FullName;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The value of one key=value line of the settings file, or null.
        /// </summary>
        public static string ReadSetting(string path, string key)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && line.Substring(0, eq).Trim() == key)
                {
                    return line.Substring(eq + 1).Trim();
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The listening server: accepts clients on 127.0.0.1 and gives each a session. It keeps the
    /// requests it got, in order, so that a test can read what the client built; a test may also
    /// set the replies one request gets (Script), which the server otherwise derives from Protocol,
    /// push a message (Push) and close the clients' connections (DropClients).
    /// </summary>
    public class Server
    {
        readonly TcpListener listener;
        readonly List<(string Name, byte[] Body)> requests = new List<(string Name, byte[] Body)>();
        readonly Dictionary<string, Func<int, byte[], IEnumerable<IMessage>>> scripts = new Dictionary<string, Func<int, byte[], IEnumerable<IMessage>>>();
        readonly List<TcpClient> clients = new List<TcpClient>();

        public Protocol Protocol { get; }
        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        Server(int port, Protocol protocol)
        {
            Protocol = protocol;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        /// <summary>
        /// Starts listening; SType's table must be filled first (SType.Init, which the game's start
        /// also calls once in a process).
        /// </summary>
        public static Server Start(int port, string seedPath)
        {
            Server server = new Server(port, new Protocol(Seed.Load(seedPath)));
            server.listener.Start();
            new Thread(server.Accept) { IsBackground = true }.Start();
            return server;
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                {
                    clients.Add(client);
                }
                new Thread(new Session(client, this).Run) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Closes the connection of every client, as a server going down does; it goes on
        /// listening for new ones.
        /// </summary>
        public void DropClients()
        {
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        /// <summary>
        /// Sends a message unasked to every client, as the server pushes its P messages and the
        /// diffs of what happened elsewhere.
        /// </summary>
        public void Push(IMessage message)
        {
            Reply reply = Protocol.Make(message.Descriptor.Name, message);
            lock (clients)
            {
                foreach (TcpClient client in clients)
                {
                    try
                    {
                        Session.Write(client, reply);
                    }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
                    {
                    }
                }
            }
        }

        internal void Forget(TcpClient client)
        {
            lock (clients)
            {
                clients.Remove(client);
            }
        }

        public void Stop()
        {
            listener.Stop();
        }

        /// <summary>
        /// The requests got so far, oldest first: the name and the message read with its class.
        /// </summary>
        public List<(string Name, IMessage Message)> Requests()
        {
            lock (requests)
            {
                List<(string, IMessage)> list = new List<(string, IMessage)>();
                foreach ((string name, byte[] body) in requests)
                {
                    list.Add((name, Protocol.Read(name, body)));
                }
                return list;
            }
        }

        /// <summary>
        /// The last request of this message type, or null.
        /// </summary>
        public T Last<T>() where T : class, IMessage
        {
            List<(string Name, IMessage Message)> list = Requests();
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].Message is T found)
                {
                    return found;
                }
            }
            return null;
        }

        public void ClearRequests()
        {
            lock (requests)
            {
                requests.Clear();
            }
        }

        /// <summary>
        /// From now on the request of this name is answered with the messages make gives (from the
        /// request's id and body), in order; null gives back the usual answer.
        /// </summary>
        public void Script(string request, Func<int, byte[], IEnumerable<IMessage>> make)
        {
            lock (scripts)
            {
                if (make == null)
                {
                    scripts.Remove(request);
                }
                else
                {
                    scripts[request] = make;
                }
            }
        }

        internal List<Reply> Answer(string name, int id, byte[] body)
        {
            lock (requests)
            {
                requests.Add((name, body));
            }
            Func<int, byte[], IEnumerable<IMessage>> make;
            lock (scripts)
            {
                scripts.TryGetValue(name, out make);
            }
            if (make == null)
            {
                return Protocol.Answer(name, id, body);
            }
            List<Reply> replies = new List<Reply>();
            foreach (IMessage message in make(id, body))
            {
                replies.Add(Protocol.Make(message.Descriptor.Name, message));
            }
            return replies;
        }
    }

    /// <summary>
    /// The seed role of seed.json: the user id handed out and the role sent as the login snapshot
    /// (protobuf JSON of DiffRole).
    /// </summary>
    public class Seed
    {
        public string UserId;
        public DiffRole Role;

        public static Seed Load(string path)
        {
            using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(path)))
            {
                JsonElement root = doc.RootElement;
                Seed seed = new Seed();
                seed.UserId = root.GetProperty("userId").GetString();
                seed.Role = JsonParser.Default.Parse<DiffRole>(root.GetProperty("role").GetRawText());
                return seed;
            }
        }
    }

    /// <summary>
    /// One outgoing message: its id and protobuf body.
    /// </summary>
    public class Reply
    {
        public string Name;
        public int Id;
        public byte[] Body;
    }

    /// <summary>
    /// Which reply each request gets. The table is read off the client: what it registers a
    /// handler for, what its SendMessage calls wait for, and which reqids its SDiff handlers test.
    /// </summary>
    public class Protocol
    {
        /// <summary>
        /// Requests whose reply the client waits for under a name other than S + the request's
        /// name.
        /// </summary>
        static readonly Dictionary<string, string> OtherReply = new Dictionary<string, string>
        {
            { "CCollect", "SReadCollectMail" },
            { "CArenaBattle", "SGetBattleReport" },
        };

        /// <summary>
        /// Requests that have an S message and whose id the client also tests as the reqid of an
        /// SDiff (a wait with isDiff, or a handler of that reqid): they get the SDiff first, then
        /// the S message.
        /// </summary>
        static readonly HashSet<string> DiffThenReply = new HashSet<string>
        {
            "CUseProp", "CSynthesisProp", "CRecruitSoldier", "CSelection", "CResetTalent", "CShopBuy", "CGetMake",
        };

        /// <summary>
        /// Union requests the client waits on with PUnionDiff; CQuitUnion is also awaited as an SDiff.
        /// </summary>
        static readonly HashSet<string> UnionDiff = new HashSet<string>
        {
            "CSetDuty", "CEditNotice", "CEditTech", "CQuitUnion",
        };

        /// <summary>
        /// CGetRankInfo's reply by the kind it asks for (UI_Rank: 1 player, 2 machine, 3 union,
        /// 4 arena).
        /// </summary>
        static readonly string[] RankInfoReply =
        {
            null, "SGetRankInfoForStrength", "SGetRankInfoForMachine", "SGetRankInfoForUnion", "SGetRankInfoForArena",
        };

        readonly Seed seed;
        readonly int startTime = Now();
        readonly Dictionary<int, string> names = new Dictionary<int, string>();
        readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public Protocol(Seed seed)
        {
            this.seed = seed;
        }

        /// <summary>
        /// The id table is SType's, filled by SType.Init (the game's start fills it too when the
        /// server runs in the game's process); CType names every message of it.
        /// </summary>
        void FillIds()
        {
            lock (ids)
            {
                if (ids.Count > 0)
                {
                    return;
                }
                foreach (string name in Enum.GetNames(typeof(CType)))
                {
                    try
                    {
                        int id = SType.getType(name);
                        names[id] = name;
                        ids[name] = id;
                    }
                    catch (KeyNotFoundException)
                    {
                    }
                }
            }
        }

        public string NameOf(int id)
        {
            FillIds();
            return names.TryGetValue(id, out string name) ? name : null;
        }

        static int Now()
        {
            return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>
        /// The request as JSON, read with its generated class.
        /// </summary>
        public static string Json(string name, byte[] body)
        {
            try
            {
                IMessage message = Read(name, body);
                return message == null ? "(" + body.Length + " bytes)" : JsonFormatter.Default.Format(message);
            }
            catch (Exception e)
            {
                return "(" + body.Length + " bytes, " + e.GetType().Name + ": " + e.Message + ")";
            }
        }

        /// <summary>
        /// The message read with its generated class, or null when there is no such class.
        /// </summary>
        public static IMessage Read(string name, byte[] body)
        {
            Type type = typeof(SDiff).Assembly.GetType("Org.Star.Io.Protobuf." + name);
            if (type == null)
            {
                return null;
            }
            IMessage message = (IMessage)Activator.CreateInstance(type);
            message.MergeFrom(body);
            return message;
        }

        internal Reply Make(string name, IMessage message)
        {
            return new Reply { Name = name, Id = ids[name], Body = message == null ? new byte[0] : message.ToByteArray() };
        }

        /// <summary>
        /// An SDiff for the request: reqid = its id, and an empty role (nothing changed).
        /// </summary>
        Reply Diff(int reqid)
        {
            SDiff diff = new SDiff();
            diff.Reqid = reqid;
            diff.Role = new DiffRole();
            return Make("SDiff", diff);
        }

        public List<Reply> Answer(string name, int id, byte[] body)
        {
            List<Reply> replies = new List<Reply>();
            switch (name)
            {
                case "CGetUid":
                case "CGetUidFormSDK":
                    {
                        SGetUid uid = new SGetUid();
                        uid.UserId = seed.UserId;
                        replies.Add(Make("SGetUid", uid));
                        return replies;
                    }
                case "CIsNewUid":
                    {
                        // The seed's user id has a role (1); any other id is unknown (-1), and the
                        // client then asks for a new one.
                        CIsNewUid request = CIsNewUid.Parser.ParseFrom(body);
                        SIsNewUid have = new SIsNewUid();
                        have.Have = request.UserId == seed.UserId ? 1 : -1;
                        replies.Add(Make("SIsNewUid", have));
                        return replies;
                    }
                case "CLogin":
                    {
                        CLogin request = CLogin.Parser.ParseFrom(body);
                        SLogin login = new SLogin();
                        login.ServerTime = Now();
                        login.StartServerTime = startTime;
                        replies.Add(Make("SLogin", login));
                        // The full snapshot, tied to no request (no reqid): the client takes a
                        // diff without reqid as the server's own (SigninManager queues the day's
                        // sign-in on it), and the city places the snapshot's buildings once its
                        // scene has loaded; a god chosen at this login is the role's god.
                        SDiff diff = new SDiff();
                        diff.Role = seed.Role.Clone();
                        if (request.God != 0)
                        {
                            diff.Role.God = request.God;
                        }
                        replies.Add(Make("SDiff", diff));
                        return replies;
                    }
                case "CHeart":
                    {
                        SHeart heart = new SHeart();
                        heart.ServerTime = Now();
                        replies.Add(Make("SHeart", heart));
                        return replies;
                    }
                case "CPay":
                    // Unpaid: the reply the client waits for, granting nothing.
                    replies.Add(Diff(id));
                    return replies;
                case "CGetRankInfo":
                    {
                        int kind = CGetRankInfo.Parser.ParseFrom(body).Kind;
                        if (kind >= 1 && kind < RankInfoReply.Length)
                        {
                            replies.Add(Make(RankInfoReply[kind], null));
                        }
                        else
                        {
                            replies.Add(Diff(id));
                        }
                        return replies;
                    }
            }
            if (UnionDiff.Contains(name))
            {
                if (name == "CQuitUnion")
                {
                    replies.Add(Diff(id));
                }
                PUnionDiff union = new PUnionDiff();
                union.Reqid = id;
                union.Diff = new DiffUnionBean();
                replies.Add(Make("PUnionDiff", union));
                return replies;
            }
            if (OtherReply.TryGetValue(name, out string other))
            {
                replies.Add(Make(other, null));
                return replies;
            }
            string reply = "S" + name.Substring(1);
            if (DiffThenReply.Contains(name) || !ids.ContainsKey(reply))
            {
                replies.Add(Diff(id));
            }
            if (ids.ContainsKey(reply))
            {
                replies.Add(Make(reply, null));
            }
            return replies;
        }
    }

    /// <summary>
    /// One client connection: reads frames, prints each request and writes its replies.
    /// </summary>
    public class Session
    {
        readonly TcpClient client;
        readonly Server server;

        /// <summary>
        /// Writes one frame to the client; replies and pushes take turns, a frame at a time.
        /// </summary>
        internal static void Write(TcpClient client, Reply reply)
        {
            byte[] output = new byte[8 + reply.Body.Length];
            BinaryPrimitives.WriteInt32LittleEndian(output.AsSpan(0), 4 + reply.Body.Length);
            BinaryPrimitives.WriteInt32LittleEndian(output.AsSpan(4), reply.Id);
            Array.Copy(reply.Body, 0, output, 8, reply.Body.Length);
            lock (client)
            {
                client.GetStream().Write(output, 0, output.Length);
            }
            Console.WriteLine("-> " + reply.Name + " " + reply.Id);
        }

        public Session(TcpClient client, Server server)
        {
            this.client = client;
            this.server = server;
        }

        public void Run()
        {
            string peer = client.Client.RemoteEndPoint.ToString();
            Console.WriteLine("client connected " + peer);
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] head = new byte[4];
                while (true)
                {
                    stream.ReadExactly(head, 0, 4);
                    int len = BinaryPrimitives.ReadInt32LittleEndian(head);
                    if (len < 4)
                    {
                        Console.WriteLine("bad frame length " + len);
                        break;
                    }
                    byte[] frame = new byte[len];
                    stream.ReadExactly(frame, 0, len);
                    int id = BinaryPrimitives.ReadInt32LittleEndian(frame);
                    byte[] body = new byte[len - 4];
                    Array.Copy(frame, 4, body, 0, body.Length);

                    string name = server.Protocol.NameOf(id);
                    if (name == null || !name.StartsWith("C"))
                    {
                        Console.WriteLine("<- " + id + " (not a request) " + body.Length + " bytes");
                        continue;
                    }
                    Console.WriteLine("<- " + name + " " + id + " " + Protocol.Json(name, body));
                    foreach (Reply reply in server.Answer(name, id, body))
                    {
                        Write(client, reply);
                    }
                }
            }
            catch (EndOfStreamException)
            {
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Console.WriteLine("session error: " + e);
            }
            finally
            {
                server.Forget(client);
                client.Close();
                Console.WriteLine("client gone " + peer);
            }
        }
    }
}
