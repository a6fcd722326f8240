using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace PelveTra
{
    /// <summary>
    /// Подключение к базе PP_Selmerel; строка подключения берётся из App.config.
    /// </summary>
    class DataBase
    {
        public static string ConnectionString => ConfigurationManager.ConnectionStrings["PP_SelmerelConnectionString"].ConnectionString;

        SqlConnection sqlConnection = new SqlConnection(ConnectionString);

        // Формы вызывают openConnection по несколько раз подряд, поэтому открываем только закрытое
        public void openConnection()
        {
            if (sqlConnection.State == ConnectionState.Closed)
                sqlConnection.Open();
        }

        public void closeConnection()
        {
            if (sqlConnection.State == ConnectionState.Open)
                sqlConnection.Close();
        }

        public SqlConnection GetConnection()
        {
            return sqlConnection;
        }
    }
}
