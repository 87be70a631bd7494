/*
 * Captures a registry key as a tree of its name, path, values and sub-keys, and serializes it
 * depth first with BinaryWriter. Each value is written as its name, its RegistryValueKind as an
 * Int32 and its value string, then an Int32 count. The count is followed by that many strings for
 * MultiString or that many bytes for Binary, and is a lone 0 for other kinds. After the values
 * come the sub-key count and each sub-key in turn. Read mirrors this order and allocates arrays
 * from the counts it reads.
 */
using System.IO;
using Microsoft.Win32;

namespace Rendatro.Devices.Database.Parameters
{
    public class RegistryKeySave
    {
        #region Class
		
		#region ClassData
		/// <summary>
		/// name and value start as empty strings, which Write can emit; a null there makes
		/// BinaryWriter.Write(string) throw ArgumentNullException.
		/// </summary>
		public class Values
		{
		    public string name = "";
            public string value = "";
            public Microsoft.Win32.RegistryValueKind kind;
            public string[] multiStringValue;
            public byte[] multiByteValue;
            
            public Values() {}
		}
		#endregion
		
		#endregion
		
		#region Public fields
		
		
		public string name;
		public string path;
		public int valueCount;
		public RegistryKeySave.Values[] values;
		public int subKeyCount;
		public RegistryKeySave[] subKeys;

		#endregion
		
		#region Public methods
		
		public void Write(BinaryWriter writer)
		{
		    writer.Write(name);
		    writer.Write(path);
		    
		    // The loops take valueCount and subKeyCount rather than the array lengths, so each
		    // count must not exceed its array's length.
		    writer.Write(valueCount);
		    for(int i = 0; i < valueCount; i++)
		    {
		        writer.Write(values[i].name);
		        writer.Write((int)values[i].kind);
		        writer.Write(values[i].value);
		        if(values[i].kind == RegistryValueKind.MultiString)
		        {
		            writer.Write(values[i].multiStringValue.Length);
		            for(int j = 0; j < values[i].multiStringValue.Length; j++)
		                writer.Write(values[i].multiStringValue[j]);
		        }
		        else if(values[i].kind == RegistryValueKind.Binary)
		        {
		            writer.Write(values[i].multiByteValue.Length);
		            for(int j = 0; j < values[i].multiByteValue.Length; j++)
		                writer.Write(values[i].multiByteValue[j]);
		        }
		        else  writer.Write(0);
		    }
		 
		    writer.Write(subKeyCount);
		    for(int i = 0; i < subKeyCount; i++) 
		    {
		        subKeys[i].Write(writer);
		    }
		}

		/// <summary>
		/// Rebuilds the tree written by Write; version is passed to sub-keys but not otherwise used
		/// here, so 010 reads the WiFi key without one.
		/// </summary>
		public void Read(BinaryReader r, int version = 0)
		{
		    name = r.ReadString();
		    path = r.ReadString();
		    
		    valueCount = r.ReadInt32();
		    values = new RegistryKeySave.Values[valueCount];
		    for(int i = 0; i < valueCount; i++)
		    {
		        values[i] = new Values();
		        values[i].name = r.ReadString();
		        values[i].kind = (RegistryValueKind)r.ReadInt32();
		        values[i].value = r.ReadString();
		        // Read for every kind; for kinds other than MultiString and Binary the count is
		        // discarded and both array fields stay null.
		        int len = r.ReadInt32();
		        if(values[i].kind == RegistryValueKind.MultiString)
		        {
		            values[i].multiStringValue = new string[len];
		            for(int j = 0; j < len; j++)
		            {
		                values[i].multiStringValue[j] = r.ReadString();
		            }
		        }
		        else if(values[i].kind == RegistryValueKind.Binary)
		        {
		            values[i].multiByteValue = new byte[len];
		            for(int j = 0; j < len; j++)
		            {
		                values[i].multiByteValue[j] = r.ReadByte();
		            }
		        }
		    }
		    subKeyCount = r.ReadInt32();
		    subKeys = new RegistryKeySave[subKeyCount];
		    for(int i = 0; i < subKeyCount; i++)
		    {
		        subKeys[i] = new RegistryKeySave();
		        // Each sub-key consumes its whole subtree before the next sibling starts, matching
		        // Write's depth-first order.
		        subKeys[i].Read(r, version);
		    }
		}
		#endregion
    }
}
