// Stand-in for the game's PHP gateway server (unityphp/gateway.php): the Step/Net song library, in memory, on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

namespace StepNetServer
{
    /// <summary>
    /// One stored song; its field names are the keys of a reply row.
    /// </summary>
    public class Song
    {
        public int id;
        public string songName;
        public string author;
        public string authorId;
        public int client;
        public string data;
        public int rating;
        public string timestamp;
    }

    /// <summary>
    /// Serves POST /unityphp/gateway.php with the form fields fn and args (comma-joined), and answers
    /// each function with a JSON array. A refused or unknown call answers an HTTP error.
    /// </summary>
    public class Gateway
    {
        class Refused : Exception
        {
            public int status;

            public Refused(int status, string message) : base(message)
            {
                this.status = status;
            }
        }

        // Song text and names go out unescaped where JSON allows it.
        static readonly JsonSerializerOptions json = new JsonSerializerOptions
        {
            IncludeFields = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        readonly List<Song> songs = new List<Song>();
        readonly Dictionary<string, HashSet<int>> rated = new Dictionary<string, HashSet<int>>();
        int nextId = 1;
        HttpListener listener;

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public void Stop()
        {
            listener.Close();
        }

        async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            string reply;
            try
            {
                if (context.Request.HttpMethod != "POST" || context.Request.Url.AbsolutePath != "/unityphp/gateway.php")
                    throw new Refused(404, "Not Found");
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                var form = HttpUtility.ParseQueryString(body);
                string args = form["args"];
                lock (songs)
                    reply = JsonSerializer.Serialize(Call(form["fn"], args == null ? new string[0] : args.Split(',')), json);
            }
            catch (Refused e)
            {
                response.StatusCode = e.status;
                response.StatusDescription = e.Message;
                reply = e.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            response.ContentType = "application/json";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        object[] Call(string fn, string[] a)
        {
            switch (fn)
            {
                case "getTotalCount":
                    return new object[] { songs.Count };
                case "getFeaturedSongs":
                    // No one picks features here: the best songs with a positive rating fill one page.
                    return Page(songs.Where(s => s.rating > 0).OrderByDescending(s => s.rating).ThenByDescending(s => s.id), 0, Number(a, 0));
                case "getLatestSongs":
                    return Page(songs.OrderByDescending(s => s.id), Number(a, 0), Number(a, 1));
                case "getHighestRatedSongs":
                    return Page(songs.OrderByDescending(s => s.rating).ThenByDescending(s => s.id), Number(a, 0), Number(a, 1));
                case "getMySongs":
                    return Page(songs.Where(s => s.authorId == Text(a, 0)), 0, Number(a, 1));
                case "searchAuthor":
                    return Search(s => s.author, a);
                case "searchSongName":
                    return Search(s => s.songName, a);
                case "saveNewSong":
                    return Save(a);
                case "deleteSong":
                    return Delete(a);
                case "getRatings":
                    return rated.TryGetValue(Text(a, 0), out HashSet<int> ids) ? ids.Cast<object>().ToArray() : new object[0];
                case "rateSong":
                    return Rate(a);
            }
            throw new Refused(400, "Unknown function");
        }

        static object[] Page(IEnumerable<Song> list, int page, int rows)
        {
            return list.Skip(page * rows).Take(rows).ToArray();
        }

        /// <summary>
        /// Args: query, page, rows. The reply holds the number of matches, then the page's rows.
        /// </summary>
        object[] Search(Func<Song, string> field, string[] a)
        {
            string query = Text(a, 0);
            List<Song> found = songs.Where(s => field(s).Contains(query, StringComparison.OrdinalIgnoreCase))
                                    .OrderByDescending(s => s.id).ToList();
            return new object[] { found.Count }.Concat(Page(found, Number(a, 1), Number(a, 2))).ToArray();
        }

        /// <summary>
        /// Args: song name, user name, user id, client, song text.
        /// </summary>
        object[] Save(string[] a)
        {
            Song song = new Song
            {
                id = nextId++,
                songName = Text(a, 0),
                author = Text(a, 1),
                authorId = Text(a, 2),
                client = Number(a, 3),
                data = Text(a, 4),
                timestamp = DateTime.Now.ToString("yyyy-MM-dd")
            };
            songs.Add(song);
            return new object[] { song.id };
        }

        /// <summary>
        /// Args: song id, user id, user name, song name. Only the author may delete a song.
        /// </summary>
        object[] Delete(string[] a)
        {
            Song song = Find(Number(a, 0));
            if (song.authorId != Text(a, 1))
                throw new Refused(403, "Only its author may delete a song");
            songs.Remove(song);
            return new object[] { song.id };
        }

        /// <summary>
        /// Args: song id, user id, +1 or -1. A user rates a song once, and never their own.
        /// </summary>
        object[] Rate(string[] a)
        {
            Song song = Find(Number(a, 0));
            string userId = Text(a, 1);
            int rating = Number(a, 2);
            if (rating != 1 && rating != -1)
                throw new Refused(400, "A rating is +1 or -1");
            if (song.authorId == userId)
                throw new Refused(403, "Authors may not rate their own songs");
            if (!rated.TryGetValue(userId, out HashSet<int> ids))
                rated[userId] = ids = new HashSet<int>();
            if (!ids.Add(song.id))
                throw new Refused(409, "Song already rated");
            song.rating += rating;
            return new object[] { song.rating };
        }

        Song Find(int id)
        {
            Song song = songs.Find(s => s.id == id);
            if (song == null)
                throw new Refused(404, "No such song");
            return song;
        }

        static string Text(string[] a, int i)
        {
            if (i >= a.Length)
                throw new Refused(400, "Missing argument");
            return a[i];
        }

        static int Number(string[] a, int i)
        {
            if (!int.TryParse(Text(a, i), out int n))
                throw new Refused(400, "Bad number");
            return n;
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int i = Array.IndexOf(args, "--port");
            if (i < 0 || i + 1 >= args.Length || !int.TryParse(args[i + 1], out int port))
            {
                Console.Error.WriteLine("usage: StepNetServer --port N");
                Environment.Exit(2);
                return;
            }
            Gateway gateway = new Gateway();
            gateway.Start(port);
            Console.WriteLine("Step/Net server stand-in on http://127.0.0.1:" + port + "/unityphp/ (Ctrl+C stops it)");
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            gateway.Stop();
        }
    }
}
