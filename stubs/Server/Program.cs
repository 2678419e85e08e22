// Stand-in for the plant's application server: hosts the server objects ZlOperation and ZlOperation_ZB
// over .NET Remoting (TCP on 127.0.0.1, port from App.config) for the report client.
using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;

namespace Core.TelreNex.Server
{
    class Program
    {
        static void Main()
        {
            Hashtable props = new Hashtable();
            props["port"] = int.Parse(Environment.GetEnvironmentVariable("ZLGL_SERVER_PORT") ?? ConfigurationManager.AppSettings["Port"]);
            props["bindTo"] = "127.0.0.1";
            ChannelServices.RegisterChannel(new TcpChannel(props, null, null), false);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(ZlOperation), "ZlOperation", WellKnownObjectMode.SingleCall);
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(ZlOperation), "ZlOperation_ZB", WellKnownObjectMode.SingleCall);
            Console.WriteLine("ZLGL.Server ready on port " + props["port"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
