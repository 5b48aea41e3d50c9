/*
 * Stand-in of the GIS search service. It answers method=geug.data.search with the places in
 * places.json, beside the program, whose name, address or district contains the text wd, as UTF-8
 * JSON {"message", "count", "list"}; any other method gets 404.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace GisSearchService
{
    /// <summary>
    /// Serves a search over places.json, loaded once when the server is constructed, from the
    /// program's base folder. Start opens the listener and runs a background thread that answers
    /// each request in turn until Stop closes the listener, which ends that thread's loop.
    /// </summary>
    public class GisSearchServer
    {
        private static readonly string[] searchedFields = { "name", "address", "district" };
        private readonly JArray places = JArray.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "places.json")));
        private readonly HttpListener listener = new HttpListener();

        public GisSearchServer(string prefix)
        {
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/gis/";
            new GisSearchServer(prefix).Start();
            Console.WriteLine(prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }
                HttpListenerResponse response = context.Response;
                if (context.Request.QueryString["method"] != "geug.data.search")
                {
                    response.StatusCode = 404;
                    response.Close();
                    continue;
                }
                string wd = context.Request.QueryString["wd"] ?? string.Empty;
                JArray found = new JArray(places.Where(place => searchedFields.Any(field => ((string)place[field]).Contains(wd))));
                JObject reply = new JObject { ["message"] = "found " + found.Count, ["count"] = found.Count.ToString(), ["list"] = found };
                response.ContentType = "application/json; charset=utf-8";
                response.Close(Encoding.UTF8.GetBytes(reply.ToString()), false);
            }
        }
    }
}
