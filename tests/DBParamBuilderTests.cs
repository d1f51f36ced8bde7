/*
 * Checks that DBParamBuilder turns DBParameter entries into provider-specific IDataParameter
 * objects, with the class chosen by Configuration.DBProvider. Each test writes that shared static
 * setting before building, so a test's result depends only on the value it sets itself.
 */
using System.Data;
using System.Linq;
using SELBEZA.DataAccess;
using Xunit;

namespace Tests
{
    public class DBParamBuilderTests
    {
        [Fact]
        public void CollectionGivesOneProviderParameterPerEntryInOrder()
        {
            // The padding and mixed casing expect the provider name to be matched after trimming
            // and without regard to case.
            Configuration.DBProvider = " MySql ";
            DBParameterCollection collection = new DBParameterCollection();
            collection.Parameters.Add(new DBParameter { Name = "@id", Value = "42", Type = DbType.Int32 });
            collection.Parameters.Add(new DBParameter { Name = "@total", Value = 7, Type = DbType.Decimal, ParamDirection = ParameterDirection.Output });

            // Expects the output order to follow the list order, with each name, value, type and
            // direction carried over as given.
            Assert.Equal(new[] { "MySqlParameter @id 42 Int32 Input", "MySqlParameter @total 7 Decimal Output" },
                new DBParamBuilder().GetParameterCollection(collection).Select(p => $"{p.GetType().Name} {p.ParameterName} {p.Value} {p.DbType} {p.Direction}"));
        }

        /// <summary>
        /// MSAccess and oleDb both expect OleDbParameter.
        /// </summary>
        [Theory]
        [InlineData("sqlServer", "SqlParameter")]
        [InlineData("Oracle", "OracleParameter")]
        [InlineData("MSAccess", "OleDbParameter")]
        [InlineData("oleDb", "OleDbParameter")]
        [InlineData("Odbc", "OdbcParameter")]
        public void ProviderNameChoosesParameterClass(string provider, string className)
        {
            Configuration.DBProvider = provider;

            IDataParameter param = new DBParamBuilder().GetParameter(new DBParameter { Name = "@p", Value = 1 });

            Assert.Equal(className, param.GetType().Name);
        }
    }
}
