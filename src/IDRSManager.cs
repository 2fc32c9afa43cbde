/*
 * Defines a class with no fields whose only member is an empty public constructor.
 */
using System.Security.Permissions;

namespace IDRSNET
{
    public class IDRSManager
    {
        /// <summary>
        /// Construction does no work and sets up no state.
        /// </summary>
        public IDRSManager()
        {
        }
    }
}
