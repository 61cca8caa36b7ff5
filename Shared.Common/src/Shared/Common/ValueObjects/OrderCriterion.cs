using System.Linq.Expressions;

namespace Shared.Common.ValueObjects;

/// <summary>
/// One sort key of a query: the property to order by and its direction.
/// </summary>
public class OrderCriterion<T>
{
    public Expression<Func<T, object>> KeySelector { get; set; }
    public SortDirection Direction { get; set; }

    public OrderCriterion(Expression<Func<T, object>> keySelector, SortDirection direction = SortDirection.Ascending)
    {
        KeySelector = keySelector;
        Direction = direction;
    }
}
