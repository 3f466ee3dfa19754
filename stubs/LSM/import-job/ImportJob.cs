// Stand-in for import-job.exe of the LSM application (PELVEBEX), another program that is not rebuilt here:
// it puts the given file into the LSM job queue folder beside it and prints what it queued.
using System;
using System.IO;

namespace LSM
{
    static class ImportJob
    {
        static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.Error.WriteLine("usage: import-job.exe <file>");
                return 1;
            }

            string queue = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "queue");
            Directory.CreateDirectory(queue);
            string queued = Path.Combine(queue, Path.GetFileName(args[0]));
            File.Copy(args[0], queued);
            Console.WriteLine("import-job: queued " + args[0] + " as " + queued);
            return 0;
        }
    }
}
