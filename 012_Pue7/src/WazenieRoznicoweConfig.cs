/*
 * Two enum editors for differential weighing settings. Each one converts between its enum and uint
 * by a direct cast and exposes one shared instance as I.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using InTheHand.Net;
using InTheHand.Net.Sockets;
using Pue7.DataBase;


namespace Pue7
{
    /// <summary>
    /// Editor for EWazenieRoznicoweTypSzarzy, given two Etxt labels.
    /// </summary>
    public class EWazenieRoznicoweTypSzarzyE : EnumEdit<EWazenieRoznicoweTypSzarzy>
    {
        // Constructors
        public EWazenieRoznicoweTypSzarzyE()
            : base(new Etxt[] { Etxt.paramFiltr, Etxt.uniwWartosc })
        {
        }

        // Methods
        public override EWazenieRoznicoweTypSzarzy Convert(uint value)
        {
            // The cast accepts any uint, including values that match no enum member.
            return (EWazenieRoznicoweTypSzarzy)value;
        }

        public override uint Convert(EWazenieRoznicoweTypSzarzy value)
        {
            return (uint)value;
        }

        // Static Fields
        public static EWazenieRoznicoweTypSzarzyE I = new EWazenieRoznicoweTypSzarzyE();
    }

   
    /// <summary>
    /// Editor for EWazenieRoznicoweParowanie, given seven Etxt labels, from enumTowar through
    /// uniwOpakowanie, in the order they are passed to the base editor.
    /// </summary>
    public class EWazenieRoznicoweParowanieE : EnumEdit<EWazenieRoznicoweParowanie>
    {
        // Constructors
        public EWazenieRoznicoweParowanieE()
            : base(new Etxt[] { Etxt.enumTowar, Etxt.uniwKontrahent, Etxt.uniwNrSerii, Etxt.uniwNrPartii, Etxt.uniwMagazynZrodlowy, 
                Etxt.uniwMagazynDocelowy,Etxt.uniwOpakowanie})
        {
        }

        // Methods
        public override EWazenieRoznicoweParowanie Convert(uint value)
        {
            return (EWazenieRoznicoweParowanie)value;
        }

        public override uint Convert(EWazenieRoznicoweParowanie value)
        {
            return (uint)value;
        }

        // Static Fields
        public static EWazenieRoznicoweParowanieE I = new EWazenieRoznicoweParowanieE();
    }
}
