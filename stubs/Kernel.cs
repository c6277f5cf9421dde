// Stands in for the SmartView runtime (namespaces Kernel.*): the namespaces that the screen imports and the members that it calls, written from its calls.
namespace Kernel.Alarm
{
}

namespace Kernel.AppClient.Exceptions
{
}

namespace Kernel.IAppClient
{
}

namespace Kernel.Resource
{
}

namespace Kernel.Workflow
{
}

namespace Kernel.Security
{
}

namespace Kernel.Security.Exceptions
{
}

namespace Kernel.Logic
{
    // The sender that the runtime hands to each event handler.
    public interface ILogicalUnit
    {
    }
}

namespace Kernel.AppClient
{
    using System.Collections.Generic;

    public class RunServiceClientHelper
    {
        private static List<string> m_oStarted = new List<string>();

        // The names of the service clients asked to run, for the host side to read.
        public static List<string> Started
        {
            get
            {
                return m_oStarted;
            }
        }

        public static void RunServiceClient(string name)
        {
            m_oStarted.Add(name);
        }
    }
}
