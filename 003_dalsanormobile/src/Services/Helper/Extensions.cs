using System;
using System.Collections;
using System.Linq.Expressions;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.Data;

namespace dalsanor.mobile.Services.Helper
{
    public static class Extensions
    {
        /// <summary>
        /// Rounds by formatting with the given .NET format string and parsing the result back. For
        /// example, 3.14159 with "0.00" gives 3.14. Formatting and parsing both use the current
        /// culture, so they agree on the decimal separator. A format that adds non-numeric text
        /// makes the parse throw FormatException.
        /// </summary>
        public static double ConvertToDoubleDecimalCount(this double sayi, string decimalHaneSayisi)
        {
            return Convert.ToDouble(sayi.ToString(decimalHaneSayisi));
        }



    }
    /// <summary>
    /// Grid view wrapper that gives the grid a property getter even when the base class cannot
    /// build one.
    /// </summary>
    public class QueryableViewExt : GridQueryableCollectionViewWrapper
    {
        public QueryableViewExt(IEnumerable source, SfDataGrid grid)
          : base(source, grid)
        {
        }
        public override Expression<Func<string, object, object>> GetExpressionFunc(string propertyName, DataOperation operation = DataOperation.Default, DataReflectionMode reflectionMode = DataReflectionMode.Default)
        {
          

            // The base expression is used whenever it exists. The fallback below applies only when
            // it returns null.
            var expr = base.GetExpressionFunc(propertyName, operation, reflectionMode);
            if (expr == null)
            {
                Func<string, object, object> func = (string propertyname, object record) =>
                {
                    // Reads the value through the grid's property access provider. The captured
                    // propertyName is used, not the lambda parameter.
                    return this.GetPropertyAccessProvider().GetValue(record, propertyName);
                };                
                // The expression ignores its string argument and always reads the property this
                // call was made for.
                expr = (propertyname, record) => func(propertyName, record);
            }
            return expr;
        }
    }
}
