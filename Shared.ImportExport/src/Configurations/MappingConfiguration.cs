using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using ClosedXML.Excel;
using Shared.Interfaces;

namespace Shared.ImportExport.Configurations;

/// <summary>
/// How one entity travels to and from a spreadsheet: a sheet named SheetLabel, one header row of
/// the mappings' ColumnHeaders, then a row per entity. Import matches each row through Find or
/// starts a new entity, sets it column by column and saves the batch only when no row has an
/// error.
/// </summary>
public abstract class MappingConfiguration<T> where T : class, new()
{
    public abstract string SheetLabel { get; }

    public List<MappingItem<T>> Mappings { get; protected set; } = [];

    public abstract Task<List<T>> GetAll();

    /// <summary>
    /// The stored entity that a row (column header → cell text) stands for, or null for a new one.
    /// </summary>
    public abstract Task<T?> Find(IDictionary<string, string> rowData);

    public abstract Task<SaveManyResult> Save(List<T> items);

    /// <summary>
    /// The mapping whose selector reads the same property as selector, or null when none does.
    /// </summary>
    public MappingItem<T>? FindMappingByProperty(Expression<Func<T, object?>> selector)
    {
        var property = PlainProperty(selector);
        return property is null ? null : Mappings.FirstOrDefault(m => PlainProperty(m.ExportSelector) == property);
    }

    /// <summary>
    /// Writes the sheet of every entity GetAll answers to stream, and answers how many rows it wrote.
    /// </summary>
    public async Task<int> Export(Stream stream)
    {
        var entities = await GetAll();
        var selectors = Mappings.Select(m => m.ExportSelector.Compile()).ToList();
        using var workbook = new XLWorkbook();
        var sheet = workbook.Worksheets.Add(SheetLabel);
        for (int column = 0; column < Mappings.Count; column++)
            sheet.Cell(1, column + 1).Value = Mappings[column].ColumnHeader;

        for (int row = 0; row < entities.Count; row++)
            for (int column = 0; column < selectors.Count; column++)
                sheet.Cell(row + 2, column + 1).Value = XLCellValue.FromObject(Select(selectors[column], entities[row]), CultureInfo.InvariantCulture);

        workbook.SaveAs(stream);
        return entities.Count;
    }

    /// <summary>
    /// Reads the sheet from stream and saves its rows as one batch. A missing required cell or a
    /// failing setter is reported with its row and column, and then nothing is saved; a Save that
    /// throws is reported as an error of the whole batch. What Find throws reaches the caller.
    /// </summary>
    public async Task<ImportResult> Import(Stream stream)
    {
        var result = new ImportResult();
        using var workbook = new XLWorkbook(stream);
        if (!workbook.TryGetWorksheet(SheetLabel, out var sheet))
        {
            result.Errors.Add(new ImportError(null, null, $"Folha '{SheetLabel}' não encontrada."));
            return result;
        }

        var header = sheet.FirstRowUsed();
        var headers = header?.CellsUsed().Select(c => (c.Address.ColumnNumber, Text: c.GetString().Trim())).ToList() ?? [];
        var items = new List<T>();
        foreach (var row in sheet.RowsUsed().Where(r => header is not null && r.RowNumber() > header.RowNumber()))
        {
            var rowData = new Dictionary<string, string>();
            foreach (var (column, text) in headers)
                rowData[text] = row.Cell(column).Value.ToString(CultureInfo.InvariantCulture);

            var entity = await Find(rowData) ?? new T();
            foreach (var mapping in Mappings)
            {
                if (await SetColumn(entity, mapping, rowData.GetValueOrDefault(mapping.ColumnHeader)) is { } error)
                    result.Errors.Add(new ImportError(row.RowNumber(), mapping.ColumnHeader, error));
            }
            items.Add(entity);
        }

        if (result.Errors.Count > 0)
            return result;
        try
        {
            result.Saved = await Save(items);
        }
        catch (Exception ex)
        {
            result.Errors.Add(new ImportError(null, null, ex.Message));
        }
        return result;
    }

    /// <summary>
    /// A selector that reads through a missing relation (c => c.UOM.Name with no UOM) exports an
    /// empty cell.
    /// </summary>
    private static object? Select(Func<T, object?> selector, T entity)
    {
        try
        {
            return selector(entity);
        }
        catch (NullReferenceException)
        {
            return null;
        }
    }

    /// <summary>
    /// Sets one cell's text on entity and answers the message of its error, or null. An empty cell
    /// takes the DefaultValue, and with none leaves the entity as it is.
    /// </summary>
    private static async Task<string?> SetColumn(T entity, MappingItem<T> mapping, string? text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            if (mapping.DefaultValue is null)
                return mapping.IsRequired ? "Campo obrigatório vazio." : null;
            text = Convert.ToString(mapping.DefaultValue, CultureInfo.InvariantCulture)!;
        }

        try
        {
            if (mapping.PropertySetter is not null)
                await mapping.PropertySetter(entity, text);
            else if (PlainProperty(mapping.ExportSelector) is { CanWrite: true } property)
                property.SetValue(entity, Parse(text, property.PropertyType));
            return null;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }

    /// <summary>
    /// The property a selector reads straight off the entity, or null for anything else.
    /// </summary>
    private static PropertyInfo? PlainProperty(Expression<Func<T, object?>> selector)
    {
        var body = selector.Body is UnaryExpression { NodeType: ExpressionType.Convert } convert ? convert.Operand : selector.Body;
        return body is MemberExpression { Member: PropertyInfo property } member && member.Expression == selector.Parameters[0] ? property : null;
    }

    /// <summary>
    /// Cell text as a value of type (or its nullable): text, whole number, decimal, true/false or
    /// 1/0, date, Guid.
    /// </summary>
    private static object Parse(string text, Type type)
    {
        var target = Nullable.GetUnderlyingType(type) ?? type;
        var culture = CultureInfo.InvariantCulture;
        object? value = target switch
        {
            _ when target == typeof(string) => text,
            _ when target == typeof(int) && int.TryParse(text, culture, out var number) => number,
            _ when target == typeof(decimal) && decimal.TryParse(text, NumberStyles.Number, culture, out var amount) => amount,
            _ when target == typeof(bool) && bool.TryParse(text, out var flag) => flag,
            _ when target == typeof(bool) && text.Trim() is "1" or "0" => text.Trim() == "1",
            _ when target == typeof(DateTime) && DateTime.TryParse(text, culture, DateTimeStyles.RoundtripKind, out var date) => date,
            _ when target == typeof(Guid) && Guid.TryParse(text, out var id) => id,
            _ => null
        };
        return value ?? throw new FormatException($"Valor inválido: '{text}'.");
    }
}
