/*
 * Converts provider-neutral DBParameter objects into ADO.NET parameters of the concrete type for
 * the configured database provider. GetParameterCollection passes each item to GetParameter.
 * GetParameter takes an empty provider-specific object from the private overload and copies the
 * name, value, direction and DbType onto it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;

namespace SELBEZA.DataAccess
{
    internal class DBParamBuilder
    {
        internal IDataParameter GetParameter(DBParameter parameter)
        {
            // Configuration.DBProvider must name one of the six handled providers; otherwise this
            // is null.
            IDbDataParameter param = this.GetParameter();
            param.ParameterName = parameter.Name;
            param.Value = parameter.Value;
            param.Direction = parameter.ParamDirection;
            param.DbType = parameter.Type;
            return param;
        }

        internal List<IDataParameter> GetParameterCollection(DBParameterCollection parameterCollection)
        {
            List<IDataParameter> paramList = new List<IDataParameter>();
            // The list keeps the collection's order, and an empty collection gives an empty list.
            foreach (DBParameter parameter in parameterCollection.Parameters)
            {
                paramList.Add(this.GetParameter(parameter));
            }
            return paramList;
        }

        private IDbDataParameter GetParameter()
        {
            IDbDataParameter param = null;
            // Trimming and upper-casing let a setting such as " mysql " match the MYSQL case.
            switch (Configuration.DBProvider.Trim().ToUpper())
            {
                case "SQLSERVER":
                    param = new SqlParameter();
                    break;
                case "MYSQL":
                    param = new MySqlParameter();
                    break;
                case "ORACLE":
                    param = new OracleParameter();
                    break;
                // Access and generic OLE DB both use OleDbParameter.
                case "MSACCESS":
                    param = new OleDbParameter();
                    break;
                case "OLEDB":
                    param = new OleDbParameter();
                    break;
                case "ODBC":
                    param = new OdbcParameter();
                    break;
            }
            return param;
        }
    }
}
