using System.Data.SqlClient;

namespace TIMBANGAN
{
    /// <summary>
    /// Hands out connections to the plant's SQL Server database. Each call returns a new, closed
    /// connection that the caller opens and disposes.
    /// </summary>
    internal class Koneksi
    {
        private string connectionString = "Data Source=127.0.0.1,1433;Initial Catalog=timbangan;User ID=sa;Password=<password>";

        public SqlConnection GetConn()
        {
            return new SqlConnection(connectionString);
        }
    }
}
