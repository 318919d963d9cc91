/*
 * Holds the registered services and starts or stops all of them together, in registration order.
 */
using System.Collections.Generic;

namespace Dalritor
{
    public static class ServiceManager
    {
        private static readonly List<IService> services = new List<IService>();

        /// <summary>
        /// A service registered again is kept once.
        /// </summary>
        public static void Register(IService service)
        {
            // Contains compares with Equals, so a service registered twice is still started and
            // stopped once per call.
            if (!services.Contains(service))
                services.Add(service);
        }

        public static void Start()
        {
            foreach (var service in services)
                service.Start();
        }

        public static void Stop()
        {
            foreach (var service in services)
                service.Stop();
        }
    }
}
