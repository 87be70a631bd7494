/*
 * Stores the external display port as one byte and Wzorzec as a length-prefixed string, defaulting
 * to no port and the pattern {141}.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class ExtdisplayConfig
    {
        //modul wyswietlacza zewnetrznego
        public EExtDisplayPorts Port;
        public string Wzorzec;

        public ExtdisplayConfig(int olej)
        {
            Port = EExtDisplayPorts.None;
            Wzorzec = "{141}";
        }


        /// <summary>
        /// Must read the port byte before the string, mirroring Write; a null Wzorzec would make
        /// Write throw.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Port = (EExtDisplayPorts)r.ReadByte();
            Wzorzec = r.ReadString();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Wzorzec);
        }

    }
}
