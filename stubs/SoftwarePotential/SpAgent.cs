// Stand-in for the licence server's agent (Software Potential), which is not available here.
// It always refuses: every protected method it is asked to run throws NotLicensedException.
using System;

namespace Sp.Agent
{
    /// <summary>The agent's entry points.</summary>
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    /// <summary>The agent's licence stores.</summary>
    public class AgentConfiguration
    {
        public void VerifyStoresInitialized()
        {
        }
    }

    /// <summary>Licences acquired from a distributor; none can be had here.</summary>
    public class DistributedLicensing
    {
        public void Acquire(Func<string[], string[]> selectFeatures)
        {
        }
    }
}

namespace Sp.Agent.Execution
{
    /// <summary>Thrown when a protected feature is not licensed.</summary>
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string message) : base(message)
        {
        }
    }
}

namespace Slps.Engine.Execution.Internal
{
    using Sp.Agent.Execution;

    /// <summary>Runs protected methods; with no licence server, it refuses every one.</summary>
    public static class ExecutionServices
    {
        public static object ExecuteMethod(object instance, string methodId, string assemblyId, object[] args)
        {
            throw new NotLicensedException("No licence for this feature.");
        }
    }
}
