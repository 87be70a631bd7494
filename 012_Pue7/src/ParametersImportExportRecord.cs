/*
 * Provides catalog entries that save a module's data to a file or load it back.
 * AddImportExportRecords adds an import entry and an export entry, both needing Admin permission.
 * When Action receives Open, the import entry queues Import on the active form and the export
 * entry runs Export at once. Both use a binary file that starts with the extension's hash code as
 * a four-byte header, followed by whatever the IImportExport module writes or reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pue7.DataBase;
using System.IO;
using Pue7.MultiDeviceCommunication;

namespace Pue7
{
    public class ParametersImportExportRecord : IRecord
    {
        EPermission permission;
        IImportExport module;
        string extension;
        bool import;

        /// <summary>
        /// Passes -1 as the platform number, so exported file names get no platform suffix.
        /// </summary>
        public static void AddImportExportRecords(StdCatalog catalog, IImportExport module, string extension)
        {
            AddImportExportRecords(catalog, module, extension, -1);
        }

        /// <summary>
        /// Dodaje rekordy importu lub exportu.
        /// Uzywac wersji bez parametru nrPlatformy.
        /// </summary>
        public static void AddImportExportRecords(StdCatalog catalog, IImportExport module, string extension, int nrPlatformy)
        {
            catalog.Add(new ParametersImportExportRecord(module, extension, true, EPermission.Admin, nrPlatformy));
            catalog.Add(new ParametersImportExportRecord(module, extension, false, EPermission.Admin, nrPlatformy));
        }

        int nrPlatformy = -1;

        bool enabled = true;

        private ParametersImportExportRecord(IImportExport module, string extension, bool import, EPermission permission, int nrPlatformy)
        {
            this.module = module;
            this.extension = extension;
            this.import = import;
            this.permission = permission;
            this.nrPlatformy = nrPlatformy;
        }

        private void Import()
        {
            string sciezka;
            // The pattern limits the selector to this record's extension; a null result goes
            // straight to the error box below.
            sciezka = FileSelector.SelectFile(null, "*." + extension);
            // This message appears before the file is read, even when no file was chosen.
            Pue7MessageBox.ShowSingle(Txt.Get(Etxt.enumImport), 10000, true);
            bool sukces = false;
            if (sciezka != null)
            {
                try
                {
                    using (BinaryReader br = new BinaryReader(File.OpenRead(sciezka)))
                    {
                        int hashCode = br.ReadInt32();
                        // The header must equal the hash that Export wrote. If it does not, the
                        // IOException is caught below and the error box appears without importing.
                        if (hashCode != extension.GetHashCode())
                            throw new IOException();

                        module.Import(br);
                    }
                    // Runs only after the reader has been closed and the module import did not
                    // throw.
                    FormParMenu.Instance.UpdateUI();
                    Pue7MessageBox.ShowSingle(Etxt.msgOperacjaZakonczonaPoprawnie);
                    sukces = true;
                }
                catch (Exception)
                {
                }
            }
            // Reached for a null path, a wrong header, or any exception from reading or updating
            // the UI.
            if (!sukces)
                Pue7MessageBox.Show(Etxt.msgError, Etxt.msgBladOperacji, MessageBoxButtons.OK, Pue7MessageBox.MessagoBoxImage.ERROR);
        }

        private void Export()
        {
            // For example, nrPlatformy 1 gives "_P2", so the name is PendrivePath, the factory
            // number, "_P2", a dot and the extension; -1 gives no suffix.
            string platformaExt = nrPlatformy >= 0 ? "_P" + (nrPlatformy + 1) : "";
            string sciezka = string.Format(G.PendrivePath + "{0}{1}.{2}", Pue7Device.Instance.FactoryNumber, platformaExt, extension);
            try
            {
                using (BinaryWriter bw = new BinaryWriter(File.Create(sciezka)))
                {
                    bw.Write(extension.GetHashCode());
                    module.Export(bw);
                }
                Pue7MessageBox.Show(string.Format("{0}\r\n{1}", sciezka, Txt.Get(Etxt.msgOperacjaZakonczonaPoprawnie)));
            }
            catch (Exception)
            {
                // Any exception from creating or writing the file shows only this message.
                Pue7MessageBox.Show(Etxt.msgBladOperacji);
            }
        }

        #region IRecord Members
        public ERecordActions DefaultRecordAction
        {
            // Open only when the current user has the required permission; otherwise None, which
            // Action answers with a no-permission message.
            get { return G.CheckPermission(permission) ? ERecordActions.Open : ERecordActions.None; }
        }

        public ERecordActions RecordActions
        {
            get { return G.CheckPermission(permission) ? ERecordActions.Open : ERecordActions.None; }
        }

        public Color ItemColor
        {
            get { return Color.Empty; }
            set { }
        }

        public Color SpecialColor(int index)
        {
            return Color.Empty;
        }

        /// <summary>
        /// The handling of different actions during time of work of inherited class.
        /// </summary>
        public bool Action(ERecordActions action, int index)
        {
            // The no-permission message is skipped only for NotLoggedIn records. Records built
            // through AddImportExportRecords are Admin, so for them it always shows.
            if (action == ERecordActions.None && permission != EPermission.NotLoggedIn)
                Pue7MessageBox.Show(Etxt.msgBrakUprawnien, 3000);
            else if (action == ERecordActions.Open)
            {
                // Import is queued with BeginInvoke, so Action returns before the file selector
                // opens; Export runs synchronously inside Action.
                if (import)
                    FormPue7.ActiveForm.BeginInvoke(new VoidVoidDelegate(Import));
                else
                    Export();
            }
            return false;
        }

        public Image GetImage(int index)
        {
            return import ? ResourcesDLL.Properties.Resources.enumImport : ResourcesDLL.Properties.Resources.enumExport;
        }

        public Image GetImageValue(int index)
        {
            return null;
        }

        public string GetName(int index)
        {
            return Txt.Get(import ? Etxt.enumImport : Etxt.enumExport);
        }

        public string GetIndexName(int index)
        {
            return null;
        }
        #endregion

        public virtual string GetValue(int index)
        {
            return null;
        }

        public virtual uint GetId(int index)
        {
            return 0;
        }

        public virtual bool IsEnabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
    }
}
