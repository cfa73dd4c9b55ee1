// Stand-in for the licence runtime that part 006 calls (a licence server and its agent), which cannot
// be had here. It always refuses: every protected feature throws NotLicensedException, and nothing
// (no key, setting, file, date or switch) makes it pass.
using System;
using System.Collections.Generic;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();
        public static DistributedLicenses Distributed { get; } = new DistributedLicenses();
    }

    public class AgentConfiguration
    {
        /// <summary>The stand-in's stores hold no licence, so there is nothing to initialize.</summary>
        public void VerifyStoresInitialized() { }
    }

    public class DistributedLicenses
    {
        /// <summary>No distributed feature is offered, so the selector picks from none and nothing is acquired.</summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures) => selectFeatures(Array.Empty<string>());
    }
}

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message) { }
    }
}

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>Runs a protected feature: the stand-in holds no licence, so it refuses every one.</summary>
        public static object ExecuteMethod(object instance, string featureId, string productId, object[] parameters, object arg5, object arg6)
        {
            throw new Sp.Agent.Execution.NotLicensedException("Feature " + featureId + " is not licensed.");
        }
    }
}
