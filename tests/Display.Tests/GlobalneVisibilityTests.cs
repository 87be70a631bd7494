using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Display.PUEHY;
using Display.Static;
using Xunit;

namespace Display.Tests
{
    /// <summary>
    /// The HY globals page as the menu builds it (PUEHY_Device + PUEHY_Globalne, made active): the
    /// centre-zero setting needs the producer level (the editor's Production user), and a database
    /// configuration entry that hides it wins over the level.
    /// </summary>
    public class GlobalneVisibilityTests
    {
        [Fact]
        public void CentreZeroFollowsUserLevelAndDatabaseConfig()
        {
            bool asAdmin = true, asProduction = false, configHidden = true;
            string dictionary = Path.Combine(Path.GetTempPath(), "glob4-" + Guid.NewGuid().ToString("N") + ".ini");
            try
            {
                Ui.RunSta(() =>
                {
                    try
                    {
                        var device = new PUEHY_Device(new PanelControl(), new PanelControl());
                        device.Slownik = new taldaNia.Lang(dictionary); // what setting the device's Language gives
                        using (var page = new PUEHY_Globalne(device))
                        {
                            // A control on no panel, so its Visible is its own (not its hidden tab page's).
                            var zero = (Control)typeof(PUEHY_Globalne).GetField("lbZero_CenterZero", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                            Permissions.SetPermissionInfo(0, Permissions.User.Admin);
                            page.Active = true;
                            asAdmin = zero.Visible;
                            // As the editor sets the level: its Production flag (MainForm's timer derives slot 0 from it).
                            MainForm.Production = true;
                            Permissions.SetPermissionInfo(0, Permissions.User.Production);
                            page.Active = true;
                            asProduction = zero.Visible;
                            // Etxt is named through the row's own type: Rendatro holds a Pue7.Etxt too.
                            Type etxt = typeof(PUEHY_DatabaseConfig.DBVisConfig).GetProperty("DatabaseName").PropertyType;
                            device.Parameters.BazyDanych.visCfg.Add((PUEHY_DatabaseConfig.DBVisConfig)Activator.CreateInstance(
                                typeof(PUEHY_DatabaseConfig.DBVisConfig), Enum.Parse(etxt, "LMDB"), Enum.Parse(etxt, "ZERO_CENTERZERO"), false));
                            page.Active = true;
                            configHidden = zero.Visible;
                        }
                    }
                    finally { MainForm.Production = false; Permissions.SetPermissionInfo(0, Permissions.User.Admin); }
                });
            }
            finally { File.Delete(dictionary); }
            Assert.False(asAdmin);
            Assert.True(asProduction);
            Assert.False(configHidden);
        }
    }
}
