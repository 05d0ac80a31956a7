// Stand-in for the game's leaderboard web server (its .php pages), written from the requests the
// game's scripts make and what they read from the answers. It listens on 127.0.0.1 only, keeps its
// players in memory, and answers by the file name at the end of the path. Not the real server.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace LeaderboardServer
{
    public class Player
    {
        public string MobileId;
        public string GuestName = string.Empty;
        public string CityName = string.Empty;
        public int CountryId;
        public bool SignedInWithFacebook;
        public string FacebookId = string.Empty;
        public string FacebookName = string.Empty;

        /// <summary>Each score the game reported, by mode, with the time it came.</summary>
        public readonly Dictionary<string, List<KeyValuePair<DateTime, int>>> Scores = new Dictionary<string, List<KeyValuePair<DateTime, int>>>();

        public void Report(string mode, int score)
        {
            if (!Scores.ContainsKey(mode))
            {
                Scores[mode] = new List<KeyValuePair<DateTime, int>>();
            }
            Scores[mode].Add(new KeyValuePair<DateTime, int>(DateTime.UtcNow, score));
        }

        /// <summary>The best score reported within the last days, or null when none was.</summary>
        public int? BestSince(string mode, int lastNDays)
        {
            DateTime since = DateTime.UtcNow.AddDays(-lastNDays);
            if (!Scores.ContainsKey(mode) || !Scores[mode].Any(s => s.Key >= since))
            {
                return null;
            }
            return Scores[mode].Where(s => s.Key >= since).Max(s => s.Value);
        }

        public string Row(int score)
        {
            return string.Join(",", SignedInWithFacebook ? "Y" : "N", FacebookId, GuestName, FacebookName, CountryId, CityName, score);
        }
    }

    public class Server
    {
        const int RowsPerPage = 7;

        readonly HttpListener listener = new HttpListener();
        readonly string latestVersion;
        readonly List<Player> players = new List<Player>();
        int lastMobileId;

        public Server(int port, string latestVersion)
        {
            this.latestVersion = latestVersion;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>Starts answering on a background thread.</summary>
        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string page = context.Request.Url.AbsolutePath.Split('/').Last();
                string answer = Answer(page, context.Request.QueryString);
                context.Response.StatusCode = answer == null ? 404 : 200;
                byte[] body = Encoding.UTF8.GetBytes(answer ?? "Not Found");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static int Number(NameValueCollection query, string name)
        {
            int.TryParse(query[name], out int value);
            return value;
        }

        Player Find(string mobileId)
        {
            return string.IsNullOrEmpty(mobileId) ? null : players.Find(p => p.MobileId == mobileId);
        }

        /// <summary>The answer of one page, or null for a page this server does not have.</summary>
        public string Answer(string page, NameValueCollection query)
        {
            lock (players)
            {
                return AnswerOf(page, query);
            }
        }

        string AnswerOf(string page, NameValueCollection query)
        {
            Player player = Find(query["mobileId"]);
            string mode = query["mode"] ?? string.Empty;
            switch (page)
            {
                case "check_if_server_is_reachable.php":
                    return "UP";
                case "get_latest_version.php":
                    return latestVersion;
                case "get_unique_mobile_id_from_server.php":
                    lastMobileId++;
                    return lastMobileId.ToString();
                case "check_if_mobile_id_exists_on_server.php":
                    return player == null ? "No" : "Yes";
                case "insert_a_new_line_in_user_and_score_asper_mobile_id.php":
                    if (string.IsNullOrEmpty(query["mobileId"]))
                    {
                        return "-1";
                    }
                    players.Remove(player);
                    player = new Player { MobileId = query["mobileId"], GuestName = query["guestName"] ?? string.Empty, CityName = query["cityName"] ?? string.Empty, CountryId = Number(query, "countryId") };
                    player.Report(mode, Number(query, "currentScore"));
                    player.Report(mode, Number(query, "bestScore"));
                    players.Add(player);
                    return "1";
                case "fetch_leaderboard_data.php":
                    return Leaderboard(query, mode);
                case "fetch_leaderboard_data_for_me.php":
                    return player == null ? string.Empty : player.Row(player.BestSince(mode, Number(query, "lastNDays")) ?? 0);
            }
            if (player == null)
            {
                return page.EndsWith(".php") ? "-1" : null;
            }
            switch (page)
            {
                case "update_guest_name_on_server_if_mobile_id_exist.php":
                    player.GuestName = query["guestName"] ?? string.Empty;
                    return "1";
                case "update_city_name_on_server_if_mobile_id_exist.php":
                    player.CityName = query["cityName"] ?? string.Empty;
                    return "1";
                case "update_country_id_on_server.php":
                    player.CountryId = Number(query, "countryId");
                    return "1";
                case "update_best_score_on_server_asper_mobile_id.php":
                    player.Report(mode, Number(query, "bestScore"));
                    return "1";
                case "update_current_score_on_server_asper_mobile_id.php":
                    player.Report(mode, Number(query, "currentScore"));
                    return "1";
                case "update_facebook_login_on_server.php":
                    player.SignedInWithFacebook = true;
                    player.FacebookId = query["facebookId"] ?? string.Empty;
                    player.FacebookName = query["facebookName"] ?? string.Empty;
                    return "1";
                case "update_facebook_logout_on_server.php":
                    player.SignedInWithFacebook = false;
                    player.FacebookId = string.Empty;
                    player.FacebookName = string.Empty;
                    return "1";
            }
            return null;
        }

        /// <summary>
        /// The players of the mode with a score within the last days, of the city or country when
        /// asked, best first: one page of rows joined by '|', then the number of rows before it.
        /// </summary>
        string Leaderboard(NameValueCollection query, string mode)
        {
            string cityName = query["cityName"] ?? string.Empty;
            int countryId = Number(query, "countryId");
            int lastNDays = Number(query, "lastNDays");
            int skipped = (Math.Max(Number(query, "screenId"), 1) - 1) * RowsPerPage;
            List<string> rows = players
                .Where(p => (cityName == string.Empty || p.CityName == cityName) && (countryId == 0 || p.CountryId == countryId))
                .Select(p => new { Player = p, Best = p.BestSince(mode, lastNDays) })
                .Where(p => p.Best != null)
                .OrderByDescending(p => p.Best)
                .Skip(skipped)
                .Take(RowsPerPage)
                .Select(p => p.Player.Row(p.Best.Value))
                .ToList();
            rows.Add(skipped.ToString());
            return string.Join("|", rows);
        }
    }

    public static class Program
    {
        /// <summary>Arguments: the port (default 8686) and the latest version (default V1.8).</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8686;
            string latestVersion = args.Length > 1 ? args[1] : "V1.8";
            Server server = new Server(port, latestVersion);
            server.Start();
            Console.WriteLine("leaderboard server stand-in on http://127.0.0.1:" + port + "/, latest version " + latestVersion);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
