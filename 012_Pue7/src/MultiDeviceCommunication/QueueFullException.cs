/*
 * IOException reported through the callback when a pipeline's queue is already full.
 */
using System.IO;

namespace Pue7.MultiDeviceCommunication
{
    class QueueFullException : IOException
    {
    }
}
