/*
 * Holds three numeric settings as named parameters in the ModuleParameters base and reads or
 * writes them as 9 bytes: Startowa and Max as 4-byte floats, then UsredniajZ as one byte.
 */
using System;
using System.Linq;
using Display.Model;
using MiroVex.Static;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_PoprawkaConfig : ModuleParameters
    {
        public PUEHY_PoprawkaConfig(ModuleParameters.EModuleName name = Display.Model.ModuleParameters.EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Max = 0f;
            this.Startowa = 0f;
            this.UsredniajZ = 0;

            this.ReportChanging = true;
            this.Modyfied = false;
        }

        public void Serialize(BinaryWriter w)
        {
            w.Write(this.Startowa);
            w.Write(this.Max);
            w.Write((Byte)this.UsredniajZ);

        }
        /// <summary>
        /// Reads in the same order that Serialize writes and returns true once every read has
        /// succeeded. The UsredniajZ byte passes through its setter, so a value of 21 to 255 is
        /// rejected and the previous value stays.
        /// </summary>
        public Boolean Deserialize(BinaryReader r)
        {
            this.Startowa = r.ReadSingle();
            this.Max = r.ReadSingle();
            this.UsredniajZ = r.ReadByte();

            return true;

        }

     
        public Single Max
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.Max)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Max)].Value = value;
            }
        }

        public Single Startowa
        {
            get
            {
                return (Single)this[MemberName.GetMemberName(this, x => x.Startowa)].Value;
            }
            set
            {
                this[MemberName.GetMemberName(this, x => x.Startowa)].Value = value;
            }
        }

        public Int32 UsredniajZ
        {
            get
            {
                return (Int32)this[MemberName.GetMemberName(this, x => x.UsredniajZ)].Value;
            }
            set
            {
                // Only values from 0 to 20 are stored. Setting 25, for example, leaves the current
                // value in place and just raises a change notification for UsredniajZ.
                if ((value < 0)||(value>20))
                {
                    this.NotifyPropertyChanged(MemberName.GetMemberName(this, x => x.UsredniajZ));
                }
                else
                {
                    this[MemberName.GetMemberName(this, x => x.UsredniajZ)].Value = value;
                }
            }
        }
    }
}
