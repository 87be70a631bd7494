/*
 * IOException given to a transaction whose SyncObject was disposed before it could be scheduled.
 */
using System.IO;

namespace Pue7.MultiDeviceCommunication
{
    class SyncObjectDisposedException : IOException
    {
    }
}
