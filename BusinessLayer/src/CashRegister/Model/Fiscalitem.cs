/*
 * One receipt line in the document sent to the Hugin printer; its property names are serialized
 * unchanged, and Status is 1 for kilogram-unit products and 0 otherwise.
 */
namespace BusinessLayer.CashRegister.Model
{
    public class Fiscalitem
    {
        public int Id { get; set; } = 0;

        public decimal Quantity { get; set; }

        public decimal Price { get; set; }

        public string Name { get; set; }

        public int DeptId { get; set; } = 0;

        public int Status { get; set; } = 0;

        public object Adj { get; set; } = null;
    }
}
