using System;
using System.Collections.Generic;
using System.Linq;
using Rendatro.Streaming;

namespace Display.Static
{
    /// <summary>
    /// klasa rozszerzająca ramki
    /// </summary>
    public static class KBFrame 
    {
        /// <summary>
        /// metoda rozszerza odebraną tablicę danych na ramkę RW
        /// </summary>
        /// <param name="array">odebrana tablica danych</param>
        /// <returns>ramka.null jeżeli nie ramka</returns>
        public static RendatroFrame RFrame(this byte[] array)
        {
            // A byte array that cannot be turned into a frame gives null instead of an exception.
            try
            {
                return RendatroFrame.Create(array);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// metoda tworzy zapytanie na podstawie argumentów
        /// </summary>
        /// <param name="args">parametry zapytania</param>
        /// <returns>zapytanie</returns>
        public static RendatroFrame RFrame(params object[] args)
        {
            // Enum arguments are sent as their numeric value through an Int32 cast, so the enum
            // must box as Int32. A null argument throws.
            List<String> items = new List<String>();
            foreach (Object arg in args)
                if (arg.GetType().IsEnum)
                    items.Add(((Int32)arg).ToString());
                else
                    items.Add(arg.ToString());
            // The frame is built in the app-to-device direction, with the values as text fields in
            // argument order.
            return RendatroFrame.Create(FrameDirection.AppToRs, 1, items.ToArray());
        }
    }
}
