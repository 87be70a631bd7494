/*
 * Updates port selector combos and printer tab visibility on the devices panel in response to
 * property-change notifications from the device's external module configuration and advanced
 * device settings. Each ExtModuleCfg handler checks whether the changed property is modulers232_3
 * or modulers485. Only when it is does the handler pass a freshly built port list from a helper
 * such as KomputerPorts or PrinterPorts to its combo's SetNewTranslation. The printer-count
 * handler shows or hides the second and third printer tabs. The handlers hold no state of their
 * own and read current values from Device.Parameters each time they run.
 */
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;

using Display.Controler;

using MiroVex;
using MiroVex.Static;

namespace Display.PUEHY
{
    public partial class PUEHY_Urzadzenia : PUEHY_BasicPanel
    {
        #region ExtModuleCfg.propertyChanged 1
        /// <summary>
        /// Any property other than the two module flags is ignored, so unrelated configuration
        /// edits leave the kbComboControlPortK list untouched.
        /// </summary>
        private void ExtModuleCfg_KomunikacjaKojakowaChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                kbComboControlPortK.SetNewTranslation<EPcPorts>(KomputerPorts());
            }
        }
        #endregion

        #region ExtModuleCfg.propertyChanged 2
        private void ExtModuleCfg_NumerPortuDrukarkaChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                // PrinterPorts() is called once per combo, so each of the three printer combos
                // receives its own list, built from the same configuration.
                kbComboControlPort1.SetNewTranslation<EPrinterPorts>(PrinterPorts());
                kbComboControlPort2.SetNewTranslation<EPrinterPorts>(PrinterPorts());
                kbComboControlPort3.SetNewTranslation<EPrinterPorts>(PrinterPorts());
            }
        }
        #endregion

        #region DevicesAdvantagesSettingsConfig.propertyChanged
        /// <summary>
        /// The filter resolves the LiczbaDrukarek member name against the current
        /// DevicesAdvancedSettings instance; notifications for any other setting leave the tabs as
        /// they are.
        /// </summary>
        private void DevicesAdvancedSettings_LiczbaDrukarekChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_DevicesAdvantagesSettingsConfig>(Device.Parameters.DevicesAdvancedSettings, x => x.LiczbaDrukarek)
                )
            {
                // Both tests compare the enum by its underlying value: 0 hides both tabs, 1 shows
                // tab 2 and hides tab 3, and 2 or more shows both.
                xtraTabPageDrukarka2.PageVisible = Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek > 0;
                xtraTabPageDrukarka3.PageVisible = Device.Parameters.DevicesAdvancedSettings.LiczbaDrukarek > (ELiczbaDrukarek)1;
            }
        }
        #endregion

        #region ExtModuleCfg.propertyChanged 3
        /// <summary>
        /// Uses the same two-flag filter as the other ExtModuleCfg handlers; only the barcode
        /// reader combo kbComboControlPortKK is rebuilt here.
        /// </summary>
        private void ExtModuleCfg_ComPortChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                kbComboControlPortKK.SetNewTranslation<EBarCodeReaderPorts>(BarCodePorts());
            }
        }
        #endregion

        #region ExtModuleCfg.propertyChanged 4
        /// <summary>
        /// The card reader combo kbComboControlPortKT gets its entries typed as ECardReaderPorts,
        /// built by CardReaderPorts() at the moment of the notification.
        /// </summary>
        private void ExtModuleCfg_ComPortCardReaderChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                kbComboControlPortKT.SetNewTranslation<ECardReaderPorts>(CardReaderPorts());
            }
        }
        #endregion

        #region ExtModuleCfg.propertychanged 5
        /// <summary>
        /// Changing either module flag rebuilds the external display combo kbComboControlPortWD
        /// from DisplayPorts().
        /// </summary>
        private void ExtModuleCfg_ComPortExtDisplayChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                kbComboControlPortWD.SetNewTranslation<EDisplayPorts>(DisplayPorts());
            }
        }
        #endregion

        #region ExtModuleCfg.propertyChanged 6
        /// <summary>
        /// Changing either module flag rebuilds the Modbus combo kbComboControlPortMRTU, typed as
        /// EModbusPorts, from ModbusPorts().
        /// </summary>
        private void ExtModuleCfg_ComPortModbusReaderChanged(object s, PropertyChangedEventArgs e)
        {
            if (
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers232_3)
                ||
                e.PropertyName == MemberName.GetMemberName<PUEHY_ExternalSocketModuleConfig>(Device.Parameters.ExtModuleCfg, x => x.modulers485)
           )
            {
                kbComboControlPortMRTU.SetNewTranslation<EModbusPorts>(ModbusPorts());
            }
        }
        #endregion
    }
}
