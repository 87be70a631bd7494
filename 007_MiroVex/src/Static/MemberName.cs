using System;
using System.Linq.Expressions;

namespace MiroVex.Static
{
    /// <summary>
    /// Names of members taken from lambdas, so that names in bindings and notifications follow
    /// renames: GetMemberName(this, x => x.Text) gives "Text".
    /// </summary>
    public static class MemberName
    {
        public static string GetMemberName<T>(this T instance, Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            // Value-type members come wrapped in a conversion to object.
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            if (body is MemberExpression)
                return ((MemberExpression)body).Member.Name;
            if (body is MethodCallExpression)
                return ((MethodCallExpression)body).Method.Name;
            throw new ArgumentException("The expression does not name a member.", nameof(expression));
        }
    }
}
