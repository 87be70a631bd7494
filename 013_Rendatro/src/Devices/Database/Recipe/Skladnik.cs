using System;
using System.IO;
using Rendatro.Communication.Localization;
using Rendatro.Streaming;

namespace Rendatro.Devices.Database.Recipe
{
    /// <summary>
    /// One step of a programmable recipe. In both forms a step starts with its type (one byte, or its
    /// number as text), followed by the step's own fields; the recipe reads the type and creates the step.
    /// </summary>
    public abstract class Skladnik : SequentialSerializer
    {
        protected Skladnik(SkladnikTyp typ)
        {
            Typ = typ;
        }

        [Sequential(0)]
        [DisplayNameEx("Typ")]
        public SkladnikTyp Typ { get; private set; }

        protected override void DoSerialize(BinaryWriter writer)
        {
            writer.Write((byte)Typ);
        }

        protected override void DoGetValues(SequentialStringList writer)
        {
            writer.Add(((byte)Typ).ToString(invariant));
        }

        /// <summary>The step for the type; only the step types this library holds can be created.</summary>
        internal static Skladnik Create(SkladnikTyp typ)
        {
            switch (typ)
            {
                case SkladnikTyp.Wyjscia: return new SkladnikUstawWyjscia();
                case SkladnikTyp.WarunekWejsc: return new SkladnikWarunekWejsc();
                case SkladnikTyp.UstawFlagi: return new SkladnikUstawFlagi();
                case SkladnikTyp.WarunekFlag: return new SkladnikWarunekFlag();
            }
            throw new NotSupportedException("Recipe step type " + typ + " is not known here.");
        }
    }
}
