using System;
using System.Linq.Expressions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Names of properties taken from expressions, so that a rename cannot leave a string behind.
    /// </summary>
    public static class Globs
    {
        public static string GetPropertyName<T>(Expression<Func<T>> eigenschaft)
        {
            return ErmittleName(eigenschaft);
        }

        /// <summary>
        /// The member that a lambda reads, also through a conversion to object.
        /// </summary>
        internal static string ErmittleName(LambdaExpression eigenschaft)
        {
            Expression rumpf = eigenschaft.Body;
            if (rumpf is UnaryExpression umwandlung)
            {
                rumpf = umwandlung.Operand;
            }

            return ((MemberExpression)rumpf).Member.Name;
        }
    }
}
