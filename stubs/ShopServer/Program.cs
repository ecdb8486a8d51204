// Stand-in shop server: a small WooCommerce REST API for local runs and tests.
using System;
using System.IO;
using System.Threading;

namespace ShopServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string seed = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");
            new Shop(seed).Start(port);
            Console.WriteLine($"ShopServer listening on http://127.0.0.1:{port}/wp-json/wc/v3/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
