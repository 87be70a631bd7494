/*
 * Turns the shared configuration singleton into a byte array and back. Serialize writes the
 * variables block and then the module block into one in-memory stream. Deserialize reads them from
 * a buffer in that same order, so the two methods must keep their write and read sequences
 * matched.
 */
using System.IO;
using Pue7.ConfigSingleton;

namespace Display.GARLEVIA.Model
{
    public class GARLEVIA_Parameters : Display.Model.ModuleParameters
    {
        Config _config;

        /// <summary>
        /// Lista ustawien modulu
        /// </summary>
        public Config Config { get { return _config; } }

        public GARLEVIA_Parameters() : base()
        {
            // Uses the same singleton instance that BaseControl panels edit.
            _config = Config.Instnce;
        }


        public byte[] Serialize()
        {
            
            using (MemoryStream stream = new MemoryStream())
            {
                using (BinaryWriter binWriter = new BinaryWriter(stream))
                {
                    _config.WriteVariables(binWriter);
                    _config.WriteToModule(binWriter);
                }
                // ToArray runs after the writer has been disposed and has flushed;
                // MemoryStream.ToArray still returns the buffer from a closed stream.
                return stream.ToArray();
            }
        }

        public void Deserialize(byte[] bytesFromFile)
        {
            using (MemoryStream stream = new MemoryStream(bytesFromFile))
            {
                using (BinaryReader binReader = new BinaryReader(stream))
                {
                    _config.ReadVariables(binReader);
                    _config.ReadFromModule(binReader);
                }
            }
        }
    }
}
