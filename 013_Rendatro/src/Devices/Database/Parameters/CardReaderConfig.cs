using System;
using Rendatro.ResourcesLibrary;
using Rendatro.Communication;
using System.IO;
using Rendatro.Command;
using Rendatro.Report;
using System.Runtime.Serialization.Formatters.Binary;
using Rendatro.Devices.Database.Airbag.Configuration;
using Rendatro.Devices.Database.Airbag;
using Rendatro.DevicesConsts;
using BelreRo.Logger;


namespace Rendatro.Devices.Database.Parameters
{
    /// <summary>
    /// Card reader settings: only the port, stored as one byte.
    /// </summary>
    [Serializable]
    public class CardReaderConfig
    {
        //moduł czytnika kart
        public ECardReaderPorts Port;


        /// <summary>
        /// The version is not used; the layout is always the single port byte.
        /// </summary>
        public void Read(BinaryReader r, int version)
        {
            Port = (ECardReaderPorts)r.ReadByte();
        } 

        public void Write(BinaryWriter w)
        {
            w.Write((byte)Port);
        }
    }
}
