/*
 * Holds the settings for communicating with the PC program and stores them in two blocks. Read and
 * Write cover the port, address, the weighing printout pattern and three flags, and ReadNew and
 * WriteNew cover only Password, so callers must read the blocks in the order they wrote them.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class PcConfig
    {
        // moduł komunikacji z programem PC
        public EPcPorts Port;
        public byte Address;           // adres seryjny 

        /// <summary>
		/// WZORZEC WYDRUKU WAZENIA
		/// </summary>
        public string WzorzecWydrukuWazenia;

        public ENoYes E2rEnabled;
        public ENoYes E2rBlokujTowar;
        public ENoYes TransmisjaCiagla;
        public string Password;

        /// <summary>
        /// Starts on the Tcp port at address 1 with empty strings and all flags No, so Write and
        /// WriteNew never meet a null string on a fresh instance.
        /// </summary>
        public PcConfig(int olej)
        {
            Port = EPcPorts.Tcp; Address = 1; WzorzecWydrukuWazenia = "";
            E2rEnabled = ENoYes.No; E2rBlokujTowar = ENoYes.No; TransmisjaCiagla = ENoYes.No;
            Password = string.Empty;
        }


        /// <summary>
        /// Reads one byte each for the port and address, a length-prefixed pattern string and three
        /// flag bytes, mirroring Write.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Port = (EPcPorts)r.ReadByte();
            Address = r.ReadByte();
            WzorzecWydrukuWazenia = r.ReadString();
            E2rEnabled = (ENoYes)r.ReadByte();
            E2rBlokujTowar = (ENoYes)r.ReadByte();
            TransmisjaCiagla = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
            w.Write(Address);
            w.Write(WzorzecWydrukuWazenia);
            w.Write((byte)E2rEnabled);
            w.Write((byte)E2rBlokujTowar);
            w.Write((byte)TransmisjaCiagla);
        }

        /// <summary>
        /// Password is kept apart from the main block; it is read without checking version.
        /// </summary>
        public void ReadNew(BinaryReader r, int version)
        {
            Password = r.ReadString();
        }

        public void WriteNew(BinaryWriter w)
        {
            w.Write(Password);
        }
    }
}
