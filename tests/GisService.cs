using System;
using System.Net;
using System.Net.Sockets;
using GisSearchService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace C5.Gis.PostGis.Tests
{
    /// <summary>
    /// The GIS search service stand-in, listening in-process on a free loopback port.
    /// </summary>
    public class GisService : IDisposable
    {
        private readonly GisSearchServer server;

        public GisService()
        {
            Address = FreeAddress();
            server = new GisSearchServer(Address);
            server.Start();
        }

        public string Address { get; private set; }

        /// <summary>
        /// A service address on a loopback port that nothing listens on.
        /// </summary>
        public static string FreeAddress()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/gis/";
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
