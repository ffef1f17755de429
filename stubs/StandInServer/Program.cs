// Stand-in for the maker's servers (every URL of the program's ProvisionData, the push socket host and the
// kiosk/POS order server), listening on 127.0.0.1 only.
//   mono StandInServer.exe [--data DIR] [--http PORT] [--push PORT] [--order PORT]   serve (console commands below)
//   mono StandInServer.exe [--data DIR] adduser ID PASSWORD [SHOP_NAME]               create an account and exit
// Defaults: data ./standin-data, http 18080, push 18081, order 62345; or env STANDIN_DATA, STANDIN_HTTP_PORT,
// STANDIN_PUSH_PORT, STANDIN_ORDER_PORT.
using System;
using System.IO;
using System.Net.Sockets;
using Newtonsoft.Json.Linq;
using QUADARIO.ValdeVel.Core.Common.Model;

namespace StandInServer
{
    public class Server
    {
        public readonly Store Store;
        public readonly HttpApi Http;
        public readonly PushServer Push;
        public readonly OrderServer Orders;

        public Server(string dataFolder, int httpPort, int pushPort, int orderPort)
        {
            Store = new Store(dataFolder);
            Push = new PushServer(pushPort);
            Http = new HttpApi(Store, Push, httpPort);
            Orders = new OrderServer(Store, orderPort);
        }

        public void Start()
        {
            Push.Start();
            Orders.Start();
            Http.Start();
        }

        public void Stop()
        {
            Http.Stop();
            Orders.Stop();
            Push.Stop();
        }

        /// <summary>One console command; returns the text to show.</summary>
        public string Command(string line)
        {
            string[] w = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return "";
            switch (w[0])
            {
                case "adduser":
                    if (w.Length < 3) return "adduser ID PASSWORD [SHOP_NAME]";
                    Store.AddAccount(w[1], w[2], w.Length > 3 ? w[3] : null);
                    return "account " + w[1] + " created";
                case "set":
                {
                    // set ID FIELD VALUE: a MyInfo field (COMP_NAME, ADDRESS1, PHONE1, ...) or Deposit/ExtraCharge.
                    if (w.Length < 4) return "set ID FIELD VALUE";
                    Account a = Store.Find(w[1]);
                    if (a == null) return "no account " + w[1];
                    lock (Store.Lock)
                    {
                        if (w[2] == "Deposit") a.Deposit = int.Parse(w[3]);
                        else if (w[2] == "ExtraCharge") a.ExtraCharge = int.Parse(w[3]);
                        else a.Info[w[2]] = w[3];
                    }
                    Store.Save();
                    if (w[2] == "Deposit" || w[2] == "ExtraCharge")
                        return Http.NotifyShop(a.UID, w[2] == "Deposit" ? "deposit" : "extraCharge", int.Parse(w[3])) + " session(s) notified";
                    return "ok";
                }
                case "push":
                    // push ID COMMAND JSON: e.g. 1101 (SMS order), 1200/1201 (delivery agency), 1300 (order app)
                    if (w.Length < 4) return "push ID COMMAND JSON";
                    return Push.Push(w[1], (Command)int.Parse(w[2]), w[3]) + " session(s)";
                case "call":
                {
                    // call CALLNO assign|pickup|complete|cancel [DRIVER_NAME DRIVER_PHONE]
                    string[] c = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (c.Length < 3) return "call CALLNO assign|pickup|complete|cancel [DRIVER_NAME DRIVER_PHONE]";
                    JObject driver = c.Length >= 5 ? new JObject { ["id"] = c[3], ["name"] = c[3], ["phone"] = c[4] } : null;
                    return Http.SetCallState(c[1], c[2], driver) ?? "ok";
                }
                case "note":
                    // note ID|* TITLE TEXT
                    if (w.Length < 4) return "note ID|* TITLE TEXT";
                    return "note " + Http.AddNote(w[1], w[2], w[3], "standin", 0).SEQ;
                case "board":
                    // board GROUP_ID NAME [DESCRIPTION]: a board of that shop group
                    if (w.Length < 3) return "board GROUP_ID NAME [DESCRIPTION]";
                    return "board " + Http.AddBoard(w[1], w[2], w.Length > 3 ? w[3] : "").BBS_ID;
                case "order":
                {
                    // order FLOOR TABLE ORDER_SHEET_JSON_FILE: place_order to the connected POS
                    if (w.Length < 4) return "order FLOOR TABLE ORDER_SHEET_JSON_FILE";
                    return "place_order " + Orders.PlaceOrder(int.Parse(w[1]), int.Parse(w[2]), JObject.Parse(File.ReadAllText(w[3])));
                }
                case "sales":
                    lock (Store.Lock) return JArray.FromObject(Store.Data.Sales).ToString();
                case "sessions":
                    return string.Join(" ", Push.LoggedIn());
            }
            return "commands: adduser, set, push, call, note, board, order, sales, sessions, quit";
        }

        private static string Option(string[] args, string name, string env, string dflt)
        {
            int i = Array.IndexOf(args, name);
            if (i >= 0 && i + 1 < args.Length) return args[i + 1];
            return Environment.GetEnvironmentVariable(env) ?? dflt;
        }

        public static int Main(string[] args)
        {
            string data = Option(args, "--data", "STANDIN_DATA", "standin-data");
            int http = int.Parse(Option(args, "--http", "STANDIN_HTTP_PORT", "18080"));
            int push = int.Parse(Option(args, "--push", "STANDIN_PUSH_PORT", "18081"));
            int order = int.Parse(Option(args, "--order", "STANDIN_ORDER_PORT", "62345"));

            int cmd = Array.IndexOf(args, "adduser");
            if (cmd >= 0)
            {
                var store = new Store(data);
                if (args.Length < cmd + 3) { Console.Error.WriteLine("adduser ID PASSWORD [SHOP_NAME]"); return 2; }
                store.AddAccount(args[cmd + 1], args[cmd + 2], args.Length > cmd + 3 ? args[cmd + 3] : null);
                Console.WriteLine("account {0} created in {1}", args[cmd + 1], store.Folder);
                return 0;
            }

            var server = new Server(data, http, push, order);
            server.Start();
            Console.WriteLine("stand-in server: http://127.0.0.1:{0}/ push 127.0.0.1:{1} order 127.0.0.1:{2} data {3}", http, push, order, server.Store.Folder);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit") break;
                try { Console.WriteLine(server.Command(line)); }
                catch (Exception e) { Console.WriteLine("error: " + e.Message); }
            }
            // stdin closed (e.g. started in the background): keep serving.
            if (line == null) System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            server.Stop();
            return 0;
        }
    }
}
