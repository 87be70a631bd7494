using DevExpress.XtraEditors;
using Display.PUEHY;
using MiroVex;
using MiroVex.Helpers.KBExtensions;
using Pue7;

namespace Display.GARLEVIA.View.ParamsControls
{
    public partial class DevicesUserControl
    {
        #region External Displayer methods

        /// <summary>
        /// One-time setup of the additional display tab, as PrinterInit does for the print
        /// templates: only Button1 of the template memo is shown, and it opens the variables window.
        /// </summary>
        private void ExternalDisplayerInit()
        {
            kbMemoControlWzorzecWD.Button2.Visible = false;
            kbMemoControlWzorzecWD.Button1.Click += (s, e) => ZmienneWindow.ShowWindow(kbMemoControlWzorzecWD, _device);
        }

        /// <summary>
        /// Attaches the handlers when setStatus is true and detaches them when it is false; each
        /// writes its value straight into _config.ExtDisplay.
        /// </summary>
        private void SetExternalDisplayerEvents(bool setStatus)
        {
            var state = setStatus ? EventMethodState.Add : EventMethodState.Remove;

            kbComboControlPortWD.AddOrRemoveEventMethod((s, e) =>
            {
                var sndr = ((LookUpEdit)s).Parent as KBComboControl;

                if (sndr.IsNotSelectedValue())
                    return;

                _config.ExtDisplay.Port = sndr.GetSelectedItem(EExtDisplayPortsE.I);
            }, state);
            kbMemoControlWzorzecWD.AddOrRemoveEventMethod((s, e) =>
            {
                var ktc = ((s as MemoEdit)?.Parent as KBMemoControl);

                _config.ExtDisplay.Wzorzec = ktc.TextValue;
            }, state);
        }

        #endregion

        #region Enviroment Module methods

        /// <summary>
        /// One-time setup of the environment module tab: the module address takes digits only.
        /// </summary>
        private void EnviromentModuleInit()
        {
            kbTextControlAdresModulSrodowiskowy.SetValueType(KBTextControlExt.ValueTypes.PositiveInteger);
        }

        /// <summary>
        /// Attaches the handlers when setStatus is true and detaches them when it is false; they
        /// write the THB module's port and address into _config.EnvironmentParams.
        /// </summary>
        private void SetEnviromentModuleEvents(bool setStatus)
        {
            var state = setStatus ? EventMethodState.Add : EventMethodState.Remove;

            kbComboControlPortModulSrodowiskowy.AddOrRemoveEventMethod((s, e) =>
                SetValueFromLookUpEditSender(s, ref _config.EnvironmentParams.THBPort, EPortEnvModuleE.I), state);
            kbTextControlAdresModulSrodowiskowy.AddOrRemoveEventMethod((s, e) =>
                SetValueFromTextEditSender(s, ref _config.EnvironmentParams.THBAddress), state);
        }

        /// <summary>
        /// Detached while the port and address are loaded, then attached again.
        /// </summary>
        private void EnviromentModuleSelect()
        {
            SetEnviromentModuleEvents(false);
            kbComboControlPortModulSrodowiskowy.SelectValue(_config.EnvironmentParams.THBPort, EPortEnvModuleE.I);
            kbTextControlAdresModulSrodowiskowy.SetValue(_config.EnvironmentParams.THBAddress);
            SetEnviromentModuleEvents(true);
        }

        #endregion
    }
}
