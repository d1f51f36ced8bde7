/*
 * Builds an Int32 input parameter and a Decimal output parameter, passes them to DBParamBuilder,
 * and prints each resulting parameter's class, name, value, type and direction. The provider comes
 * from the DBProvider appSettings key.
 */
using System;
using System.Data;
using SELBEZA.DataAccess;

namespace Example
{
    internal class Program
    {
        private static void Main()
        {
            DBParameterCollection parameters = new DBParameterCollection();
            parameters.Parameters.Add(new DBParameter { Name = "@id", Value = "42", Type = DbType.Int32 });
            // No Value is set, so this entry's Value stays null.
            parameters.Parameters.Add(new DBParameter { Name = "@total", Type = DbType.Decimal, ParamDirection = ParameterDirection.Output });
            foreach (IDataParameter param in new DBParamBuilder().GetParameterCollection(parameters))
            {
                Console.WriteLine("{0} {1} {2} {3} {4}", param.GetType().Name, param.ParameterName, param.Value, param.DbType, param.Direction);
            }
        }
    }
}
