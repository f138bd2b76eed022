namespace LanveRo
{
    /// <summary>
    /// Holds the SQL Server connection values and the connection string that every data class opens.
    /// </summary>
    public static class Security
    {
        public static string ServerName { get; set; }
        public static string DbName { get; set; }
        public static string ServerUserID { get; set; }
        public static string ServerPassword { get; set; }
        public static string HasConnStr { get; set; }

        public static void KeyHashAlgorithm()
        {
            HasConnStr = new System.Data.SqlClient.SqlConnectionStringBuilder
            {
                DataSource = ServerName,
                InitialCatalog = DbName,
                UserID = ServerUserID,
                Password = ServerPassword
            }.ConnectionString;
        }
    }
}
