using System.Data;

namespace SELBEZA.DataAccess
{
    public class DBParameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        // 0 is no valid direction, so a parameter is an input one unless set.
        public ParameterDirection ParamDirection { get; set; } = ParameterDirection.Input;
        public DbType Type { get; set; }
    }
}
