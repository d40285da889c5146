using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using MySqlConnector;

namespace sbm
{
    public class dataaccess
    {
        /// <summary>
        /// Runs a stored procedure in MariaDB and returns its result sets. Each SqlParameter is passed as a
        /// MySqlParameter of the same name, value, direction and size; output values are copied back after.
        /// </summary>
        public static DataSet ExecuteSP(string procedure, SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (MySqlConnection con = new MySqlConnection(ConfigurationManager.ConnectionStrings["sbm"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(procedure, con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (SqlParameter p in parameters)
                {
                    cmd.Parameters.Add(new MySqlParameter(p.ParameterName, p.Value) { Direction = p.Direction, Size = p.Size });
                }
                new MySqlDataAdapter(cmd).Fill(ds);
                for (int i = 0; i < parameters.Length; i++)
                {
                    if (parameters[i].Direction != ParameterDirection.Input)
                    {
                        parameters[i].Value = cmd.Parameters[i].Value;
                    }
                }
            }
            return ds;
        }
    }
}
