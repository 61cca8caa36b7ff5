namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class LocationFilter
{
    public Guid? LocationTypeId { get; set; }
    public bool? ReceivesEggs { get; set; }
}
