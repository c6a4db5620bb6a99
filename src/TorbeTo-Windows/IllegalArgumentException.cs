using System;

namespace TorbeTo
{
    // Thrown when a invalid request is being built
    public class IllegalArgumentException : Exception
    {
        /// <summary>
        /// Thrown by request validation and by factory setup on bad arguments.
        /// </summary>
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}
