// Stand-in for the licence server's client (Slps.*, Sp.Agent.*): the licence server is not available here.
// It always refuses: every feature check throws NotLicensedException; preparing the stores does nothing.
using System;
using System.Collections.Generic;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static object ExecuteMethod(object instance, string featureId, string productId, object[] arguments, Type[] typeArguments, Type[] parameterTypes)
        {
            throw new Sp.Agent.Execution.NotLicensedException();
        }
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception { }
}

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static class Configuration
        {
            public static void VerifyStoresInitialized() { }
        }

        public static class Distributed
        {
            public static void Acquire(Func<ISet<string>[], IEnumerable<string>> selectFeatures) { }
        }
    }
}
