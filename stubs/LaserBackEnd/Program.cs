// Stand-in for the laser system's back end server: serves each service on 127.0.0.1 over HTTP with TJSONProtocol,
// through the project's own processors and a handler that answers every call with plain values.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using Thrift.Protocol;
using PELVEBEX.Jobs;
using PELVEBEX.LaserSystem;
using PELVEBEX.Users;
using PELVEBEX.ControlFiles;
using PELVEBEX.Materials;

namespace LaserBackEnd
{
    public static class Program
    {
        // One entry per service: its argument name and how to answer one call.
        private static readonly Dictionary<string, (string Name, Func<Func<TProtocol, TProtocol, bool>> Processor)> Services = new()
        {
            ["--users"] = ("Users", () => new Users.Processor(PlainHandler.Create<Users.ISync>("Users")).Process),
            ["--jobs"] = ("Jobs", () =>
            {
                var processor = new Jobs.AsyncProcessor(PlainHandler.Create<Jobs.IAsync>("Jobs"));
                return (i, o) => processor.ProcessAsync(i, o).GetAwaiter().GetResult();
            }),
            ["--controlfiles"] = ("ControlFiles", () => new ControlFiles.Processor(PlainHandler.Create<ControlFiles.ISync>("ControlFiles")).Process),
            // The project holds no Materials processor: MaterialsAnswer reads and writes its calls.
            ["--materials"] = ("Materials", () => new MaterialsAnswer(PlainHandler.Create<Materials.ISync>("Materials")).Process),
            ["--laser-system"] = ("LaserSystem", () => new LaserSystem.Processor(PlainHandler.Create<LaserSystem.ISync>("LaserSystem")).Process),
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0 || args.Length % 2 != 0)
            {
                return Usage();
            }
            var hosts = new List<HttpHost>();
            for (int i = 0; i < args.Length; i += 2)
            {
                if (!Services.TryGetValue(args[i], out var service) || !int.TryParse(args[i + 1], out int port))
                {
                    return Usage();
                }
                hosts.Add(new HttpHost(port, service.Processor()));
                Console.WriteLine($"{service.Name} on http://127.0.0.1:{port}/");
            }

            var stop = new ManualResetEventSlim();
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Set(); });
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Set(); });
            stop.Wait();
            hosts.ForEach(h => h.Dispose());
            return 0;
        }

        private static int Usage()
        {
            Console.Error.WriteLine("Stand-in back end. Usage: LaserBackEnd " + string.Join(" ", Services.Keys) + " PORT ...");
            return 2;
        }
    }
}
