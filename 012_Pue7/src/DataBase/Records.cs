/*
 * Defines a fixed-size value-type string of up to 16 characters, kept in sixteen char fields plus
 * a length, and three helper editors that map enumerations to ordered lists of text identifiers.
 * String16 moves text in and out through one static 16-char buffer: the Text setter fills the
 * buffer and then the fields, and ToString refills the buffer from the fields and builds a string
 * of the stored length. Each enum helper hands its Etxt list to the EnumEdit base, converts
 * between the enum and uint by plain casts, and offers a shared instance in I.
 */
using System;
using System.Collections.Generic;



namespace Pue7.DataBase
{
    public struct String16
    {
        /// <summary>
        /// Capacity in characters; the Text setter cuts longer input to this length, and the buffer
        /// and the sixteen fields are sized to match.
        /// </summary>
        public const int MAX_LENGTH = 16;

        /// <summary>
        /// Scratch buffer shared by every String16 value; Text set and ToString both overwrite all
        /// sixteen slots, so its content only matters inside one of those calls.
        /// </summary>
        public static char[] tab = new char[MAX_LENGTH];

        /// <summary>
        /// Znaki
        /// </summary>
        char c0;        
        char c1;
        char c2;
        char c3;
        char c4;
        char c5;
        char c6;
        char c7;
        char c8;
        char c9;
        char c10;
        char c11;
        char c12;
        char c13;
        char c14;
        char c15;
        

        /// <summary>
        /// Dlugosc stringa
        /// </summary>
        ushort length;

        public string Text
        {
            get { return this.ToString(); }
            set {
                // Clamps the length, e.g. a 20-character value gives Min(20, 16) = 16 and keeps
                // its first 16 characters; the ushort cast holds because the result is at most 16.
                this.length = (ushort)Math.Min(value.Length, MAX_LENGTH);
                value.CopyTo(0, tab, 0, this.length);
                // All sixteen slots are copied, so fields past the stored length take whatever the
                // shared buffer held; only the first length characters are ever read back.
                this.c0 = tab[0];                                
                this.c1 = tab[1];
                this.c2 = tab[2];
                this.c3 = tab[3];
                this.c4 = tab[4];
                this.c5 = tab[5];
                this.c6 = tab[6];
                this.c7 = tab[7];
                this.c8 = tab[8];
                this.c9 = tab[9];
                this.c10 = tab[10];
                this.c11 = tab[11];
                this.c12 = tab[12];
                this.c13 = tab[13];
                this.c14 = tab[14];
                this.c15 = tab[15];
            }
        }
        public static implicit operator string(String16 data)
        {
            return data.ToString();
        }

        public int Length
        {
            get { return (int)length; }
        }

        public override string ToString()
        {
            tab[0] = c0;
            tab[1] = c1;
            tab[2] = c2;
            tab[3] = c3;
            tab[4] = c4;
            tab[5] = c5;
            tab[6] = c6;
            tab[7] = c7;
            tab[8] = c8;
            tab[9] = c9;
            tab[10] = c10;
            tab[11] = c11;
            tab[12] = c12;
            tab[13] = c13;
            tab[14] = c14;
            tab[15] = c15;
            // Only the first length characters form the result, so a default struct, whose length
            // is zero, yields a string with no characters.
            return new string(tab, 0, this.length);
        }
    }

    /// <summary>
    /// Klasa pomocnicza: landrynki
    /// </summary>
    public class ELandrynkiE : EnumEdit<ELandrynki>
    {
        public static ELandrynkiE I = new ELandrynkiE();

        /// <summary>
        /// Passes four text identifiers to the base in this order.
        /// </summary>
        public ELandrynkiE()
            : base(new Etxt[]{
                Etxt.enumNone, // default
                Etxt.uniwMin,
                Etxt.buttonOK,
                Etxt.uniwMax
                })
        { }

        public override ELandrynki Convert(uint value)
        {            
            // Plain unchecked cast: any uint becomes an ELandrynki value, including numbers with
            // no named member.
            return (ELandrynki)value;
        }

        public override uint Convert(ELandrynki value)
        {
            return (uint)value;
        }
    }

    /// <summary>
    /// Klasa pomocnicza: EDirection
    /// </summary>
    public class EDirectionE : EnumEdit<EDirection>
    {
        public static EDirectionE I = new EDirectionE();

        public EDirectionE()
            : base(new Etxt[]{
                Etxt.enumWjazd,
                Etxt.enumWyjazd,
                Etxt.enumWazenieWolne
                })
        { }

        public override EDirection Convert(uint value)
        {
            return (EDirection)value;
        }

        public override uint Convert(EDirection value)
        {
            return (uint)value;
        }
    }
    /// <summary>
    /// Klasa pomocnicza: ETransactionDirection
    /// </summary>
    public class ETransactionDirectionE : EnumEdit<ETransactionDirection>
    {
        public static ETransactionDirectionE I = new ETransactionDirectionE();

        public ETransactionDirectionE()
            : base(new Etxt[]{
                Etxt.enumInDirection,
                Etxt.enumOutDirection
                })
        { }

        public override ETransactionDirection Convert(uint value)
        {
            return (ETransactionDirection)value;
        }

        public override uint Convert(ETransactionDirection value)
        {
            return (uint)value;
        }
    }
}
