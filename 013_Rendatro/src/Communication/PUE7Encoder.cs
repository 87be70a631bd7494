/*
 * Builds PUE7 request frames and runs them through the registered Connection. Each public request
 * goes to a builder (DB, RA, or the inline file transfer call). The builder lays out the group's
 * fields in order, wraps them with Frame into a request frame addressed to ScaleAddress, puts it
 * in a new context and hands it to SendAndWait. SendAndWait sends, waits and stores the outcome in
 * that context. The context is returned whatever the outcome, so callers read its state rather
 * than a success flag. With no Connection, or one not connected, the context gets
 * CommDisconnected.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Rendatro.Devices.Database;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Streaming;

namespace Rendatro.Communication
{
    /// <summary>
    /// Requests of the terminal model PUE7 (database, resource access, file transfer) as request frames
    /// to ScaleAddress, sent through the registered Connection; each reply fills the request's context.
    /// A request frame is: group, then the group's command fields, e.g. database "2 table operation [param]";
    /// the reply repeats them and ends with the state field.
    /// </summary>
    public class PUE7Encoder : IStreamEncoder, IDatabaseRequest, IResourceAccessRequest, IFileTransferRequest
    {
        public PUE7Encoder()
        {
            // Address 1 is used until the caller sets another. Frame reads the current value each
            // time it builds, so a change affects only requests built afterwards.
            ScaleAddress = 1;
        }

        public Connection Connection { get; set; }

        public byte ScaleAddress { get; set; }

        /// <summary>
        /// These return the encoder itself as the interface. The request methods are explicit
        /// interface implementations and can't be called on a PUE7Encoder reference without such a
        /// cast.
        /// </summary>
        public IDatabaseRequest RequestDB { get { return this; } }
        public IResourceAccessRequest RequestResourceAccess { get { return this; } }
        public IFileTransferRequest RequestFileTr { get { return this; } }

        /// <summary>
        /// Sends the context's request and waits up to timeout (ms) for the reply. False on no connection,
        /// no reply, or a reply that isn't a valid frame (e.g. a wrong checksum).
        /// </summary>
        public bool SendAndWait(ContextBase context, int timeout)
        {
            // Timeout and request time are stored before the connection check, so even a request
            // that never leaves carries them.
            context.Timeout = timeout;
            context.RequestTime = DateTime.Now;
            // The property is read once into a local, so the check and the send below use the same
            // Connection object.
            Connection conn = Connection;
            if (conn == null || !conn.IsConnected)
            {
                context.SetReturn(ContextState.CommDisconnected);
                return false;
            }
            // Send yields the raw reply bytes, or null when nothing came back within timeout.
            byte[] reply = conn.Send(context.Request.Content.AsBinary, timeout);
            if (reply == null)
            {
                context.SetReturn(ContextState.RespondTimeout);
                return false;
            }
            RendatroFrame frame;
            try
            {
                // Only a FrameException becomes CommError; any other exception from Create
                // propagates out of this method.
                frame = RendatroFrame.Create(reply);
            }
            catch (FrameException)
            {
                context.SetReturn(ContextState.CommError);
                return false;
            }
            // The return value comes from the context's own handling of the parsed reply frame.
            return context.SetResponse(frame);
        }

        /// <summary>
        /// Puts the group number first, then turns every field into text with the invariant
        /// culture, so numbers don't depend on the PC's locale; a null field gives an empty string.
        /// Example: a ReadByID of id 7 arrives as table, operation, 7 and leaves as four strings:
        /// group, table, operation, "7".
        /// </summary>
        private RendatroFrame Frame(CommandGroup group, params object[] fields)
        {
            string[] f = new string[fields.Length + 1];
            f[0] = ((int)group).ToString(CultureInfo.InvariantCulture);
            for (int i = 0; i < fields.Length; i++)
                f[i + 1] = Convert.ToString(fields[i], CultureInfo.InvariantCulture);
            return RendatroFrame.Create(FrameDirection.Request, ScaleAddress, f);
        }

        #region Database
        /// <summary>
        /// Places table and operation ahead of any extra parameters; with none (Count, Erase,
        /// Update, GetLastID) the frame holds only group, table and operation. The context is
        /// returned even when SendAndWait fails.
        /// </summary>
        private DatabaseContext DB(byte table, OperationDB operation, int timeout, params object[] param)
        {
            object[] fields = new object[param.Length + 2];
            fields[0] = table;
            fields[1] = (int)operation;
            param.CopyTo(fields, 2);
            DatabaseContext ctx = new DatabaseContext(Frame(CommandGroup.CmdDatabase, fields));
            SendAndWait(ctx, timeout);
            return ctx;
        }

        DatabaseContext IDatabaseRequest.Add(TablesReadWrite table, string recordBase64, int timeout)
        {
            return DB((byte)table, OperationDB.cmdAdd, timeout, recordBase64);
        }

        DatabaseContext IDatabaseRequest.Add(TablesReadWrite table, SequentialSerializer dataRecord, int timeout)
        {
            // The record's binary form goes through Utility.Base64Encode and is then sent as the
            // single text field the string overload sends.
            return DB((byte)table, OperationDB.cmdAdd, timeout, Utility.Base64Encode(dataRecord.Serializer.Serialize()));
        }

        DatabaseContext IDatabaseRequest.DeleteByPosition(TablesReadWrite table, int position, int timeout)
        {
            return DB((byte)table, OperationDB.cmdDeleteByPosition, timeout, position);
        }

        DatabaseContext IDatabaseRequest.DeleteByID(TablesReadWrite table, int id, int timeout)
        {
            return DB((byte)table, OperationDB.cmdDeleteByID, timeout, id);
        }

        DatabaseContext IDatabaseRequest.ReadByPosition(TablesForRead table, int position, int timeout)
        {
            return DB((byte)table, OperationDB.cmdReadByPosition, timeout, position);
        }

        DatabaseContext IDatabaseRequest.ReadByID(TablesForRead table, int id, int timeout)
        {
            return DB((byte)table, OperationDB.cmdReadByID, timeout, id);
        }

        DatabaseContext IDatabaseRequest.Replace(TablesReadWrite table, string recordBase64, int timeout)
        {
            return DB((byte)table, OperationDB.cmdReplace, timeout, recordBase64);
        }

        DatabaseContext IDatabaseRequest.Replace(TablesReadWrite table, SequentialSerializer dataRecord, int timeout)
        {
            return DB((byte)table, OperationDB.cmdReplace, timeout, Utility.Base64Encode(dataRecord.Serializer.Serialize()));
        }

        DatabaseContext IDatabaseRequest.Count(TablesForRead table, int timeout)
        {
            return DB((byte)table, OperationDB.cmdCount, timeout);
        }

        DatabaseContext IDatabaseRequest.Erase(TablesReadWrite table, int timeout)
        {
            return DB((byte)table, OperationDB.cmdErase, timeout);
        }

        DatabaseContext IDatabaseRequest.Update(TablesReadWrite table, int timeout)
        {
            return DB((byte)table, OperationDB.cmdUpdate, timeout);
        }

        DatabaseContext IDatabaseRequest.GetLastID(TablesForRead table, int timeout)
        {
            return DB((byte)table, OperationDB.cmdGetLastID, timeout);
        }
        #endregion

        #region Resource access
        /// <summary>
        /// Inserts command and subcommand at the front of the caller's list, changing it in place;
        /// every caller here passes a new list. Example: SetModeAccess with two modes passes [2,
        /// m1, u1, m2, u2], and the frame becomes group, command, sub, 2, m1, u1, m2, u2.
        /// </summary>
        private ResourceAccessContext RA(ResourceAccessCommand command, ResourceAccessSubcmd sub, int timeout, List<object> param)
        {
            param.Insert(0, (int)command);
            param.Insert(1, (int)sub);
            ResourceAccessContext ctx = new ResourceAccessContext(Frame(CommandGroup.CmdResourceAccess, param.ToArray()));
            SendAndWait(ctx, timeout);
            return ctx;
        }

        ResourceAccessContext IResourceAccessRequest.SaveConfig(int timeout)
        {
            return RA(ResourceAccessCommand.SaveConfig, ResourceAccessSubcmd.cmdWrite, timeout, new List<object>());
        }

        ResourceAccessContext IResourceAccessRequest.GetTableAccess(int timeout)
        {
            return RA(ResourceAccessCommand.TableAccess, ResourceAccessSubcmd.cmdRead, timeout, new List<object>());
        }

        ResourceAccessContext IResourceAccessRequest.GetModeAccess(int timeout)
        {
            return RA(ResourceAccessCommand.ModeAccess, ResourceAccessSubcmd.cmdRead, timeout, new List<object>());
        }

        /// <summary>Fields after the command: count, then per mode MasterEnabled and UserVisible as 1/0 (the order the read gives).</summary>
        ResourceAccessContext IResourceAccessRequest.SetModeAccess(AccessItem[] settings, int timeout)
        {
            List<object> p = new List<object> { settings.Length };
            foreach (AccessItem a in settings)
            {
                // Flags are sent as "1"/"0" strings, because a bool passed through
                // Convert.ToString would become "True"/"False".
                p.Add(a.MasterEnabled ? "1" : "0");
                p.Add(a.UserVisible ? "1" : "0");
            }
            return RA(ResourceAccessCommand.ModeAccess, ResourceAccessSubcmd.cmdWrite, timeout, p);
        }

        /// <summary>Fields after the command: count, then per item table, field, user, master (the order the read gives).</summary>
        ResourceAccessContext IResourceAccessRequest.SetTableAccess(DatabaseAccessItem[] settings, int timeout)
        {
            List<object> p = new List<object> { settings.Length };
            foreach (DatabaseAccessItem d in settings)
            {
                // Table and field go as their ToString text, and user visibility comes before the
                // master switch here, the reverse of the mode list.
                p.Add(d.Table.ToString());
                p.Add(d.Field.ToString());
                p.Add(d.Access.UserVisible ? "1" : "0");
                p.Add(d.Access.MasterEnabled ? "1" : "0");
            }
            return RA(ResourceAccessCommand.TableAccess, ResourceAccessSubcmd.cmdWrite, timeout, p);
        }
        #endregion

        FileTransferContext IFileTransferRequest.SaveFile(FileTransferDirectory dstDir, string fileName, string base64FileContent, int timeout)
        {
            // The fields are command, target directory, file name and the already encoded content,
            // in that order; the content goes as one field, unchanged.
            FileTransferContext ctx = new FileTransferContext(Frame(CommandGroup.CmdFileTransfer,
                (int)FileTransferCommand.SaveFile, (int)dstDir, fileName, base64FileContent));
            SendAndWait(ctx, timeout);
            return ctx;
        }
    }
}
