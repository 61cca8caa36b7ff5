namespace Shared.Common.Filters;

/// <summary>
/// Conditions of a query; a null field does not filter.
/// </summary>
public class DocumentFilter
{
    public Guid? DocumentTypeId { get; set; }
    public Guid? SeriesId { get; set; }
    public string? DocumentStatusCode { get; set; }
    public Guid? SupplierId { get; set; }
    public Guid? CustomerId { get; set; }
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
}
