/*
 * Type converters that show booleans and enum values as localized text and read such text back,
 * plus the device database enums that opt into that converter. LocalizedBooleanConverter compares
 * against AttributeLocalizer.Localize of bool.TrueString and bool.FalseString.
 * LocalizedEnumConverter builds a LocalizedEnumMappingNames table for each enum type, mapping both
 * original member names and localized texts, case-insensitively, to one item that holds both.
 * Converting to string turns original names into localized text; converting from string turns
 * localized or original text into original names, and the base EnumConverter then does the actual
 * parsing. The Register methods attach converters through TypeDescriptor at run time, while the
 * enums below use TypeConverter attributes.
 */
using System;
using System.Collections.Generic;
using Rendatro.Communication.Localization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Security.Permissions;
using System.Linq;
using System.Reflection;


#region TypeConverter
namespace Rendatro.Utils
{
    public class LocalizedBooleanConverter : BooleanConverter
    {
        public static void RegisterGlobal()
        {
            // Registers by assembly-qualified name through TypeDescriptor, so after this call it
            // applies to every bool looked up through TypeDescriptor, not only to members marked
            // with an attribute.
            TypeDescriptor.AddAttributes(typeof(bool), new TypeConverterAttribute(typeof(LocalizedBooleanConverter).AssemblyQualifiedName));
        }
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Surrounding whitespace is trimmed, and the comparisons below are exact, ordinal
                // and case-sensitive.
                string name = ((string)value).Trim();

                // Only the two localized texts are handled here; any other string falls through to
                // BooleanConverter.
                if (name.Equals(AttributeLocalizer.Localize(null, bool.FalseString)))
                    return false;
                if (name.Equals(AttributeLocalizer.Localize(null, bool.TrueString)))
                    return true;
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The value is cast to bool, so a non-bool value throws here instead of reaching
                // the base converter.
                if((bool)value)
                    return AttributeLocalizer.Localize(null, bool.TrueString);
                else
                    return AttributeLocalizer.Localize(null, bool.FalseString);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    [HostProtection(SecurityAction.LinkDemand, SharedState = true)]
    public class LocalizedEnumConverter : EnumConverter
    {
        private LocalizedEnumMappingNames mappingNames;

        public static void RegisterOnSystemEnum()
        {
            // typeof(Enum) passes the check in RegisterOn because IsAssignableFrom is true for a
            // type compared with itself.
            RegisterOn(typeof(Enum));
        }
        public static void RegisterOn<enumType>() where enumType : IComparable, IFormattable, IConvertible
        {
            RegisterOn(typeof(enumType));
        }
        public static void RegisterOn(Type enumType)
        {
            if (enumType == null)
                throw new ArgumentNullException(nameof(enumType));

            // Accepts any type derived from Enum, and Enum itself; other types are rejected with
            // ArgumentException.
            if (!enumType.IsSubclassOf(typeof(Enum)) && !enumType.IsAssignableFrom(typeof(Enum)))
                throw new ArgumentException("Argument must by based on Enum", nameof(enumType));
            TypeDescriptor.AddAttributes(enumType, GetAttribute());
        }
        /// <summary>
        /// RUN: TypeDescriptor.AddAttributes(type, LocalizedEnumConveter.GetAttribute());
        /// </summary>
        /// <returns></returns>
        public static TypeConverterAttribute GetAttribute()
        {
            // The converter is named by an assembly-qualified string, so TypeDescriptor creates it
            // for each enum type through the constructor that takes the Type.
            return new TypeConverterAttribute(typeof(LocalizedEnumConverter).AssemblyQualifiedName);
        }

        public LocalizedEnumConverter(Type type)
            : base(type)
        {
            // The mapping is built once per converter instance, so each conversion below is only a
            // dictionary lookup.
            mappingNames = new LocalizedEnumMappingNames(type);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Enum[] is accepted alongside string; every other source type is decided by
            // EnumConverter.
            if (sourceType == typeof(string) || sourceType == typeof(Enum[]))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // InstanceDescriptor and Enum[] targets are always reported as convertible; everything
            // else defers to the base.
            if (destinationType == typeof(InstanceDescriptor) || destinationType == typeof(Enum[]))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        /// <summary>
        /// Zamiana z jezyka widomego dla uzytkownika (localized) na jezyk dla klasy programisty.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value">string : Localized</param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value != null && value is string)
            {
                var text = ((string)value);
                var original = new List<string>();

                // Each comma-separated part is trimmed and looked up case-insensitively, and parts
                // not in the map are dropped. For EStatusKontroliKTP, two parts that are the
                // localized texts of ErrorT1 and ErrorT2 become "ErrorT1, ErrorT2", which the base
                // parses to 0x03.
                foreach (var localized in text.Split(','))
                {
                    if (string.IsNullOrEmpty(localized))
                        continue;
                    if (mappingNames.ContainsKey(localized.Trim()))
                        original.Add(mappingNames[localized.Trim()].Original);
                }
                // If no part matched, the original text goes to the base converter unchanged, so
                // numeric text or unknown names are left for EnumConverter to accept or reject.
                if (original.Count > 0)
                    return base.ConvertFrom(context, culture, string.Join(", ", original.ToArray()));
            }
            return base.ConvertFrom(context, culture, value);
        }
        /// <summary>
        /// Zamiana z jezyka dla klasy programisty na jezyk widomy dla uzytkownika (ang. localized).
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                var text="";
                // The base yields the member name, or comma-joined names for a flags combination,
                // and each name is then translated in turn.
                try { text = (string)base.ConvertTo(context, culture, value, destinationType); }
                catch (Exception) { return value.ToString(); }// Do not remove - need for error if include value is disabled
                var localized = new List<string>();

                foreach (var original in text.Split(','))
                {
                    if (string.IsNullOrEmpty(original))
                        continue;
                    // Only parts found in the map are kept; a part with no entry, such as a bare
                    // number, is left out of the joined result.
                    if (mappingNames.ContainsKey(original.Trim()))
                        localized.Add(mappingNames[original.Trim()].Localized);
                }
                return string.Join(", ", localized.ToArray());
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Flags enums are non-exclusive, so a combination that is not in the standard list can
            // still be typed in; plain enums are limited to their listed values.
            var r = (!EnumType.IsDefined(typeof(FlagsAttribute), false));
            return r;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The standard values are the enum values themselves; their display text comes from
            // ConvertTo.
            var st = base.GetStandardValues(context);
            return st;
        }
        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            // Validation is left entirely to EnumConverter.
            bool err = base.IsValid(context, value);
            return err;
        }
    }
}
#endregion
#region LocalizedEnumConverter Helpers
namespace Rendatro.Utils
{
    /// <summary>
    /// Per-enum lookup table in which each member can be found under both its original name and its
    /// localized text, with both keys pointing at the same MappingItem.
    /// </summary>
    class LocalizedEnumMappingNames : Dictionary<string, LocalizedEnumMappingNames.MappingItem>
    {
        public class MappingItem
        {
            public string Original;
            public string Localized;

            public MappingItem(string original, string localized)
            {
                this.Original = original;
                this.Localized = localized;
            }
        }

        public readonly Type EnumType;

        /// <summary>
        /// Keys compare with OrdinalIgnoreCase, so "erroravg" and "ErrorAvg" find the same entry.
        /// </summary>
        public LocalizedEnumMappingNames(Type enumType) : base(StringComparer.OrdinalIgnoreCase)
        {
            if (enumType == null)
                throw new NullReferenceException();
            if (!enumType.IsEnum)
                throw new ArgumentException("Parameter must by Enum type.", nameof(enumType));
            EnumType = enumType;
            string el;
            MappingItem item;
            // Creates one MappingItem per member name, localized through AttributeLocalizer with a
            // null first argument.
            foreach (var name in Enum.GetNames(enumType))
            {
                el = name;
                item = new MappingItem(el, AttributeLocalizer.Localize(null, el));
                Add(item.Original, item);
                // When the localized text equals the original name, or any key already present, it
                // is not added again, so the first member to claim a text keeps it.
                if (!ContainsKey(item.Localized))
                    Add(item.Localized, item);
            }
        }


        /// <summary>
        /// Factory equivalent to calling the constructor directly.
        /// </summary>
        public static LocalizedEnumMappingNames Create(Type enumType)
        {
            return new LocalizedEnumMappingNames(enumType);
        }

    }
}
#endregion
namespace Rendatro.Devices.Database
{
    /// <summary>
    /// Status codes as Int32; STD_STAT_OK is zero and every other member is negative.
    /// </summary>
    public enum DatabaseResponseState : Int32
    {
        RECORD_NOT_EXIST = -1,
        RECORD_ALREADY_EXIST = -2,

        COMMAND_NOTSUPPORT_ON_TABLE = -3,

        RECORDID_ZERO_NOTSUPPORT = -4,

        RECORDID_NOT_EXIST_INCONTEXT = -5,

        STD_STAT_OK = 0,
        STD_UNKNOWN_COMMAND = -100,
        STD_TOO_FEW_PARAMETERS = -101,
        STD_BAD_PARAMETER = -102,
        STD_CMD_CANNOT_EXECUTE = -103,

        /// <summary>
        /// Sits far below both the -1 to -5 group and the -100 to -103 group.
        /// </summary>
        EX_NULL = -9876
    }

    /// <summary>
    /// Stored as a byte; the attribute makes TypeDescriptor use the localized converter to display
    /// and parse this enum, as it does for the other attributed enums below.
    /// </summary>
    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EDirection : Byte
    {
        /// <summary>
        /// Values are set explicitly, so reordering members does not change the stored byte values.
        /// </summary>
        Wjazd = 0,
        Wyjazd = 1,
        WazenieWolne = 2
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ELandrynki : Byte
    {
        None = 0,
        Min = 1,
        Ok = 2,
        Max = 3
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EListDataBase : Byte
    {
        /// <summary>
        /// Values are 0, 1 and 255, the largest value a byte can hold.
        /// </summary>
        None = 0,

        DbTowary = 1,

        Global = 255
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ELoad : Byte
    {
        Loading = 0,
        Unloading = 1,
        BrakZmiany = 2
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ENoYes : Byte
    {
        No = 0,
        Yes = 1
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EPermission : Byte
    {
        None = 0, // Przegladajacy
        Oper = 1, // Operator
        OperZaawans = 2, // Operator(zaawansowany)
        Admin = 3 // Administrator
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ESrednia : Byte
    {
        odgorna = 0,
        wyliczanaZwk = 1
    }


    /// <summary>
    /// A byte of [Flags] in which each error has its own bit, so all eight bits are used and 0x05
    /// reads as "ErrorT1, ErrorAvg" through the converter; OK is the value with no bit set.
    /// </summary>
    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    [Flags]
    public enum EStatusKontroliKTP : Byte
    {
        OK = 0,

        ErrorT1 = 0x01,

        ErrorT2 = 0x02,

        ErrorAvg = 0x04,

        ErrorInterrupted = 0x08,

        ErrorT1Plus = 0x10,

        ErrorT2Plus = 0x20,

        ErrorAvgPlus = 0x40,

        ErrorQualifying = 0x80
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    [Flags]
    public enum EStatusReceptury : Byte
    {
        OK = 0,

        ErrorInterrupted = 0x01,
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    [Flags]
    public enum EStatusRecepturyProstej : Byte
    {
        OK = 0,

        ErrorInterrupted = 0x01
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EStatusTransakcjiSam : Byte
    {
        Rozpoczeta = 0,

        Zakonczona = 1,

        Przerwana = 2
    }

    /// <summary>
    /// Unlike EStatusKontroliKTP, this enum is not [Flags] and numbers its states 0 to 6, so one
    /// state is held at a time and the same names carry different numbers in the two enums.
    /// </summary>
    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EStatusWazenieKTP : Byte
    {
        OK = 0,

        ErrorAvg = 1,

        ErrorAvgPlus = 2,

        ErrorT1 = 3,

        ErrorT1Plus = 4,

        ErrorT2 = 5,

        ErrorT2Plus = 6
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ESzarzaType : byte
    {
        /// <summary>
        /// No explicit values, so the members take 0, 1 and 2 in declaration order.
        /// </summary>
        None,
        ByRow,
        ByColumn,
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ETypKontroliKTP : Byte
    {
        NieniszczSredniaTara = 0,

        NieniszczPustePelne = 1,

        NiszczPelnePuste = 2,

        NiszczPustePelne = 3,

    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ETypOdchylki : Byte
    {
        masowa = 0,

        procentowa = 1,
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum ETypWazeniaSkladnika : Byte
    {
        NormalneWazenie = 0,

        WazenieZreki = 1
    }

    /// <summary>
    /// Carries no TypeConverter attribute, so it is not localized unless a converter is registered
    /// for it through RegisterOn.
    /// </summary>
    public enum EUnitKTP : Byte
    {
        g = 0,

        ml = 1
    }


    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    public enum EWaluta : Byte
    {
        /// <summary>
        /// Numbered 0 to 38 without gaps, with None as 0.
        /// </summary>
        None = 0,
        Waluta_aud = 1,
        Waluta_bgn = 2,

		Waluta_brl = 3,

		Waluta_cad = 4,

		Waluta_chf = 5,

		Waluta_cny = 6,

        Waluta_czk = 7,

        Waluta_dkk = 8,

        Waluta_eur = 9,

        Waluta_eur2 = 10,

        Waluta_gbp = 11,

        Waluta_gbp2 = 12,

        Waluta_hkd = 13,

        Waluta_hrk = 14,

        Waluta_huf = 15,

        Waluta_idr = 16,

        Waluta_isk = 17,

        Waluta_jpy = 18,

        Waluta_jpy2 = 19,

        Waluta_krw = 20,

        Waluta_ltl = 21,

        Waluta_lvl = 22,

        Waluta_mxn = 23,

        Waluta_myr = 24,

        Waluta_nok = 25,

		Waluta_nzd = 26,

		Waluta_php = 27,

		Waluta_pln = 28,

		Waluta_ron = 29,

		Waluta_rub = 30,

		Waluta_sek = 31,

		Waluta_sgd = 32,

		Waluta_thb = 33,

		Waluta_try = 34,

        Waluta_uah = 35,

        Waluta_usd = 36,

		Waluta_usd2 = 37,

		Waluta_zar = 38
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    [Flags]
    public enum EWarningStatusKTP : Byte
    {
        /// <summary>
        /// Flags with seven warning bits and 0x80 unused; same-named bits differ from
        /// EStatusKontroliKTP, for example WarningT1Plus is 0x08 while ErrorT1Plus is 0x10.
        /// </summary>
        OK = 0x00,

        WarningT1 = 0x01,

        WarningT2 = 0x02,

        WarningAvg = 0x04,

        WarningT1Plus = 0x08,

        WarningT2Plus = 0x10,

        WarningAvgPlus = 0x20,

        WarningQualifying = 0x40
    }

    [TypeConverter(typeof(Rendatro.Utils.LocalizedEnumConverter))]
    [Flags]
    public enum EnvAlerts : uint
    {
        /// <summary>
        /// Nie ma żadnego alertu.
        /// </summary>
        ENV_OK = 0,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura poniżej progu minimum.
        /// </summary>
        ENV_S1_TEMP_UNDER_MIN = 0x000000001,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura powyżej progu maksimum.
        /// </summary>
        ENV_S1_TEMP_ABOVE_MAX = 0x000000002,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - dziennne przekroczenie progu maksimum dla temperatury.
        /// </summary>
        ENV_S1_TEMP_DRIFT = 0x000000004,


        // Miejsce na parametry temperatury/wilgotności (s2/s3)

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura poniżej progu minimum.
        /// </summary>
        ENV_S2_TEMP_UNDER_MIN = 0x000000008,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura powyżej progu maksimum.
        /// </summary>
        ENV_S2_TEMP_ABOVE_MAX = 0x000000010,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - dziennne przekroczenie progu maksimum dla temperatury.
        /// </summary>
        ENV_S2_TEMP_DRIFT = 0x000000020,


        /// <summary>
        /// Zaistaiała sytuacja alarmowa - wilgotność poniżej progu minimum.
        /// </summary>
        ENV_S2_HUM_UNDER_MIN = 0x000000040,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - wilgotność powyżej progu maksimum.
        /// </summary>
        ENV_S2_HUM_ABOVE_MAX = 0x000000080,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - dziennne przekroczenie progu maksimum dla wilgotności.
        /// </summary>
        ENV_S2_HUM_DRIFT = 0x000000100,


        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura poniżej progu minimum.
        /// </summary>
        ENV_S3_TEMP_UNDER_MIN = 0x000000200,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - temperatura powyżej progu maksimum.
        /// </summary>
        ENV_S3_TEMP_ABOVE_MAX = 0x000000400,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - dziennne przekroczenie progu maksimum dla temperatury.
        /// </summary>
        ENV_S3_TEMP_DRIFT = 0x000000800,


        /// <summary>
        /// Zaistaiała sytuacja alarmowa - wilgotność poniżej progu minimum.
        /// </summary>
        ENV_S3_HUM_UNDER_MIN = 0x000001000,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - wilgotność powyżej progu maksimum.
        /// </summary>
        ENV_S3_HUM_ABOVE_MAX = 0x000002000,

        /// <summary>
        /// Zaistaiała sytuacja alarmowa - dziennne przekroczenie progu maksimum dla wilgotności.
        /// </summary>
        ENV_S3_HUM_DRIFT = 0x000004000,


        /// <summary>
        /// Pomiar znajduje się poza zakresem z którego nie sposób uzyskać poprawnego pomiaru.
        /// </summary>
        ENV_S1_ERROR = 0x10000000,

        /// <summary>
        /// Pomiar znajduje się poza zakresem z którego nie sposób uzyskać poprawnego pomiaru.
        /// </summary>
        ENV_S2_ERROR = 0x20000000,

        /// <summary>
        /// Pomiar znajduje się poza zakresem z którego nie sposób uzyskać poprawnego pomiaru.
        /// </summary>
        ENV_S3_ERROR = 0x40000000,

        /// <summary>
        /// 0x80000000 is 2147483648, one above int.MaxValue, so this member needs the uint base
        /// type.
        /// </summary>
        ENV_S3_SET_BY_USER = 0x80000000
    }

}
