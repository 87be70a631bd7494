/*
 * IOException given to a transaction when no complete reply arrives before its timer expires.
 */
using System.IO;

namespace Pue7.MultiDeviceCommunication
{
    class ResponseTimeoutException : IOException
    {
    }
}
