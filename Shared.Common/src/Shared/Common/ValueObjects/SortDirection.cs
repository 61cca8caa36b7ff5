/*
 * Direction of one OrderCriterion; Ascending is its constructor's default.
 */
namespace Shared.Common.ValueObjects;

public enum SortDirection
{
    Ascending,
    Descending
}
