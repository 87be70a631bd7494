/*
 * Abstract module-parameter base whose binary read, write and length-check hooks do nothing until
 * a subclass overrides them.
 */
using System;
using Display.Model;
using System.IO;

namespace Display.PUEHY
{
	public abstract class PUEHY_BottomPlate : ModuleParameters
	{
		public PUEHY_BottomPlate(ModuleParameters.EModuleName name = EModuleName.PUE7, String version = "")
			: base(name, version)
		{
		}
		public virtual void Serialize(System.IO.BinaryWriter w)
		{
		}
		public virtual void Deserialize(System.IO.BinaryReader r)
		{
		}
		public virtual Boolean Verify(Int32 length)
		{
			// Any length passes, including zero or negative.
			return true;
		}
	}
}
