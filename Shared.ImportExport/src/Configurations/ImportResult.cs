using Shared.Interfaces;

namespace Shared.ImportExport.Configurations;

/// <summary>
/// What an import did: Saved holds the counts of the batch, and stays null when any error kept the
/// batch from being saved.
/// </summary>
public class ImportResult
{
    public SaveManyResult? Saved { get; set; }

    public List<ImportError> Errors { get; } = [];
}

/// <summary>
/// A cell that could not be imported, by its row as the spreadsheet numbers it (the header is row
/// 1) and its column header; both are null for an error of the whole batch, such as a refused save.
/// </summary>
public record ImportError(int? Row, string? Column, string Message)
{
    public override string ToString() => Row is null ? Message : $"Linha {Row}, coluna {Column}: {Message}";
}
