using System;
using System.IO;

namespace Pue7.DataBase
{
    public partial class FileDataBase<T>
    {
        /// <summary>
        /// A row of the list: Open shows the stored record read-only, Print sends it to every
        /// printer its IndexDrukarki flags (one byte per printer), EditName renames the database.
        /// </summary>
        public bool Action(ERecordActions action, int index)
        {
            T record = Get(index);
            if (record == null)
                return false;
            switch (action)
            {
                case ERecordActions.Open:
                    {
                        StdCatalog catalog = new StdCatalog(record.Name, ECatalogActions.CatActionExit, Etxt.uniwEdycjaRekordu);
                        catalog.PerformRecordList += delegate(StdCatalog c)
                        {
                            record.PerformRecordList(c, false);
                        };
                        FormParMenu.OpenMenu(catalog);
                        return true;
                    }
                case ERecordActions.Print:
                    for (int p = 0; p < 3; p++)
                    {
                        if (((record.IndexDrukarki >> (8 * p)) & 0xFF) == 1)
                        {
                            Printer.Print(record.PerformPrint(true, Config.Printer[p]), p);
                        }
                    }
                    return true;
                case ERecordActions.EditName:
                    // the same rename as the database's own menu item; the open list shows it
                    CreateForMenu().Action(ERecordActions.EditName, 0);
                    FormParMenu.Instance.UpdateUI();
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes every record's WriteToString, one per line, to a text file on the pendrive named
        /// after the database file.
        /// </summary>
        public void ExportToTextFile()
        {
            Flush();
            string path = G.PendrivePath + Path.GetFileNameWithoutExtension(fileName) + ".txt";
            try
            {
                using (StreamWriter sw = new StreamWriter(path, false))
                {
                    T tmp = new T();
                    for (int i = 0; i < Count; i++)
                    {
                        if (Get(i, ref tmp))
                            sw.WriteLine(tmp.WriteToString());
                    }
                }
                Pue7MessageBox.ShowSingle(Txt.Get(Etxt.msgInfo), path, Pue7MessageBox.MessagoBoxImage.Information, 1500);
            }
            catch (Exception exc)
            {
                Pue7Util.AddExceptionToErrorLog(exc);
            }
        }
    }
}
