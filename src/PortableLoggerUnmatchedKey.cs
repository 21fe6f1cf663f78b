/*
 * Exception type derived from ApplicationException, created without a message or extra data.
 */
using System;

namespace LogMaster
{
    class PortableLoggerUnmatchedKey : System.ApplicationException
    {
        public PortableLoggerUnmatchedKey()
        {
        }
    }
}
