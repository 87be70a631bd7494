/*
 * Stores two boolean flags as XML in UpdateShedule.xml, resolved against the current working
 * directory. LoadFromFile falls back to defaults instead of throwing, and SaveToFile overwrites
 * the file.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Display.DialogForms.Settings
{
    [Serializable()]
    public class Shedule
    {
        private bool[] _param;

        public bool[] Param
        {
            get { return _param; }
            set { _param = value; }
        }

        public Shedule()
        {
            // These defaults are also what LoadFromFile returns on any failure.
            this.Param = new bool[2] { false, true };
        }

        public static Shedule LoadFromFile()
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(Shedule));

                String dir = "UpdateShedule.xml";
				
                // An empty file throws InvalidDataException, so the catch below returns defaults,
                // just as it does for missing or malformed files.
                using (FileStream fs = new FileStream(dir, FileMode.OpenOrCreate, FileAccess.Read))
				if (fs.Length > 0){ using (XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) return (Shedule)ser.Deserialize(reader);}else {throw new InvalidDataException();}
            }
            catch
            {
                return new Shedule();
            }
        }

		public static void SaveToFile(Shedule shedule)
        {
			// Any write or serialization error is swallowed, so callers get no signal that saving
			// failed.
			try
			{
				using (StreamWriter wr = new StreamWriter("UpdateShedule.xml", false))
				{
					XmlSerializer ser = new XmlSerializer(typeof(Shedule));                  
					ser.Serialize(wr, shedule);
				}
			}
			catch (Exception ) { }
        }
    }
}
