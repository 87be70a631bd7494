/*
 * Builds and parses text frames laid out as a direction byte, a two-character address,
 * tab-terminated fields, a two-character checksum and CRLF, and reads a response code from the
 * last field. The public constructor and Create(direction, address, fields) go through
 * FinalizeFrame, which renders the bytes and records the checksum. The Create and TryCreate
 * overloads for received content check the layout and checksum, then fill a bare instance
 * directly. The same object serves as its own IFrameContent and, through AsResponse, as
 * IResponseState, whose value is parsed lazily and cached in responseState.
 */
using System.Collections.Generic;
using System;
using System.Text;
namespace Rendatro.Streaming
{
    public class RendatroFrame : IFrameContent, IResponseState
    {
        /// <summary>
        /// Every field, including the last, is followed by this separator, and the parser relies on
        /// that final one when it cuts out the field block.
        /// </summary>
        public const string SEPARATOR = "\t";
        /// <summary>
        /// Despite the field name, text is encoded as UTF-8 both when frames are built and when
        /// received bytes are turned back into a string.
        /// </summary>
        public static readonly Encoding ContentASCIIEncoding = Encoding.UTF8;
        public const string EndOfFrame = "\r\n";

        protected FrameDirection direction;
        protected byte address;
        protected List<string> fields;
        protected byte checkSum;
        protected byte[] contentBytes;

        /// <summary>
        /// Holds int.MinValue until AsResponse has parsed the last field; any other value is the
        /// parsed response code.
        /// </summary>
        protected int responseState;
        /// <summary>
        /// Points back at this instance, so callers can reach the explicitly implemented
        /// IFrameContent members without a cast.
        /// </summary>
        public readonly IFrameContent Content;
        protected RendatroFrame()
        {
            this.Content = this;
            this.responseState = Int32.MinValue;
        }

        public RendatroFrame(FrameDirection direction, byte address, params string[] fields)
            : this()
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "Params can't be null", nameof(fields));
            this.direction = direction;
            this.address = address;
            this.fields = new List<String>();
            if (fields != null && fields.Length > 0)
            {
                this.fields.AddRange(fields);
            }
            // Fields are fixed after construction, so the encoded bytes and the checksum are
            // computed once, here.
            this.contentBytes = FinalizeFrame(this);
        }

        public virtual FrameDirection Direction { get { return direction; } }
        public byte Address { get { return address; } }
        public string[] Fields { get { return fields.ToArray(); } }
        public byte CheckSum { get { return checkSum; } }
        string IFrameContent.AsString { get { if (contentBytes == null) throw new FrameException(FrameError.ArgumentIsNull, null, nameof(contentBytes)); return ContentASCIIEncoding.GetString(contentBytes); } }
        /// <summary>
        /// Hands out a clone, so a caller writing into the array cannot alter the stored frame
        /// bytes.
        /// </summary>
        byte[] IFrameContent.AsBinary { get { if (contentBytes == null) throw new FrameException(FrameError.ArgumentIsNull, null, nameof(contentBytes));  return (byte[])contentBytes.Clone(); } }
        public static RendatroFrame Create(FrameDirection direction, byte address, params string[] fields)
        {
            if (fields == null)
                throw new FrameException(FrameError.ArgumentIsNull, "can't be bull", nameof(fields));
            return new RendatroFrame(direction, address, fields);
        }
        private static byte[] FinalizeFrame(RendatroFrame frame)
        {
            // The direction value itself becomes the first character, so it has to fit in one
            // byte.
            string s = ((char)(byte)frame.direction).ToString();
            s += Utility.ToHex(frame.address);
            foreach (string field in frame.fields)
            {
                // A null field still produces its separator, so it arrives as an empty string and
                // later fields keep their positions.
                if (field == null)
                {
                    s = s + SEPARATOR;
                    continue;
                }
                s = s + field + SEPARATOR;
            }
            // With no fields the string is only direction and address; this adds the single tab
            // the parser expects before the checksum.
            if (!s.EndsWith(SEPARATOR))
                s += SEPARATOR;
            var ba = ContentASCIIEncoding.GetBytes(s);
            // The checksum covers direction, address, fields and tabs, but not its own hex text or
            // the CRLF, which is the same range the parser XORs.
            frame.checkSum = Utility.ComputeXOR(ba);
            s = s + Rendatro.Streaming.Utility.ToHex(frame.checkSum) + RendatroFrame.EndOfFrame;
            ba = ContentASCIIEncoding.GetBytes(s);
            return ba;
        }
        /// <summary>
        /// try create frame object from byte[] content. Empty content returns null, other errors are thrown.
        /// </summary>
        /// <param name="content"></param>
        /// <returns>frame object or null</returns>
        public static RendatroFrame TryCreate(byte[] content)
        {
            try
            {
                if (content == null || content.Length < 1)
                    return null;
                else
                    return Create(ContentASCIIEncoding.GetString(content));
            }
            catch { throw; }
        }
        /// <summary>
        /// try create frame object from string content. Empty content returns null, other errors are thrown.
        /// </summary>
        /// <param name="content"></param>
        /// <returns>frame object or null</returns>
        public static RendatroFrame TryCreate(string content)
        {
            try
            {
                if (content == null || content.Length < 1)
                    return null;
                else
                    return Create(content);
            }
            catch { throw; }
        }
        public static RendatroFrame Create(byte[] content)
        {
            
            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, nameof(content));
            return Create(ContentASCIIEncoding.GetString(content));
        }
        public static RendatroFrame Create(string content)
        {
            if (content == null)
                throw new FrameException(FrameError.ArgumentIsNull, null, nameof(content));
            // Anything shorter than 8 characters cannot hold direction, address, tab, checksum and
            // CRLF.
            if (content.Length < 8)
                throw new FrameException(FrameError.OutOfRange, "content.Length is too short", nameof(content));
            if (!content.EndsWith(RendatroFrame.EndOfFrame))
                throw new FrameException(FrameError.EndOfFrame, "content has incorrect EndOfFrame", nameof(content));
            byte[] inputBytes = RendatroFrame.ContentASCIIEncoding.GetBytes(content);
            if (inputBytes[0] < 6 || inputBytes[0] > 7)
                throw new FrameException(FrameError.Direction, "content has incorrect Direction", nameof(content));
            // Length - 4 stops before the two checksum characters and the CRLF, so the XOR covers
            // the same bytes that FinalizeFrame used.
            var computeCS1 = Utility.ComputeXOR(inputBytes, 0, inputBytes.Length - 4);
            var cs = (byte)0;
                try { cs = Utility.GetByte(content.Substring(content.Length - 4, 2)); }
            catch (Exception err1) { throw new FrameException(FrameError.CheckSum, "Source CheckSum is corrupted", nameof(content), err1); }
            if (computeCS1 != cs)
                throw new FrameException(FrameError.CheckSum, "CheckSum is not equal");
            var addr = (byte)0;
            try { addr = Utility.GetByte(content.Substring(1, 2)); }
            catch (Exception err2) { throw new FrameException(FrameError.DeviceAddress, "content has incorrect Address", null, err2); }

            // Skips the three header characters and drops the last five: the trailing tab, two
            // checksum characters and CRLF. For an 11-character frame of direction, "0A", "abc\t",
            // checksum and CRLF, Substring(3, 3) yields "abc". StringSplitOptions.None keeps empty
            // fields.
            var fields = content.Substring(3, content.Length - 8).Split(new[] { SEPARATOR }, StringSplitOptions.None);
            // The parameterless constructor is used so the received bytes are kept as they are
            // instead of being rebuilt by FinalizeFrame.
            return new RendatroFrame()
            {
                direction = (FrameDirection)inputBytes[0],
                address = addr,
                fields = new List<string>(fields),
                checkSum = computeCS1,
                contentBytes = inputBytes
            };
        }

        public IResponseState AsResponse
        {
            get {
                // Requests carry no response code, so they never expose IResponseState.
                if (direction == FrameDirection.Request)
                    return null;
                if (responseState == int.MinValue)
                {
                    // On a parse failure null is returned and the sentinel stays in place, so the
                    // next call tries the parse again.
                    try { responseState = Int32.Parse(fields[fields.Count - 1]); }
                    catch { return null; }
                    
                }
                return this;
            }
        }

        int IResponseState.Value
        {
            get { return responseState; }
        }

        bool IResponseState.IsOK
        {
            // Zero and every positive code count as success; any negative code is a failure.
            get { return responseState > -1; }
        }

        ResponseState IResponseState.State
        {
            get { return (ResponseState)responseState; }
        }
    }
}
