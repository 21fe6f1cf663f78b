/*
 * Exception with no message or members, thrown by PortableLogger.NewInstance when no logger
 * answers on the configured port.
 */
using System;

namespace LogMaster
{
    class PortableLoggerNotFoundException : System.ApplicationException
    {
        public PortableLoggerNotFoundException()
        {
        }
    }
}
