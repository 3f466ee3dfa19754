// Example of the library: builds a Jobs client with ClientFactory and makes a few calls to the back end.
using System;
using System.Collections.Generic;
using PELVEBEX.Jobs;
using PELVEBEX.RemoteControl.Thrift.Jobs;

namespace JobsExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: JobsExample <host> <jobs-port> [session-id]");
                return 2;
            }
            // The session id defaults to 0 when no third argument is given; a host or port
            // argument that is not a number makes int.Parse or uint.Parse throw before any
            // connection is made.
            int sessionId = args.Length > 2 ? int.Parse(args[2]) : 0;

            // The using block disposes the client once the calls finish, and also when one of them
            // throws.
            using (var client = new ClientFactory(args[0], uint.Parse(args[1])).GetClient())
            {
                client.ValidateApiVersion(JobsConstants.API_VERSION);
                Console.WriteLine($"API version {JobsConstants.API_VERSION.Major}.{JobsConstants.API_VERSION.Minor} accepted");

                // The id returned here feeds both the settings lookup and the export below.
                int jobId = client.MostRecentJobId(sessionId);
                Console.WriteLine($"most recent job: {jobId}");

                var settings = client.GetJobSettings(sessionId, jobId);
                Console.WriteLine($"its settings: {settings}");

                var events = client.GetRecentEvents(sessionId, 0);
                Console.WriteLine($"recent events: {events.Count}");

                // The export gets a list holding just that one job id.
                byte[] archive = client.BulkExport(sessionId, new List<int> { jobId });
                Console.WriteLine($"exported archive: {archive.Length} bytes");
            }
            return 0;
        }
    }
}
