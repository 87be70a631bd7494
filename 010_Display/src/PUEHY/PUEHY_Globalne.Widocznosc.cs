using System;
using System.Windows.Forms;
using Display.Static;
using MiroVex;

namespace Display.PUEHY
{
    public partial class PUEHY_Globalne
    {
        /// <summary>
        /// Shows the control when the database configuration does not hide it and the logged-in
        /// user (permission slot 0) has at least the given level; with no configuration entry
        /// only the level decides.
        /// </summary>
        private void ZSPRAWDZ_Widocznosc(Control control, EVE widocznosc, Permissions.User minimum)
        {
            control.Visible = widocznosc != EVE.Ukryty && Permissions.GetPermissionInfo(0) >= minimum;
        }

        /// <summary>Asks before restoring defaults; "Tak" hands the box to the restore, which closes it.</summary>
        private void PotwierdzDomyslne(string klucz, Action<KBMessageBox> ustaw)
        {
            var monit = new KBMessageBox("Czy na pewno ustawić parametry domyślne?", "Uwaga!", KBMessageBox.EIcon.Warning, "Tak", "Nie");
            monit["Nie"].Click += (s, e) => monit.Close();
            monit["Tak"].Click += (s, e) => ustaw(monit);
            monit.AutoTranslate(klucz, this);
            monit.ShowDialog();
        }
    }
}
