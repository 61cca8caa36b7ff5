namespace Shared.Client.Services;

/// <summary>
/// What a scanned barcode turned out to be.
/// </summary>
public enum BarcodeType
{
    Unknown,
    GS1,
    HandlingUnit,
    ProductBarcode,
    ProductReference,
    SupplierReference
}
