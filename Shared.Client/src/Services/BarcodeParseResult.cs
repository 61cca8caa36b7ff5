/*
 * Immutable result of classifying a scanned barcode: the required type plus whichever handling
 * unit, product or GS1 data the lookup produced.
 */
using Shared.Common.Entities;

namespace Shared.Client.Services;

public sealed class BarcodeParseResult
{
    public required BarcodeType BarcodeType { get; init; }
    public HandlingUnit? HandlingUnit { get; init; }
    public Product? Product { get; init; }
    public Gs1Data? Gs1Data { get; init; }
}
