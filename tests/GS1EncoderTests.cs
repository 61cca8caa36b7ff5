/*
 * Tests GS1Encoder.TryParse, which maps application identifiers to their values. It reads a
 * symbology-prefixed SSCC, raw text where a group separator ends a variable-length field, and the
 * bracketed form. Any text it cannot read as GS1 gives an empty map rather than an exception.
 */
using Shared.Client.Services;

namespace Tests;

public class GS1EncoderTests
{
    private readonly GS1Encoder _encoder = new();

    [Fact]
    public async Task An_SSCC_is_read_from_a_scanned_label()
    {
        var parsed = await _encoder.TryParse("]C100356012345678901234");

        Assert.Equal(new Dictionary<string, string> { ["00"] = "356012345678901234" }, parsed);
    }

    [Fact]
    public async Task A_GTIN_with_a_lot_closed_by_the_group_separator_and_a_best_before_date()
    {
        var parsed = await _encoder.TryParse("0105601234567897" + "10LOT42\u001D" + "15261231");

        Assert.Equal("05601234567897", parsed["01"]);
        Assert.Equal("LOT42", parsed["10"]);
        Assert.Equal("261231", parsed["15"]);
    }

    [Fact]
    public async Task A_variable_length_lot_at_the_end_runs_to_the_end_of_the_text()
    {
        // The lot comes last with no separator, so it runs to the end, giving three elements.
        var parsed = await _encoder.TryParse("010560123456789715261231" + "10A1B2C3");

        Assert.Equal(3, parsed.Count);
        Assert.Equal("A1B2C3", parsed["10"]);
    }

    [Fact]
    public async Task The_bracketed_form_gives_the_same_elements()
    {
        var parsed = await _encoder.TryParse("(01)05601234567897(17)270115(10)L-9(37)12");

        Assert.Equal(new Dictionary<string, string> { ["01"] = "05601234567897", ["17"] = "270115", ["10"] = "L-9", ["37"] = "12" }, parsed);
    }

    /// <summary>
    /// The cases are plain text, a 13-digit barcode, AI 01 followed by only 12 digits, and
    /// bracketed AI 01 followed by 13 digits.
    /// </summary>
    [Theory]
    [InlineData("HELLO")]
    [InlineData("5601234567890")]
    [InlineData("01056012345678")]
    [InlineData("(01)0560123456789")]
    public async Task A_text_that_is_not_GS1_gives_an_empty_map(string text)
    {
        Assert.Empty(await _encoder.TryParse(text));
    }
}
