/*
 * Stores the card reader port as one byte; with no constructor, Port holds the enum's zero value
 * until Read fills it.
 */
using System;
using Rendatro.Communication;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Rendatro.Devices.Database.Parameters
{
    [Serializable]
    public class CardReaderConfig
    {
        //moduł czytnika kart
        public ECardReaderPorts Port;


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
