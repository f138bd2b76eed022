// Example: the host's part of the vendor's mobile service (IMSELService), which is not in the repository. One call
// of its data side, DataAccess.MobilGET / MobilSET, from the command line against this machine's SQL Server stand-in.
using System;
using System.Linq;
using DataAccess;
using Newtonsoft.Json;

namespace MobilService
{
    public static class Program
    {
        /// <summary>MobilService.exe operation 'entity as JSON' [SQL Server address, else $ERP_SQLSERVER, else 127.0.0.1,14330]</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: MobilService.exe <MobilGET or MobilSET operation> <entity as JSON> [server,port]");
                return 2;
            }
            Console.WriteLine(Run(args[0], args[1], args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1,14330"));
            return 0;
        }

        /// <summary>Connects as the service does, calls the MobilGET or MobilSET method of that name with the entity and gives its result as JSON.</summary>
        public static string Run(string operation, string entity, string server)
        {
            new MobilSET().SetDataBaseConStr(new[] { server, "IxnoVio", "sa", "IxnoVio" });
            foreach (object service in new object[] { new MobilGET(), new MobilSET() })
            {
                var method = service.GetType().GetMethod(operation);
                if (method == null) continue;
                object[] arguments = method.GetParameters().Select(p => JsonConvert.DeserializeObject(entity, p.ParameterType)).ToArray();
                return JsonConvert.SerializeObject(method.Invoke(service, arguments), Formatting.Indented);
            }
            throw new ArgumentException("MobilGET and MobilSET have no operation " + operation);
        }
    }
}
