/*
 * Holds ten pairs of float settings for the GALNOTIA module and converts them to and from a fixed
 * binary block. The properties keep no fields of their own. Each reads and writes an entry of the
 * inherited indexer, keyed by the property's name, so the constructor must seed those entries
 * before any getter runs. Serialize writes the twenty values pair by pair, and Deserialize reads
 * them back in the same order. The two methods therefore share one layout, and any edit to one
 * must be mirrored in the other.
 */
using Display.Model;
using MiroVex.Static;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Display.GALNOTIA
{
    /// <summary>
    /// Properties come in pairs numbered 1 to 10, with Prog_n followed by Odchylka_n, and that
    /// pairing is also the order of the binary layout below.
    /// </summary>
    public class GALNOTIA_Linearity : ModuleParameters
    {
        public float Prog_1
        {
            // The key comes from the lambda rather than a string literal, so renaming the property
            // keeps the indexer key in step. If Value is typed as object, the cast unboxes it and
            // succeeds only when a float is stored there, as the constructor's 0.0f and the float
            // setters provide.
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_1)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_1)].Value = value; }
        }
        public float Odchylka_1
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_1)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_1)].Value = value; }
        }
        public float Prog_2
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_2)].Value = value; }
        }
        public float Odchylka_2
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_2)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_2)].Value = value; }
        }
        public float Prog_3
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_3)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_3)].Value = value; }
        }
        public float Odchylka_3
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_3)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_3)].Value = value; }
        }
        public float Prog_4
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_4)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_4)].Value = value; }
        }
        public float Odchylka_4
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_4)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_4)].Value = value; }
        }
        public float Prog_5
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_5)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_5)].Value = value; }
        }
        public float Odchylka_5
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_5)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_5)].Value = value; }
        }
        public float Prog_6
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_6)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_6)].Value = value; }
        }
        public float Odchylka_6
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_6)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_6)].Value = value; }
        }
        public float Prog_7
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_7)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_7)].Value = value; }
        }
        public float Odchylka_7
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_7)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_7)].Value = value; }
        }
        public float Prog_8
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_8)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_8)].Value = value; }
        }
        public float Odchylka_8
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_8)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_8)].Value = value; }
        }
        public float Prog_9
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_9)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_9)].Value = value; }
        }
        public float Odchylka_9
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_9)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_9)].Value = value; }
        }
        public float Prog_10
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Prog_10)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Prog_10)].Value = value; }
        }
        public float Odchylka_10
        {
            get { return (float)this[MemberName.GetMemberName(this, x => x.Odchylka_10)].Value; }
            set { this[MemberName.GetMemberName(this, x => x.Odchylka_10)].Value = value; }
        }

        public GALNOTIA_Linearity()
        {
            Version = "0";
            ModuleName = EModuleName.GALNOTIA;
            // Reflection picks each public writable property, covering all twenty declared here,
            // and stores 0.0f so that every getter finds a float instead of an absent or
            // differently typed entry.
            foreach (PropertyInfo prop in GetType().GetProperties().Where(x => x.CanWrite && x.MemberType == MemberTypes.Property))
                this[prop.Name].Value = 0.0f;

            // Cleared after the loop, so a change flag raised by the default writes does not mark
            // a fresh object as edited.
            Modyfied = false;
        }

        /// <summary>
        /// Produces an 80-byte array of twenty four-byte floats, in the little-endian IEEE 754 form
        /// BinaryWriter writes, with no header, version or length field.
        /// </summary>
        public byte[] Serialize()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter w = new BinaryWriter(stream))
                {
                    // Offset 0 holds Prog_1, offset 4 holds Odchylka_1 and offset 8 holds Prog_2.
                    // Pair n starts at byte (n - 1) * 8, so pair 10 starts at 72.
                    w.Write(Prog_1);
                    w.Write(Odchylka_1);

                    w.Write(Prog_2);
                    w.Write(Odchylka_2);

                    w.Write(Prog_3);
                    w.Write(Odchylka_3);

                    w.Write(Prog_4);
                    w.Write(Odchylka_4);

                    w.Write(Prog_5);
                    w.Write(Odchylka_5);

                    w.Write(Prog_6);
                    w.Write(Odchylka_6);

                    w.Write(Prog_7);
                    w.Write(Odchylka_7);

                    w.Write(Prog_8);
                    w.Write(Odchylka_8);

                    w.Write(Prog_9);
                    w.Write(Odchylka_9);

                    w.Write(Prog_10);
                    w.Write(Odchylka_10);
                }

                // Disposing the writer has already flushed and closed the stream, and ToArray
                // still returns the bytes of a closed MemoryStream.
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Loads values from a block in the Serialize layout, assigning through the setters so each
        /// value lands in its indexer entry. A null array throws from the MemoryStream constructor,
        /// outside the try.
        /// </summary>
        public void Deserialize(byte[] data)
        {
            using (MemoryStream stream = new MemoryStream(data))
            {
                using (BinaryReader r = new BinaryReader(stream))
                {
                    // Each ReadSingle consumes four bytes, and bytes past the eightieth are
                    // ignored. If data is shorter than 80 bytes, the next ReadSingle throws
                    // EndOfStreamException and the empty catch swallows it, so no error is
                    // reported and the load stops part way. With 12 bytes, for example, Prog_1,
                    // Odchylka_1 and Prog_2 take new values while the other seventeen keep their
                    // previous ones.
                    try
                    {
                        Prog_1 = r.ReadSingle();
                        Odchylka_1 = r.ReadSingle();

                        Prog_2 = r.ReadSingle();
                        Odchylka_2 = r.ReadSingle();

                        Prog_3 = r.ReadSingle();
                        Odchylka_3 = r.ReadSingle();

                        Prog_4 = r.ReadSingle();
                        Odchylka_4 = r.ReadSingle();

                        Prog_5 = r.ReadSingle();
                        Odchylka_5 = r.ReadSingle();

                        Prog_6 = r.ReadSingle();
                        Odchylka_6 = r.ReadSingle();

                        Prog_7 = r.ReadSingle();
                        Odchylka_7 = r.ReadSingle();

                        Prog_8 = r.ReadSingle();
                        Odchylka_8 = r.ReadSingle();

                        Prog_9 = r.ReadSingle();
                        Odchylka_9 = r.ReadSingle();

                        // Last pair, bytes 72 to 79; reaching it means all twenty values were
                        // replaced.
                        Prog_10 = r.ReadSingle();
                        Odchylka_10 = r.ReadSingle();
                    }

                    catch { }
                }
            }
        }
    }
}
