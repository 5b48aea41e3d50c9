/*
 * Stand-in of the maker's framework (NORRAREL.Framework.Core), written from the calls in src/:
 * exception handling by policy.
 */
using System;

namespace NORRAREL.Framework.Core
{
    public enum PolicyEmnu
    {
        LogOnly
    }

    public static class ExceptionHelper
    {
        /// <summary>
        /// LogOnly writes the exception's type and message to standard error; nothing is rethrown.
        /// </summary>
        public static void HandleException(Exception ex, PolicyEmnu policy)
        {
            Console.Error.WriteLine(ex.GetType().FullName + ": " + ex.Message);
        }
    }
}
