/*
 * Turns a sort key lambda into a dotted property path and back: FromOrderCriterion walks member
 * accesses down to the lambda's parameter, and ToOrderCriterion rebuilds a lambda over a fresh
 * parameter.
 */
using System.Linq.Expressions;
using Shared.Common.ValueObjects;

namespace Shared.Common;

/// <summary>
/// The wire form of an OrderCriterion: the property path (e.g. "Product.Name") and the direction.
/// </summary>
public class SerializableOrderCriterion
{
    public string PropertyPath { get; set; } = null!;
    public SortDirection Direction { get; set; }

    public static SerializableOrderCriterion FromOrderCriterion<T>(OrderCriterion<T> criterion)
    {
        var body = criterion.KeySelector.Body;
        // A value-type key comes wrapped in a Convert to object; unwrap it to reach the member
        // chain.
        if (body is UnaryExpression { NodeType: ExpressionType.Convert } convert)
            body = convert.Operand;

        var names = new List<string>();
        while (body is MemberExpression member)
        {
            // The walk starts at the outermost member, so x => x.Product.Name yields Product, then
            // Name.
            names.Insert(0, member.Member.Name);
            body = member.Expression!;
        }
        if (body is not ParameterExpression)
            throw new NotSupportedException($"Only property paths can be serialized: {criterion.KeySelector}");

        return new SerializableOrderCriterion { PropertyPath = string.Join('.', names), Direction = criterion.Direction };
    }

    public OrderCriterion<T> ToOrderCriterion<T>()
    {
        var parameter = Expression.Parameter(typeof(T), "x");
        Expression body = parameter;
        foreach (var name in PropertyPath.Split('.'))
            body = Expression.PropertyOrField(body, name);

        // Convert boxes value-type keys so the lambda fits Func<T, object>.
        var lambda = Expression.Lambda<Func<T, object>>(Expression.Convert(body, typeof(object)), parameter);
        return new OrderCriterion<T>(lambda, Direction);
    }
}
