using System.Data;
using System.Windows.Forms;
using DatabaseModel.PUE7_HY.DataSet;
using Display.PUE7_HY.View.Database.EditForms;

namespace Display.PUEHY
{
    /// <summary>
    /// The PUE 7.1 / HY 10 menu page of the products database. It shows the device's DataSet.ARTICLE table;
    /// the menu opens it for the device it belongs to. A product is added and edited in the product edit form.
    /// </summary>
    public class PUEHY_ProductsUserControl : PUEHY_DatabaseTableUserControl
    {
        public PUEHY_ProductsUserControl(PUEHY_Device device) : base(device, d => d.ARTICLE, r => new PUE7_HY.Model.Databases.BOObjects.Product(r)) { }

        protected override bool EditRow(DataRow row)
        {
            using (var form = new PUEHY_ProductEditForm { Record = (PUE71_HY_DataSet.ARTICLERow)row })
                return form.ShowDialog() == DialogResult.OK;
        }
    }
}
