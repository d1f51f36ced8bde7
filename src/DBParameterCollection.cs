/*
 * Wraps a single list of DBParameter entries that callers fill in order.
 */
using System.Collections.Generic;

namespace SELBEZA.DataAccess
{
    public class DBParameterCollection
    {
        public List<DBParameter> Parameters { get; } = new List<DBParameter>();
    }
}
