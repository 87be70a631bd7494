/*
 * Builds and parses the text frame that RKBConnection.R03Frame reads: a direction byte, the
 * address as two hex digits, each field followed by a tab, two hex digits of the XOR of all
 * preceding bytes, then CR LF. Bytes serializes a frame, and the byte[] constructor reverses it,
 * turning malformed input or a checksum mismatch into FormatException. The New64 helpers
 * Base64-encode or decode each field, which keeps tabs and CR LF out of field text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace KBStreaming
{
    public class RKBFrame
    {
        public enum Direction : byte 
        {
            Request = 6, 
            Response = 7
        }

        public RKBFrame(Direction type, byte address, params string[] fields)
        {
            Type = type;
            Address = address;
            Fields.AddRange(fields);
        }

        public RKBFrame(byte[] frame)
        {
            try
            {
                int count = frame.Length;
                count = frame.Length;
                // Walks count back until the last byte is LF or the one before it is CR, so bytes
                // trailing the frame are ignored.
                while (count>1 && (frame[count - 1] != 10 && frame[count - 2] != 13)) 
		        {
                    count--;
        	    }
                // Seven bytes is the smallest frame: the direction byte, two address digits, two
                // checksum digits and CR LF.
                if (count < 7)
                {
                    throw new Exception();
                }

                Fields.Clear();
                this.Type = (Direction)frame[0];
                this.Address = byte.Parse(Encoding.UTF8.GetString(frame.Skip(1).Take(2).ToArray()), System.Globalization.NumberStyles.HexNumber);
                if (frame.Length > 7)
                {
                    // frame[count - 5] is the byte just before the checksum; a trailing tab there
                    // is excluded so Split gives no empty last field.
                    if (frame[count - 5] == 9)
                    {
                        Fields.AddRange(Encoding.UTF8.GetString(frame.Skip(3).Take(count - 8).ToArray()).Split('\t'));

                    }
                    else
                    {
                        Fields.AddRange(Encoding.UTF8.GetString(frame.Skip(3).Take(count - 7).ToArray()).Split('\t'));
                    }
                }
                // The checksum digits sit at count - 4 and count - 3, and the XOR covers every
                // byte before them.
                var checksum = byte.Parse(Encoding.UTF8.GetString(frame.Skip(count - 4).Take(2).ToArray()), System.Globalization.NumberStyles.HexNumber);
                int check = 0;
                for (int i = 0; i < count - 4; i++)
                {
                    check = check ^ frame[i];
                }
                if (check != checksum)
                {
                    throw new Exception();
                }
            }
            catch
            {
                // Every failure, including parse errors and a checksum mismatch, surfaces as
                // FormatException.
                throw new FormatException();
            }
            
        }

        public Direction Type { get; set; }

        public byte Address { get; set; }

        public override string ToString()
        {
            return this.Text;
        }

        public byte[] Bytes { 
            get
            {
                var tmp = new List<byte>();
                tmp.Add((byte)Type);
                tmp.AddRange(Encoding.UTF8.GetBytes(Address.ToString("X2")));
                foreach (var item in Fields)
                {
                    tmp.AddRange(Encoding.UTF8.GetBytes(item + "\t"));
                }
                // Example: New("A") gives 06, "01" and "A\t". The XOR of 0x06, 0x30, 0x31, 0x41
                // and 0x09 is 0x4F, so "4F" and CR LF follow, nine bytes in all.
                byte check = 0;
                foreach (int c in tmp)
                {
                    check ^= (byte)c;
                }
                tmp.AddRange(Encoding.UTF8.GetBytes(check.ToString("X2")));
                tmp.AddRange(Encoding.UTF8.GetBytes("\r\n"));
                return tmp.ToArray();
            }
        }

        public string Text {
            get
            {
                // Decodes the whole frame, so the direction byte appears as a control character
                // and the string ends with CR LF.
                return Encoding.UTF8.GetString(this.Bytes);
            }
        }

        public static RKBFrame New(Direction type, byte address, params string[] fields)
        {
            return new RKBFrame(type,  address, fields);
        }

        public static RKBFrame New(byte[] frame)
        {
            return new RKBFrame(frame);
        }

        public static RKBFrame New64(byte[] frame)
        {
            var tmp = RKBFrame.New(frame);
            // Parses and checks the frame first, then Base64-decodes each field as UTF-8; a field
            // that is not valid Base64 throws from Convert.
            return new RKBFrame(tmp.Type, tmp.Address, tmp.Fields.Select(x => Encoding.UTF8.GetString(Convert.FromBase64String(x))).ToArray());
        }

        public static RKBFrame New(params string[] fields)
        {
            // Each field-only helper builds a Request frame for address 1.
            return new RKBFrame(Direction.Request, 1, fields);
        }

        public static RKBFrame New64(params string[] fields)
        {
            return RKBFrame.New(fields.Select(x => Convert.ToBase64String(Encoding.UTF8.GetBytes(x))).ToArray());
        }

        public static RKBFrame NewFromObjects(params object[] fields)
        {
            return RKBFrame.New(fields.Select(x => x.ToString()).ToArray());
        }

        public static RKBFrame NewFromObjects64(params object[] fields)
        {
            return RKBFrame.New64(fields.Select(x => x.ToString()).ToArray());
        }

        /// <summary>
        /// Public and mutable: the constructors append to it, and Bytes reads it on each call.
        /// </summary>
        public List<string> Fields = new List<string>();
    }
}
