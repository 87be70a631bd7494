/*
 * Editor for ESrednia values, labelled with two Etxt entries, that converts between the enum and
 * its uint form by a direct cast in both directions; one shared instance is exposed as I.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;


namespace Pue7
{
    public class ESredniaE : EnumEdit<ESrednia>
    {
        // Constructors
        public ESredniaE() : base(new Etxt[] { Etxt.enumodgorna, Etxt.enumwyliczanaZwk })
        {
        }

        // Methods
        public override ESrednia Convert(uint value)
        {
            return (ESrednia)value;
        }

        public override uint Convert(ESrednia value)
        {
            return (uint)value;
        }

        // Static Fields
        public static ESredniaE I = new ESredniaE();
    }

}
