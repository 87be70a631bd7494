/*
 * Starts the application. It touches the text table, forms, device singletons and catalogs in a
 * fixed order so their setup happens before the first screen, then starts the UDP server and runs
 * FormBase as the main window. Any exception that reaches Main is written to the error log, and
 * the system is restarted through Watchdog.
 */
using System;
using Pue7.DataBase;
using System.Windows.Forms;

namespace Pue7
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            try
            {
                int time1 = Environment.TickCount;
                Txt.Get(Etxt.buttonOK); //for faster startup
                int time2 = Environment.TickCount;
                FormParMenu t = FormParMenu.Instance;
                int time3 = Environment.TickCount;
                Pc t2 = BaseDevice.Pc;
                int time4 = Environment.TickCount;
                FormEdit.ReadFormEdit();
                int time5 = Environment.TickCount;
                FormEnum.ReadFormEnum();
                int time6 = Environment.TickCount;
                Pue7MessageBox.ReadPue7MessageBox();
                int time7 = Environment.TickCount;
                SignalState.IsActionExistAsSignalState(EAction.None); //for faster 1st use
                int time8 = Environment.TickCount;
                G.CutDataBases();
                int time9 = Environment.TickCount;
                // Collects garbage once after G.CutDataBases, before the catalogs and the menu are
                // built.
                System.GC.Collect();
                int time10 = Environment.TickCount;
                Pue7Util.PreBuiltCatalogs();
                FormParMenu.PrepareMenu(G.dbOper);
                int time11 = Environment.TickCount;
                UdpServer.Start();
                Application.Run(new FormBase());
            }
            catch(Exception e)
            {
                Pue7Util.AddExceptionToErrorLog(e);
                Watchdog.RestartSystem();
            }
        }
    }
}
