/*
 * Plain holder for an error's company ID, exception text, message and SQL.
 */
namespace Model {
    public class EError {
        public int CompanyID { get; set; }
        public string Exception { get; set; }
        public string Message { get; set; }
        public string Sql { get; set; }
    }
}
