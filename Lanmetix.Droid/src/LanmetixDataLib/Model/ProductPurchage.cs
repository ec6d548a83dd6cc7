/*
 * A SQLite row for a product id, its status and a used flag; SQLite assigns ID.
 */
using SQLite;

namespace LanmetixDataLib.Model
{
    public class ProductPurchage
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string ProductId { get; set; }
        public string ProductStatus { get; set; }
        public bool ProductUsed { get; set; }
    }
}
