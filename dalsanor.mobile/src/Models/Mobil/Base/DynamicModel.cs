using System.Collections.Generic;

namespace dalsanor.mobile.Models.Mobil.Base
{
    /// <summary>
    /// A report row whose columns are not fixed (e.g. one column per warehouse): column name to value.
    /// </summary>
    public class DynamicModel : Dictionary<string, object>
    {
    }
}
