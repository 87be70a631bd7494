using System.Data;

namespace Display.PUE7_HY.Model.Databases.BOObjects
{
    /// <summary>A record of the terminal's products (ARTICLE table).</summary>
    public class Product : BaseDatabaseItem
    {
        public Product()
        {
        }

        public Product(DataRow row) : base(row)
        {
        }

        public override string GetTableName()
        {
            return "PRODUCTS";
        }
    }
}
