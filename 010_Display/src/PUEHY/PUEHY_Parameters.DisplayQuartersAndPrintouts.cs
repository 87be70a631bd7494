/*
 * Gives typed access to a group of module settings: calibration timing, chart, wifi, per-mode
 * display-quarter lists and standard printout layouts. None of them are kept in fields; each
 * property reads or writes an entry in the storage of the ModuleParameters base class, found by
 * the indexer under a key built from a lambda that selects the property itself. The getter casts
 * the entry's Value back to the declared type, and the setter writes the Value unchanged. Other
 * parts of this partial class use the same base storage, so every key must be unique across all of
 * them.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using MiroVex.Static;
using Display.Model;

namespace Display.PUEHY
{
    /// <summary>
    /// Klasa trzymająca parametry programu
    /// </summary>
    public partial class PUEHY_Parameters : ModuleParameters
    {
        #region Pola dostępne publicznie

        /// <summary>
        /// Every property below follows one pattern: a key is built from the lambda and used to
        /// find one entry. If a property is copied and its lambda is left pointing at the old
        /// property, both properties read and write the same entry.
        /// </summary>
        public PUEHY_TimeAutoInternalCalibrationConfig TimeAutoInternalCalibration
        {
            // The cast is checked at run time. A stored Value of another type throws
            // InvalidCastException, and a null Value comes back as null. If the indexer gives back
            // null, reading Value throws NullReferenceException.
            get { return (PUEHY_TimeAutoInternalCalibrationConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.TimeAutoInternalCalibration)].Value; }
            // Writes to the same key the getter reads, so a value set here is what the next get
            // returns, unless other code replaces the entry.
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.TimeAutoInternalCalibration)].Value = value; }
        }

        public PUEHY_WykresConfig WykresConfig
        {
            get { return (PUEHY_WykresConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WykresConfig)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.WykresConfig)].Value = value; }
        }

        /// <summary>
        /// The lower-case name is part of the key the lambda gives, so it stays as it is here to
        /// keep matching the stored entry.
        /// </summary>
        public PUEHY_WifiConfig wifi
        {
            get { return (PUEHY_WifiConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.wifi)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.wifi)].Value = value; }
        }

        /// <summary>
        /// Casting a reference type does not copy it, so the list returned here is the stored
        /// instance. Adding or removing items through it changes the stored settings directly, and
        /// because it is a BindingList it raises ListChanged for any bound control.
        /// </summary>
        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfig
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfig)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfig)].Value = value; }
        }

        /// <summary>
        /// Has the same element type as DisplayQuarterConfig but its own key, so each list below is
        /// kept and edited apart from the others.
        /// </summary>
        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterWazenie
        {
            // Assigning a new list through the setter replaces the stored reference. Anything
            // still holding the old list, such as a binding, keeps seeing the old one.
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterWazenie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterWazenie)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterLiczenieSztuk
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterLiczenieSztuk)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterLiczenieSztuk)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigOdchylki
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigOdchylki)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigOdchylki)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigDozowanie
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigDozowanie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigDozowanie)].Value = value; }
        }

        /// <summary>
        /// Same pattern as the lists above; only the key changes.
        /// </summary>
        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigReceptury
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigReceptury)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigReceptury)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigKTP
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigKTP)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigKTP)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigGestosc
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigGestosc)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigGestosc)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigWazenieZwierzat
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWazenieZwierzat)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWazenieZwierzat)].Value = value; }
        }

        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigWagaSamochodowa
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWagaSamochodowa)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigWagaSamochodowa)].Value = value; }
        }

        /// <summary>
        /// Last of the per-mode display-quarter lists. A new mode needs its own property with a
        /// lambda naming that property.
        /// </summary>
        public BindingList<PUEHY_DisplayQuaterConfig> DisplayQuarterConfigTransakcje
        {
            get { return (BindingList<PUEHY_DisplayQuaterConfig>)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigTransakcje)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.DisplayQuarterConfigTransakcje)].Value = value; }
        }

        /// <summary>
        /// The mode printout layouts use one config type, each under its own key, so changing one
        /// mode's printout does not touch another's.
        /// </summary>
        public PUEHY_StandardPrintoutsConfig StandardPrintoutWazenie
        {
            // Returns the stored object itself, so changing its members changes the saved settings
            // without calling the setter.
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenie)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenie)].Value = value; }
        }

        public PUEHY_StandardPrintoutsConfig StandardPrintoutLiczenieSztuk
        {
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutLiczenieSztuk)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutLiczenieSztuk)].Value = value; }
        }

        public PUEHY_StandardPrintoutsConfig StandardPrintoutOdchylki
        {
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutOdchylki)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutOdchylki)].Value = value; }
        }

        public PUEHY_StandardPrintoutsConfig StandardPrintoutWazenieZwierzat
        {
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenieZwierzat)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutWazenieZwierzat)].Value = value; }
        }
        /// <summary>
        /// Header and footer share the config type of the mode printouts but sit in separate
        /// entries of their own.
        /// </summary>
        public PUEHY_StandardPrintoutsConfig StandardPrintoutHeader
        {
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutHeader)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutHeader)].Value = value; }
        }
        /// <summary>
        /// As with the header, the entry is found only by the key from this lambda.
        /// </summary>
        public PUEHY_StandardPrintoutsConfig StandardPrintoutFooter
        {
            get { return (PUEHY_StandardPrintoutsConfig)this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutFooter)].Value; }
            set { this[MemberName.GetMemberName<PUEHY_Parameters>(this, x => x.StandardPrintoutFooter)].Value = value; }
        }

        #endregion
    }
}
