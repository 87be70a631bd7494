/*
 * Talks to a driver through KernelIoControl from coredll.dll, using control codes built by
 * CTL_CODE with functions 111, 112 and 113. Function 111 fetches a 5-byte block: byte 3 is split
 * into WCBMATR and WCanalog, and byte 4 goes to WCcyfrowy. Functions 112 and 113 each send one
 * byte, 112 from the analog write paths and 113 from the digital ones. The static fields keep the
 * last decoded values for every caller, and wladcaczasu combines an optional write with a fetch
 * and decode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pue7
{
    public class LordOfTheTime
    {
        [DllImport("coredll.dll", SetLastError = true)]
        private static extern IntPtr KernelIoControl(uint dwIoControlCode, ref byte lpInBuf, uint nInBufSize,
                                              ref byte lpOutBuf, uint nOutBufSize, ref uint lpBytesReturned);

        /// <summary>
        /// The six low bits of byte 3 from the last decode, so always 0..63.
        /// </summary>
        public static int WCanalog = 0;

        public static int WCcyfrowy = 0;

        /// <summary>
        /// The bits of byte 3 above the low six, 0..3, and 0 when that byte is below 64.
        /// </summary>
        public static int WCBMATR = 0;

        public static int LordOfTheAnalogRead()
        {
            byte toDrv = 0; uint lpBytes = 0;
            byte[] dataFrDrv = new byte[5];
            uint dwControlCode = (uint)(CTL_CODE(0x101, 111, 0, 0)); // wyłuskanie danych z drivera

            KernelIoControl(dwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);
            try
            {
                // Convert.ToString(b, 2) gives binary digits without leading zeros, so byte 197
                // becomes "11000101"; the decode keeps "11" (3) for WCBMATR and "000101" (5) for
                // WCanalog.
                var _byteToBool1 = System.Convert.ToString(dataFrDrv[3], 2);
                if (_byteToBool1.Length > 6)
                {
                    WCBMATR = System.Convert.ToInt32(_byteToBool1.Remove((_byteToBool1.Length)-6, (_byteToBool1.Length) - ((_byteToBool1.Length)-6)), 2); // pierwsze 2 bity od lewej - BMATR
                    WCanalog = System.Convert.ToInt32(_byteToBool1.Remove(0, (_byteToBool1.Length) - 6), 2); // 6 ostatnich bitów od prawej - do wyświetlenia jako readout
                }
                else
                {
                    WCanalog = dataFrDrv[3];
                    WCBMATR = 0;
                }
                // Returns the raw byte 3, not the decoded WCanalog.
                return dataFrDrv[3];
            }
            catch
            {
                return -1;
            }
        }

        public static int LordOfTheAnalogWrite(int value) // ustawianie czasu reakcji analogowej
        {
            byte toDrv; uint lpBytes = 0;
            byte[] dataFrDrv = new byte[5];
            uint dwControlCode = (uint)(CTL_CODE(0x101, 112, 0, 0));
            IntPtr retValAn;
            // Only the low 8 bits of value are sent, e.g. 300 becomes 44.
            toDrv = (byte)value;
            retValAn = KernelIoControl(dwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);

            // The BOOL returned by KernelIoControl is passed back as an int, where zero is the
            // Win32 failure value.
            return (int)retValAn;
        }
        public static int LordOfTheDigitalRead()
        {
            byte toDrv = 0; uint lpBytes = 0;
            byte[] dataFrDrv = new byte[5];
            uint dwControlCode = (uint)(CTL_CODE(0x101, 111, 0, 0));


            KernelIoControl(dwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);
            try
            {
                // Only byte 4 of the fetched block is stored and returned.
                WCcyfrowy = dataFrDrv[4];
                return dataFrDrv[4];
            }
            catch
            {
                return -1;
            }
        }

        public static int LordOfTheDigitalWrite(int value)
        {
            byte toDrv; uint lpBytes = 0;
            byte[] dataFrDrv = new byte[5];
            uint dwControlCode = (uint)(CTL_CODE(0x101, 113, 0, 0));
            uint rControlCode = (uint)(CTL_CODE(0x101, 111, 0, 0));
            IntPtr retValDig;
            toDrv = (byte)value;
            retValDig = KernelIoControl(dwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);
            
            return (int)retValDig;
        }

        // ustawia w skali 0 - 63 
        public static void wladcaczasu(int value, bool analog, bool tylkoOdczyt)
        {
            // With analog true the value goes out with code 112, otherwise with 113; with
            // tylkoOdczyt true no write is sent and only the fetch runs.
            byte toDrv; uint lpBytes = 0;
            byte[] dataFrDrv = new byte[5];
            uint dwControlCode = (uint)(CTL_CODE(0x101, 112, 0, 0));
            uint dwWtrgControlCode = (uint)(CTL_CODE(0x101, 113, 0, 0));
            uint fwControlCode = (uint)(CTL_CODE(0x101, 111, 0, 0));
            IntPtr retValAn = (IntPtr)1;

            toDrv = (byte)value;
            if (analog & !tylkoOdczyt)
            {
                retValAn = KernelIoControl(dwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);
            }
            if (!analog & !tylkoOdczyt)
            {
                retValAn = KernelIoControl(dwWtrgControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes);
            }
            // The fetch comes after any write, so the decoded fields reflect the state after the
            // write.
            KernelIoControl(fwControlCode, ref toDrv, 1, ref dataFrDrv[0], 5, ref lpBytes); //fetch
            if (retValAn == (IntPtr)0)
            {                                                                                                              

                String msgBox = "Error: " + Marshal.GetLastWin32Error().ToString();

            }
            try
            {
                double WytaSegawikowa = (((((value & 32) >> 5) > 0 ? 0:1)* 16) + (((value & 16) >> 4) * 8)  + (((value & 8) >> 3) * 4) + (((value & 4) >> 2) * 2) + ((value & 2) >> 1) + ((value & 1) * 0.5) + 9)/2;
                var _byteToBool1 = System.Convert.ToString(dataFrDrv[3], 2);
                if (_byteToBool1.Length > 6)
                {
                    WCBMATR = System.Convert.ToInt32(_byteToBool1.Remove((_byteToBool1.Length)-6, (_byteToBool1.Length) - ((_byteToBool1.Length)-6)), 2);
                    WCanalog = System.Convert.ToInt32(_byteToBool1.Remove(0, (_byteToBool1.Length) - 6), 2);
                }
                else
                {
                    WCanalog = dataFrDrv[3];
                    WCBMATR = 0;
                }
                // Unlike the separate read methods, both bytes are decoded here from a single
                // fetch.
                WCcyfrowy = dataFrDrv[4];
            }
            catch
            {
            }
        }

        /// <summary>
        /// Packs the code in the Windows CTL_CODE layout: device type from bit 16 up, access in
        /// bits 14-15, function in bits 2-13 and method in bits 0-1; e.g. (0x101, 111, 0, 0) gives
        /// 0x1010000 | 0x1BC = 0x10101BC.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            return (((DeviceType)<< 16) | ((Access) << 14) | ((Function) << 2) | (Method));
        }

    }
}
