/*
 * Declares the MySQL connection field and the constant server, database, user and password
 * settings for the partial DBConnect class.
 */
using MySql.Data.MySqlClient;

namespace ApplicationGestionSA.DB
{
    partial class DBConnect
    {
        #region Parametres
        private MySqlConnection dbCon;
        private const string SERVER = "localhost";
        private const string DATABASE = "gestionsa";
        private const string UID = "root";
        private const string PWD = "";
        #endregion
    }
}
