using System.Text.RegularExpressions;
using Shared.Interfaces;

namespace Shared.Client.Services;

/// <summary>
/// Parses GS1 element strings: the bracketed human-readable form, e.g. "(01)09501101530003(10)AB1",
/// and the scanned form, where fixed-length values follow each other and a variable-length value
/// ends at a group separator (FNC1, \u001D) or at the end of the text.
/// </summary>
public partial class GS1Encoder : IGS1Encoder
{
    private const char GroupSeparator = '\u001D';

    /// <summary>
    /// Application identifier → (length, fixed, numeric). For variable-length ones the length is
    /// the maximum.
    /// </summary>
    private Dictionary<string, (int Length, bool Fixed, bool Numeric)>? _applicationIdentifiers;

    public Task InitializeAsync()
    {
        var ais = new Dictionary<string, (int, bool, bool)>
        {
            ["00"] = (18, true, true), ["01"] = (14, true, true), ["02"] = (14, true, true),
            ["10"] = (20, false, false), ["20"] = (2, true, true), ["21"] = (20, false, false),
            ["22"] = (20, false, false), ["30"] = (8, false, true), ["37"] = (8, false, true),
            ["240"] = (30, false, false), ["241"] = (30, false, false), ["250"] = (30, false, false),
            ["251"] = (30, false, false), ["400"] = (30, false, false), ["401"] = (30, false, false),
            ["402"] = (17, true, true), ["420"] = (20, false, false), ["421"] = (12, false, false),
            ["422"] = (3, true, true), ["7003"] = (10, true, true), ["90"] = (30, false, false)
        };
        // Dates: production, due, packaging, best before, sell by, expiration (YYMMDD).
        foreach (var ai in new[] { "11", "12", "13", "15", "16", "17" })
            ais[ai] = (6, true, true);
        // Ship to, bill to, ... global location numbers.
        for (int i = 410; i <= 417; i++)
            ais[i.ToString()] = (13, true, true);
        // Trade measures (310n–369n): six digits, n the decimal places.
        for (int i = 310; i <= 369; i++)
            for (int n = 0; n <= 9; n++)
                ais[$"{i}{n}"] = (6, true, true);
        // Company internal information.
        for (int i = 91; i <= 99; i++)
            ais[i.ToString()] = (90, false, false);

        _applicationIdentifiers = ais;
        return Task.CompletedTask;
    }

    public async Task<Dictionary<string, string>> TryParse(string barcodeText)
    {
        if (_applicationIdentifiers is null)
            await InitializeAsync();

        var text = barcodeText.Trim();
        // Plain text, with no brackets, symbology identifier or leading group separator, is GS1
        // only when it begins with an SSCC or a GTIN; else a product code could read as GS1.
        bool marked = text.StartsWith('(') || text.StartsWith(']') || text.StartsWith(GroupSeparator);
        if (!marked && !(text.StartsWith("00") || text.StartsWith("01") || text.StartsWith("02")))
            return [];
        // A symbology identifier (]C1 GS1-128, ]d2 DataMatrix, ]Q3 QR, ]e0 DataBar) only says
        // that GS1 data follows.
        if (text.Length >= 3 && text[0] == ']')
            text = text[3..];
        text = text.TrimStart(GroupSeparator);

        var result = text.StartsWith('(') ? ParseBracketed(text) : ParseScanned(text);
        return result ?? [];
    }

    private Dictionary<string, string>? ParseBracketed(string text)
    {
        var result = new Dictionary<string, string>();
        int position = 0;
        foreach (Match match in BracketedElement().Matches(text))
        {
            if (match.Index != position)
                return null;
            position = match.Index + match.Length;

            var ai = match.Groups[1].Value;
            var value = match.Groups[2].Value.TrimEnd(GroupSeparator);
            if (!IsValid(ai, value))
                return null;
            result[ai] = value;
        }
        return position == text.Length && result.Count > 0 ? result : null;
    }

    private Dictionary<string, string>? ParseScanned(string text)
    {
        var result = new Dictionary<string, string>();
        int position = 0;
        while (position < text.Length)
        {
            var ai = FindApplicationIdentifier(text, position);
            if (ai is null)
                return null;
            position += ai.Length;

            var (length, isFixed, _) = _applicationIdentifiers![ai];
            string value;
            if (isFixed)
            {
                if (position + length > text.Length)
                    return null;
                value = text.Substring(position, length);
                position += length;
            }
            else
            {
                int end = text.IndexOf(GroupSeparator, position);
                if (end < 0)
                    end = text.Length;
                value = text[position..end];
                position = end;
            }

            if (!IsValid(ai, value))
                return null;
            result[ai] = value;

            if (position < text.Length && text[position] == GroupSeparator)
                position++;
        }
        return result.Count > 0 ? result : null;
    }

    private string? FindApplicationIdentifier(string text, int position)
    {
        for (int length = 2; length <= 4 && position + length <= text.Length; length++)
        {
            var candidate = text.Substring(position, length);
            if (_applicationIdentifiers!.ContainsKey(candidate))
                return candidate;
        }
        return null;
    }

    private bool IsValid(string ai, string value)
    {
        if (!_applicationIdentifiers!.TryGetValue(ai, out var definition))
            return false;
        if (value.Length == 0 || value.Length > definition.Length || (definition.Fixed && value.Length != definition.Length))
            return false;
        return !definition.Numeric || value.All(char.IsAsciiDigit);
    }

    [GeneratedRegex(@"\((\d{2,4})\)([^(]*)")]
    private static partial Regex BracketedElement();
}
