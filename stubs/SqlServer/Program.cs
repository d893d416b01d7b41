// Stand-in for Microsoft SQL Server: `SqlServer.exe <port> <sqlite file>` listens on 127.0.0.1:<port>
// and answers System.Data.SqlClient over TDS, keeping the data in the given SQLite file.
using System;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SqlServer.exe <port> <sqlite file>");
                return 2;
            }
            TdsServer sunucu = TdsServer.Start(port, args[1]);
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + sunucu.Port + ", data in " + args[1]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
