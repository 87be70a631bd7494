using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Display.DialogForms;
using Display.Helpers.TextProtocolForSync;
using Display.PUE7_HY.Model.Databases.BOObjects;
using DatabaseModel.PUE7_HY.DataSet;

namespace Edytor_Parametrów {
    internal static partial class Program {
        /// <summary>
        /// Edits one warehouse of the scale (EditRecord=...;tablename=WAREHOUSE;id=N;) like
        /// EditProduct: the record is read, edited in a window and sent back as an edit.
        /// </summary>
        private static void EditWarehouse(RemoteDeviceHelper helper, Record record) {
            Warehouse warehouse = helper.GetRecord<Warehouse>(record.Id);
            if (warehouse == null) {
                MessageBox.Show("Brak rekordu");
                return;
            }
            var row = new PUE71_HY_DataSet().WAREHOUSE.NewWAREHOUSERow();
            warehouse.SetDataRow(row);
            row.id = record.Id;
            using (var editForm = new RecordEditForm(row)) {
                if (editForm.ShowDialog() != DialogResult.OK) return;
                warehouse = new Warehouse(row);
                warehouse.SetAsEditedStatus();
                IEnumerable<Warehouse> notSent;
                bool sent = helper.Send(new[] { warehouse }, out notSent);
                MessageBox.Show(sent && !notSent.Any() ? "Waga zastosowała zmiany" : "Waga nie zastosowała zmian");
                // Like EditProduct: a confirmed edit ends the process through Main's catch.
                throw new Exception();
            }
        }
    }
}
