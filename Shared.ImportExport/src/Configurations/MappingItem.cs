using System.Linq.Expressions;

namespace Shared.ImportExport.Configurations;

/// <summary>
/// One column of a sheet. Import reaches the entity through PropertySetter, or else through the
/// property that ExportSelector reads straight off the entity (c => c.Name); a column with neither
/// (c => c.UOM.Name, a comparison) is export-only.
/// </summary>
public class MappingItem<T>
{
    public required string ColumnHeader { get; init; }

    public required Expression<Func<T, object?>> ExportSelector { get; init; }

    /// <summary>
    /// An empty cell in this column, with no DefaultValue, is an error of its row.
    /// </summary>
    public bool IsRequired { get; init; }

    /// <summary>
    /// Sets the entity from the cell text; what it throws is reported on its row and column.
    /// </summary>
    public Func<T, string, Task>? PropertySetter { get; init; }

    /// <summary>
    /// Stands for an empty cell on import, e.g. true for an empty "Ativo".
    /// </summary>
    public object? DefaultValue { get; init; }
}
