/*
 * Keeps an automatic-export switch and 25 per-element export flags, and splits their binary form
 * into three parts. Part 1 is Automat plus flags 0 to 19, part 2 is flag 20, and part 3 is flags
 * 21 to 24. Each Serialize_PartN has a matching Deserialize_PartN that must read the same count in
 * the same order. Each part also has a Modyfied_PartN and a ResetParamModyfication_PartN that
 * query or clear the base class's modification state by property name. All flags default to false.
 */
using Display.Model;
using MiroVex.Static;
using System;
using System.ComponentModel;
using System.IO;

namespace Display.PUEHY
{
    public class PUEHY_ExportWeightingToFileConfig : ModuleParameters
    {
        public PUEHY_ExportWeightingToFileConfig(EModuleName name = EModuleName.PUE7, string version = "")
            : base(name, version)
        {
            this.ReportChanging = false;
            this.Automat = false;
            // Every part indexes ToExport up to 24, so the list needs all 25 entries. With fewer,
            // the Serialize parts throw ArgumentOutOfRangeException, and the Deserialize parts
            // catch it and return false.
            this.ToExport = new BindingList<bool>();
            for (int i = 0; i < 25; i++)
                this.ToExport.Add(false);

            this.ReportChanging = true;
            this.Modyfied = false;
        }
        #region Serialize&Deserialize
        /// <summary>
        /// Writes 21 bytes: Automat, then flags 0 to 19, one byte per bool.
        /// </summary>
        public void Serialize_Part1(BinaryWriter w)
        {
            w.Write(this.Automat);
            for (int i = 0; i < 20; i++)
                w.Write(this.ToExport[i]);
        }

        public void Serialize_Part2(BinaryWriter w)
        {
            w.Write(this.ToExport[20]);
        }

        public void Serialize_Part3(BinaryWriter w)
        {
            for (int i = 21; i < 25; i++)
                w.Write(this.ToExport[i]);
        }

        /// <summary>
        /// Returns false if any read throws, for example at end of stream, and flags read before
        /// the failure keep their new values. ReportChanging is off during the reads and restored
        /// in finally before Automat and ToExport are announced, on success or failure.
        /// </summary>
        public Boolean Deserialize_Part1(BinaryReader r)
        {
            Boolean blad = true;
            this.ReportChanging = false;
            try
            {
                this.Automat = r.ReadBoolean();
                for (int i = 0; i < 20; i++)
                    this.ToExport[i] = r.ReadBoolean();
            }
            catch
            {
                blad = false;
            }
            finally
            {
                this.ReportChanging = true;
                this.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.Automat));
                this.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
            }
            return blad;
        }

        /// <summary>
        /// Reads the single byte for flag 20. Failure handling is the same as in part 1, but only
        /// ToExport is announced.
        /// </summary>
        public Boolean Deserialize_Part2(BinaryReader r)
        {
            Boolean blad = true;
            this.ReportChanging = false;
            try
            {
                this.ToExport[20] = r.ReadBoolean();
            }
            catch
            {
                blad = false;
            }
            finally
            {
                this.ReportChanging = true;
                this.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
            }
            return blad;
        }

        public Boolean Deserialize_Part3(BinaryReader r)
        {
            Boolean blad = true;
            this.ReportChanging = false;
            try
            {
                for (int i = 21; i < 25; i++)
                    this.ToExport[i] = r.ReadBoolean();
                // Returning here still runs the finally block first, so reporting is restored and
                // ToExport announced before the caller receives true.
                return true;
            }
            catch
            {
                blad = false;
            }
            finally
            {
                ReportChanging = true;
                this.NotifyPropertyChanged(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
            }
            return blad;
        }

        /// <summary>
        /// The checks are made by property name, not by index. Parts 2 and 3 both ask about the
        /// ToExport name, which part 1 also includes, so they give the same answer for the list.
        /// </summary>
        public Boolean Modyfied_Part1()
        {
            return this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.Automat))
                    || this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }

        public Boolean Modyfied_Part2()
        {
            return this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }

        public Boolean Modyfied_Part3()
        {
            return this.ParamModyfied(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }

        /// <summary>
        /// Resets the state kept under the ToExport name, which parts 2 and 3 read as well.
        /// </summary>
        public void ResetParamModyfication_Part1()
        {
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.Automat));
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }

        public void ResetParamModyfication_Part2()
        {
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }

        public void ResetParamModyfication_Part3()
        {
            this.ResetParamModyfication(MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport));
        }
        #endregion Serialize&Deserialize

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_exportuWynikowDoPlikuExternal_Caption", "Automatic saving", "Automatic saving"), PropertyUnit("0.1.0.01"),
             PropertyView(1, typeof(Translator.Tekst), "Ustawienia_exportuWynikowDoPlikuExternal_Caption")]
        public Boolean Automat
        {
            get
            {
                return (Boolean)(this[MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.Automat)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.Automat)].Value = (Boolean)value;
            }
        }

        [PropertyDescription(typeof(Translator.Tekst), "Ustawienia_exportuWynikowDoPlikuExternal_Caption_2", "Elements to save in a file", "Elements to save in a file"), PropertyUnit("0.1.0.01"),
             PropertyView(2, typeof(Translator.Tekst), "Ustawienia_exportuWynikowDoPlikuExternal_Caption_2")]
        public BindingList<Boolean> ToExport
        {
            get
            {
                return (BindingList<Boolean>)(this[MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport)]).Value;
            }
            set
            {
                this[MemberName.GetMemberName<PUEHY_ExportWeightingToFileConfig>(this, x => x.ToExport)].Value = value;
            }
        }
    }
}
