/*
 * Describes the external socket module, its type, address and three No/Yes module flags, and
 * stores each as one byte.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class ExternalSocketModuleConfig
    {
        //modul gniazd zewnetrznych
        public EExternalSocketModuleType moduleType;
        public ENoYes moduleprofibus;
        public ENoYes modulers485;
        public ENoYes moduleAN;
        public int address;

        /// <summary>
        /// Defaults to no module type, address 1 and every flag set to No.
        /// </summary>
        public ExternalSocketModuleConfig(int olej)
        {
            moduleType = EExternalSocketModuleType.None;
			address = 1; moduleprofibus = ENoYes.No; modulers485 = ENoYes.No; moduleAN = ENoYes.No;
        }


        /// <summary>
        /// The stream order is moduleType, address, modulers485, moduleAN, moduleprofibus, which is
        /// not the declaration order, so Read and Write must change together. Address passes
        /// through one byte, so 256 is written and read back as 0.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            moduleType = (EExternalSocketModuleType)r.ReadByte();
            address = r.ReadByte();
            modulers485 = (ENoYes)r.ReadByte();
            moduleAN = (ENoYes)r.ReadByte();
            moduleprofibus = (ENoYes)r.ReadByte();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)moduleType);
            w.Write((byte)address);
            w.Write((byte)modulers485);
            w.Write((byte)moduleAN);
            w.Write((byte)moduleprofibus);
        }

    }
}
