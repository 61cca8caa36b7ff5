using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using Shared.Common.ValueObjects;

namespace Shared.Extensions;

/// <summary>
/// LINQ utility extensions
/// </summary>
public static class LinqExtensions
{
    /// <summary>
    /// Orders a query by each criterion in turn, the first as the main key and the others as
    /// tie-breakers; with no criteria the query comes back as it was.
    /// </summary>
    public static IQueryable<T> OrderBy<T>(this IQueryable<T> query, IEnumerable<OrderCriterion<T>>? orderCriteria)
    {
        IOrderedQueryable<T>? ordered = null;

        foreach (var criterion in orderCriteria ?? [])
        {
            bool ascending = criterion.Direction == SortDirection.Ascending;

            ordered = ordered is null
                ? ascending ? query.OrderBy(criterion.KeySelector) : query.OrderByDescending(criterion.KeySelector)
                : ascending ? ordered.ThenBy(criterion.KeySelector) : ordered.ThenByDescending(criterion.KeySelector);
        }

        return ordered ?? query;
    }
}
