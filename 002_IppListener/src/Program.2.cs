/*
 * Runs the process as a Windows service hosting a single IppListenerService instance.
 */
using System.ServiceProcess;

namespace IppListener
{
    // ReSharper disable once ClassNeverInstantiated.Global - Program
    internal static class Program
    {
        private static void Main()
        {
            // ServiceBase.Run blocks until the service stops, so Main returns only after shutdown.
            ServiceBase.Run(new ServiceBase[]
            {
                new IppListenerService()
            });
        }
    }
}
