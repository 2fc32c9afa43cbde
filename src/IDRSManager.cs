using System.Security.Permissions;
using IDRSNET.Common.Constants;
using IDRSNET.Common.Exceptions;

namespace IDRSNET
{
    /// <summary>
    /// This class holds no state and exposes only a parameterless constructor.
    /// </summary>
    public class IDRSManager
    {
        public IDRSManager()
        {
        }
    }
}
