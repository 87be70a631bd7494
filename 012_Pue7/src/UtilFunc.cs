/*
 * Gives the scripting engine a small set of variables and functions through IScriptAccess, shared
 * through one static instance. GetScriptIndex first turns a script name into a one-character code
 * and reports whether it is a function. The engine then passes that code back to GetValueByIndex,
 * SetValueByIndex or CallFunctByIndex. The four variables read and write TCP/IP values under a
 * fixed LocalMachine subkey: DHCP as a DWORD, and address, mask and gateway as the first string of
 * a MULTI_SZ. Functions are chosen by argument count first, then by code and argument types, and
 * any mismatch yields null.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Pue7
{
    class UtilFunc : IScriptAccess
    {
        private static UtilFunc instance = new UtilFunc();

        public static UtilFunc Instance { get { return instance; } }

        /// <summary>
        /// Only the first character of index is read, so index must be non-empty. Unknown codes
        /// give null.
        /// </summary>
        public VarItem GetValueByIndex(string index)
        {
            char ch = index[0];
            switch (ch)
            {
                case 'D': return VarItem.Number(GetRegValueNum("Comm\\CS89501\\Parms\\TcpIp", "EnableDHCP"));
                case 'A': return VarItem.String(GetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "IpAddress"));
                case 'M': return VarItem.String(GetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "Subnetmask"));
                case 'G': return VarItem.String(GetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "DefaultGateway"));
            }
            return null;
        }

        /// <summary>
        /// Every value is passed in its string form; for the DHCP setting that string is parsed
        /// into an integer before writing.
        /// </summary>
        public bool SetValueByIndex(string index, VarItem value)
        {
            char ch = index[0];
            switch (ch)
            {
                case 'D': return SetRegValueNum("Comm\\CS89501\\Parms\\TcpIp", "EnableDHCP", value.StrValue);
                case 'A': return SetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "IpAddress", value.StrValue);
                case 'M': return SetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "Subnetmask", value.StrValue);
                case 'G': return SetRegValueStr("Comm\\CS89501\\Parms\\TcpIp", "DefaultGateway", value.StrValue);
            }
            return false;
        }

        public string GetScriptIndex(string vname, ref bool isFunc)
        {
            // isFunc is cleared for the four variable names and set for everything after them,
            // including the "!" returned for an unknown name.
            isFunc = false;
            if (vname.Equals("dhcp")) return "D";
            if (vname.Equals("ipaddr")) return "A";
            if (vname.Equals("ipmask")) return "M";
            if (vname.Equals("gateway")) return "G";

            isFunc = true;
            if (vname.Equals("string")) return "s";  // str(val,format)
            if (vname.Equals("integer")) return "i";  // int(val)
            // The same code serves both round(val) and round(val, n), and CallFunctByIndex tells
            // them apart by argument count. substring uses one code for two and three arguments in
            // the same way.
            if (vname.Equals("round")) return "r";   // round(val,n_digits)
            if (vname.Equals("abs")) return "a";     // abs(val)
            if (vname.Equals("remove")) return "R";  // remove(str,p,n)
            if (vname.Equals("substring")) return "S"; // substring(str,p,n)
            if (vname.Equals("tolower")) return "L";   // tolower(str)
            if (vname.Equals("toupper")) return "U";   // toupper(str)
            if (vname.Equals("replace")) return "P";   // replace(str,z1,z2)
            if (vname.Equals("sin")) return "n";       // sin(val)
            if (vname.Equals("cos")) return "c";       // cos(val)
            if (vname.Equals("tan")) return "t";       // tan(val)
            if (vname.Equals("sqrt")) return "q";      // sqrt(val)
            if (vname.Equals("pow")) return "p";       // pow(val1,val2)
            if (vname.Equals("log")) return "l";       // ln(val)
            if (vname.Equals("log10")) return "o";     // log10(val)
            if (vname.Equals("setBGColor")) return "x";// setBGColor(val)
            if (vname.Equals("length")) return "e"      ;// length(val/str)

            return "!";
        }

        public VarItem GetValueByVarName(string vname)
        {
            return null;
        }

        public VarItem CallFunctByIndex(string index, List<VarItem> parList)
        {
            char ch = index[0];

            // Dispatch is on argument count first, so a known code with the wrong count or wrong
            // argument types falls through to null. No function takes zero arguments.
            switch (parList.Count)
            {
                case 0:
                    {
                    }
                    break;
                case 1:
                    {
                        // int truncates toward zero, so int(-2.7) is -2. One-argument round uses
                        // Math.Round's default to-even rounding, so round(2.5) is 2 and round(3.5)
                        // is 4.
                        if (ch == 'i' && parList[0].IsNumber()) return VarItem.Number((int)parList[0].NumValue);
                        if (ch == 'a' && parList[0].IsNumber()) return VarItem.Number(Math.Abs(parList[0].NumValue));
                        if (ch == 'r' && parList[0].IsNumber()) return VarItem.Number(Math.Round(parList[0].NumValue));
                        if (ch == 'L' && parList[0].IsString()) return VarItem.String(parList[0].StrValue.ToLower());
                        if (ch == 'U' && parList[0].IsString()) return VarItem.String(parList[0].StrValue.ToUpper());
                        if (ch == 'n' && parList[0].IsNumber()) return VarItem.Number(Math.Sin(parList[0].NumValue));
                        if (ch == 'c' && parList[0].IsNumber()) return VarItem.Number(Math.Cos(parList[0].NumValue));
                        if (ch == 't' && parList[0].IsNumber()) return VarItem.Number(Math.Tan(parList[0].NumValue));
                        if (ch == 'q' && parList[0].IsNumber()) return VarItem.Number(Math.Sqrt(parList[0].NumValue));
                        if (ch == 'l' && parList[0].IsNumber()) return VarItem.Number(Math.Log(parList[0].NumValue));
                        if (ch == 'o' && parList[0].IsNumber()) return VarItem.Number(Math.Log10(parList[0].NumValue));
                        if (ch == 'x' && parList[0].IsNumber()) return ChangeConfBGColor(parList[0].NumValue);

                        // For a number, the length is that of its default string form, so
                        // length(12.5) is 4.
                        if (ch == 'e' && parList[0].IsNumber()) return VarItem.Number(parList[0].NumValue.ToString().Length);
                        if (ch == 'e' && parList[0].IsString()) return VarItem.Number(parList[0].StrValue.Length);
                    }
                    break;
                case 2:
                    {
                        if (ch == 's' && parList[0].IsNumber() && parList[1].IsString()) return str(parList[0].NumValue, parList[1].StrValue);
                        if (ch == 'r' && parList[0].IsNumber() && parList[1].IsNumber()) return round(parList[0].NumValue, parList[1].NumValue);
                        // With two arguments, substring runs from the position to the end:
                        // substring("abcdef", 2) is "cdef". A position outside the string makes
                        // String.Substring throw.
                        if (ch == 'S' && parList[0].IsString() && parList[1].IsNumber()) return VarItem.String(parList[0].StrValue.Substring((int)parList[1].NumValue));
                        if (ch == 'p' && parList[0].IsNumber() && parList[1].IsNumber()) return VarItem.Number(Math.Pow(parList[0].NumValue, parList[1].NumValue));
                    }
                    break;
                case 3:
                    {
                        if (ch == 'R' && parList[0].IsString() && parList[1].IsNumber() && parList[2].IsNumber()) return VarItem.String(parList[0].StrValue.Remove((int)parList[1].NumValue, (int)parList[2].NumValue));
                        // The three-argument forms take a start position and a count. For example,
                        // substring("abcdef", 1, 3) is "bcd" and remove("abcdef", 1, 3) is "aef".
                        if (ch == 'S' && parList[0].IsString() && parList[1].IsNumber() && parList[2].IsNumber()) return VarItem.String(parList[0].StrValue.Substring((int)parList[1].NumValue, (int)parList[2].NumValue));
                        if (ch == 'P' && parList[0].IsString() && parList[1].IsString() && parList[2].IsString()) return VarItem.String(parList[0].StrValue.Replace(parList[1].StrValue, parList[2].StrValue));
                    }
                    break;
            }
            return null;
        }

        private VarItem ChangeConfBGColor(double color)
        {
            // The number is truncated to a byte and used as an EColors value, and the call returns
            // 1.
            Config.Display.TextLabelBackGround = (EColors)((byte)color);
            return VarItem.Number(1);
        }

        private VarItem round(double val, double format)
        {
            if (format.Equals("")) return VarItem.EmptyNum();

            // The digit count is truncated to int. A count that Math.Round rejects (outside 0 to
            // 15) is caught and gives an empty number. For example, round(3.14159, 2) gives 3.14.
            try { val = Math.Round(val, (int)format); VarItem item = VarItem.Number(val); return item; }
            catch (Exception) { return VarItem.EmptyNum(); }
        }
        private VarItem str(double val, string format)
        {
            if (format.Equals("")) return VarItem.EmptyStr();
            try
            {
                string s = "";
                // A format starting with D or d needs an integer, so the value is truncated first:
                // str(7.9, "D3") gives "007". Other formats apply to the double itself, so
                // str(3.14159, "F2") gives 3.14 with the current culture's separator. An invalid
                // format string is caught and yields an empty string.
                switch (format[0])
                {
                    case 'D':
                    case 'd':
                        s = ((int)val).ToString(format);
                        break;
                    case 'F':
                    case 'f':
                        s = val.ToString(format);
                        break;
                    default:
                        s = val.ToString(format);
                        break;
                }
                VarItem item = VarItem.String(s);
                return item;
            }
            catch (Exception) { return VarItem.EmptyStr(); }
        }

        private string GetRegValueStr(string skey, string name)
        {
            // CreateSubKey opens the key and creates it if absent, so a missing key reads back as
            // the empty default below.
            RegistryKey rkey = Registry.LocalMachine.CreateSubKey(skey);
            object val = rkey.GetValue(name);
            if (val as String[] != null)  // Multi_sz
            {
                String[] multival = (String[])val;
                if (multival.Length > 0)
                    return multival[0];
            }
            return "";
        }
        private int GetRegValueNum(string skey, string name)
        {
            RegistryKey rkey = Registry.LocalMachine.CreateSubKey(skey);
            object val = rkey.GetValue(name);
            // Only a value stored as a 32-bit integer is returned; any other kind, or no value,
            // gives 0.
            if (val is Int32)                
                return (int)val;
            return 0;
        }

        private bool SetRegValueStr(string skey, string name, string val)
        {
            try
            {
                RegistryKey rkey = Registry.LocalMachine.CreateSubKey(skey);
                // Stored as a one-element MULTI_SZ, the form GetRegValueStr reads back.
                rkey.SetValue(name, new string[] { val }, RegistryValueKind.MultiString);
                rkey.Flush();
            }
            catch { }
            
            return true;
        }
        private bool SetRegValueNum(string skey, string name, string val)
        {
            RegistryKey rkey = Registry.LocalMachine.CreateSubKey(skey);

            int ival = 0;
            try
            {
                // A string that does not parse as an integer stops here, and nothing is written.
                ival = Int32.Parse(val);
                rkey.SetValue(name, ival, RegistryValueKind.DWord);
                rkey.Flush();
            }
            catch (Exception) { }

            return true;
        }
    }
}
