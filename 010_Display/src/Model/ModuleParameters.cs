/*
 * Base record for a module's identity: its kind and a version string, both held in the inherited
 * keyed value store. The static CheckVersionNumber compares two version strings and says whether
 * the second is newer.
 */
namespace Display.Model
{
    using System;

    public class ModuleParameters : MiroVex.KBClass
    {
        public enum EModuleName
        {
            Unknown = 0,
            GALNOTIA = 1,
            PUE7 = 2,
            PUE71 = 3,
            HY = 4,
            HY10 = 5,
            GARLEVIA = 6
        }


        /// <summary>
        /// Returns true only when newversion is greater. Numeric groups split on '.', ',' or ';'
        /// are compared left to right as integers. For example, old "1.2.9" against new "1.3" gives
        /// 2&lt;3, so true. Old "1.2" against new "1.2.1" has an equal prefix, and the longer new
        /// one wins. Equal versions give false. Neither pattern is anchored, so "v1.2" compares
        /// from "1.2". A string with no digits, or a group too large for int, makes the method
        /// return false.
        /// </summary>
        public static bool CheckVersionNumber(string oldversion, string newversion)
        {
            var ver = new System.Text.RegularExpressions.Regex(@"(\d+[\.;,])*\d+.*");

            if (!ver.IsMatch(newversion) || !ver.IsMatch(oldversion))
                return false;

            var ovr = new System.Text.RegularExpressions.Regex(@"(\d+[\.;,])*\d+");
            var newver = ovr.Match(newversion).Value.Split(".,;".ToCharArray());
            var oldver = ovr.Match(oldversion).Value.Split(".,;".ToCharArray());


            try
            {
                for (int i = 0; i < oldver.Length && i < newver.Length; i++)
                {
                    if (int.Parse(oldver[i]) < int.Parse(newver[i]))
                        return true;
                    else if (int.Parse(oldver[i]) > int.Parse(newver[i]))
                        return false;
                }

                if (oldver.Length < newver.Length)
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }

        public ModuleParameters()
        {
            this.ModuleName = EModuleName.Unknown;
            this.Version = string.Empty;
            this.Modyfied = false;
        }

        /// <summary>
        /// Called with no arguments, C# picks the parameterless constructor above, which gives the
        /// same result.
        /// </summary>
        public ModuleParameters(EModuleName name = EModuleName.Unknown,string version = "")
        {
            this.ModuleName = name;
            this.Version = version;
            this.Modyfied = false;
        }

        /// <summary>
        /// The stored object is cast back to EModuleName, so the entry must hold that enum type.
        /// </summary>
        public EModuleName ModuleName { get { return (EModuleName)base[MiroVex.Static.MemberName.GetMemberName<ModuleParameters>(this, x => x.ModuleName)].Value; } set { base[MiroVex.Static.MemberName.GetMemberName<ModuleParameters>(this, x => x.ModuleName)].Value = value; } }
 
        /// <summary>
        /// Wersja typu X.Y.Z.B
        /// </summary>
        public String Version { get { return (String)base[MiroVex.Static.MemberName.GetMemberName<ModuleParameters>(this, x => x.Version)].Value; } set { base[MiroVex.Static.MemberName.GetMemberName<ModuleParameters>(this, x => x.Version)].Value = value; } }
    }
}
