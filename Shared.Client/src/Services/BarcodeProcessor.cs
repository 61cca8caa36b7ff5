/*
 * Classifies scanned barcode text by trying GS1 parsing and local lookups in a fixed order and
 * returning the first match. Outgoing scans try GS1 first, then handling-unit label, product
 * barcode and product reference. Incoming scans try supplier reference, product barcode and
 * product reference, and only then GS1. A successful GS1 parse always yields a GS1 result, with a
 * product attached only when a GTIN matches; text matching nothing yields Unknown. InitializeAsync
 * only forwards to the encoder's own initialization, and the processor keeps no state between
 * scans.
 */
using Shared.Client.Interfaces;
using Shared.Common.Entities;
using Shared.Interfaces;
using System.Globalization;

namespace Shared.Client.Services;

public sealed class BarcodeProcessor
{
    private readonly IGS1Encoder _gs1Encoder;

    private readonly IHandlingUnitService _handlingUnitService;

    private readonly IProductService _productService;

    public BarcodeProcessor(IGS1Encoder gs1Encoder, IHandlingUnitService handlingUnitService, IProductService productService)
    {
        _gs1Encoder = gs1Encoder;
        _handlingUnitService = handlingUnitService;
        _productService = productService;
    }

    public async Task InitializeAsync()
    {
        await _gs1Encoder.InitializeAsync();
    }

    /// <summary>
    /// This method processes an outgoing barcode scan.
    /// </summary>
    public async Task<BarcodeParseResult> ProcessOutgoing(string barcodeText)
    {
        // Empty or whitespace-only text also throws ArgumentNullException, not only null.
        if (string.IsNullOrWhiteSpace(barcodeText))
            throw new ArgumentNullException(nameof(barcodeText));


        Gs1Data? gs1Data = await TryProcessGS1Async(barcodeText);
        if (gs1Data is not null)
        {
            Product? product = null;

            // The element 01 GTIN is preferred over the element 02 trade-item GTIN, and the
            // product is matched against packaging GTINs with its packagings and type loaded.
            String? gtin = gs1Data.Gtin ?? gs1Data.TradeItemGtin;
            if (!string.IsNullOrWhiteSpace(gtin))
                product = await _productService.FindByPackagingGTINAsync(gtin, ["ProductPackagings", "ProductType"]);

            // Any text the encoder accepts returns here even when no product matched, so local
            // lookups never run for it.
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.GS1,
                Product = product,
                Gs1Data = gs1Data
            };
        }


        BarcodeParseResult? localProduct = await FindOutgoingLocalProduct(barcodeText);
        if (localProduct is not null)
            return localProduct;

        return new BarcodeParseResult
        {
            BarcodeType = BarcodeType.Unknown
        };
    }

    /// <summary>
    /// Local matches are checked before GS1, the reverse of ProcessOutgoing, so text that is both a
    /// local code and valid GS1 resolves as the local match. The optional supplier id enables the
    /// supplier reference lookup and the supplier GTIN lookup.
    /// </summary>
    public async Task<BarcodeParseResult> ProcessIncoming(string barcodeText, Guid? supplierId = null)
    {
        Console.WriteLine($"Processing incoming barcode '{barcodeText}' for supplierId '{supplierId}'");
        if (string.IsNullOrWhiteSpace(barcodeText))
            throw new ArgumentNullException(nameof(barcodeText));


        Console.WriteLine("Searching incoming local product...");
        BarcodeParseResult? localProduct = await FindIncomingLocalProduct(barcodeText, supplierId);
        if (localProduct is not null)
            return localProduct;


        Console.WriteLine("Trying to process GS1...");
        Gs1Data? gs1Data = await TryProcessGS1Async(barcodeText);
        Console.WriteLine($"GS1 data: {(gs1Data is null ? "null" : "found")}");
        if (gs1Data is not null)
        {
            Product? product = null;
            string? gtin = gs1Data.Gtin ?? gs1Data.TradeItemGtin;
            // Without a supplier id no product lookup is attempted, and the result carries only
            // the parsed GS1 data.
            if (supplierId is not null && !string.IsNullOrWhiteSpace(gtin))
                product = await _productService.FindBySupplierGTINAsync(supplierId.Value, gtin, ["ProductType"]);

            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.GS1,
                Product = product,
                Gs1Data = gs1Data
            };
        }

        return new BarcodeParseResult
        {
            BarcodeType = BarcodeType.Unknown
        };
    }

    /// <summary>
    /// Accepts exactly six digits in year-month-day order under the invariant culture; blank input,
    /// other lengths or impossible dates return null instead of throwing.
    /// </summary>
    private static DateTime? TryParseDateTime(string? s)
    {
        if (string.IsNullOrWhiteSpace(s))
            return null;

        if (!DateTime.TryParseExact(
            s,
            "yyMMdd",
            CultureInfo.InvariantCulture,
            DateTimeStyles.None,
            out DateTime parsedDate))
        {
            return null;
        }

        return parsedDate;
    }

    /// <summary>
    /// NumberStyles.Number allows surrounding whitespace, a sign and thousands separators, so
    /// "1,200" yields 1200; blank text, unparseable text or values outside int range yield null.
    /// </summary>
    private static int? TryParseInt(string? s)
    {
        if (string.IsNullOrWhiteSpace(s))
            return null;

        if (!int.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out int parsedInt))
            return null;

        return parsedInt;
    }

    private async Task<Gs1Data?> TryProcessGS1Async(string barcodeText)
    {
        // The encoder returns a map keyed by GS1 application identifier, and an empty map means
        // the text is not GS1. Missing identifiers leave their fields null, and malformed dates or
        // counts also become null instead of rejecting the scan.
        var parsed = await _gs1Encoder.TryParse(barcodeText);
        if (!parsed.Any())
            return null;

        return new Gs1Data
        {
            // Container Level GS1 Elements
            Sscc = parsed.GetValueOrDefault("00"),

            // Loose Case & BOM Level GS1 Elements
            Gtin = parsed.GetValueOrDefault("01"),

            // BOM Level GS1 Elements
            TradeItemGtin = parsed.GetValueOrDefault("02"),

            // Container & BOM Level GS1 Elements
            BatchOrLot = parsed.GetValueOrDefault("10"),
            ProductionDate = TryParseDateTime(parsed.GetValueOrDefault("11")),
            PackagingDate = TryParseDateTime(parsed.GetValueOrDefault("13")),
            BestBeforeDate = TryParseDateTime(parsed.GetValueOrDefault("15")),
            ExpirationDate = TryParseDateTime(parsed.GetValueOrDefault("17")),

            // Loose Case & BOM Level GS1 Elements
            // Variable qty elements unused
            SerialNumber = parsed.GetValueOrDefault("21"),
            VariableCount = TryParseInt(parsed.GetValueOrDefault("30")),

            // BOM Level GS1 Elements
            TradeItemCount = TryParseInt(parsed.GetValueOrDefault("37"))
        };
    }

    /// <summary>
    /// Handles loose cases and barcodes for ProductReference, ProductBarcode and HandlingUnit
    /// </summary>
    private async Task<BarcodeParseResult?> FindOutgoingLocalProduct(string barcodeText)
    {
        //Find handling unit by barcode
        HandlingUnit? handlingUnit = await _handlingUnitService.FindByLabelCodeAsync(barcodeText);
        // The lookups run in the order label code, product barcode, product reference and stop at
        // the first hit, so text matching several kinds resolves to the earliest.
        if (handlingUnit is not null)
        {
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.HandlingUnit,
                HandlingUnit = handlingUnit
            };
        }

        // Search product by barcode
        Product? productByBarcode = await _productService.FindByBarcodeAsync(barcodeText);
        if (productByBarcode is not null)
        {
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.ProductBarcode,
                Product = productByBarcode
            };
        }

        // Search product by reference
        Product? productByReference = await _productService.FindByReferenceAsync(barcodeText);
        if (productByReference is not null)
        {
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.ProductReference,
                Product = productByReference
            };
        }

        return null;
    }

    private async Task<BarcodeParseResult?> FindIncomingLocalProduct(string barcodeText, Guid? supplierId)
    {
        Console.WriteLine($"Searching incoming local product for barcode '{barcodeText}' and supplierId '{supplierId}'");
        // This lookup needs a supplier id; without one it is skipped and the search starts at
        // product barcode.
        if (supplierId is not null)
        {
            Product? productBySupplierReference = await _productService
                .FindBySupplierReferenceAsync(supplierId.Value, barcodeText);
            if (productBySupplierReference is not null)
            {
                Console.WriteLine($"Found product by supplier reference: {productBySupplierReference.Name}");
                return new BarcodeParseResult
                {
                    BarcodeType = BarcodeType.SupplierReference,
                    Product = productBySupplierReference
                };
            }
        }

        Console.WriteLine("Searching by handling unit...");
        // No handling-unit label lookup is made on the incoming path; this call searches product
        // barcodes.
        Product? productByBarcode = await _productService.FindByBarcodeAsync(barcodeText);
        if (productByBarcode is not null)
        {
            Console.WriteLine($"Found product by barcode: {productByBarcode.Name}");
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.ProductBarcode,
                Product = productByBarcode
            };
        }

        
        Console.WriteLine("Searching by product reference...");
        Product? productByReference = await _productService.FindByReferenceAsync(barcodeText);
        Console.WriteLine($"Product by reference search result: {productByReference?.Name ?? "null"}");
        if (productByReference is not null)
        {
            return new BarcodeParseResult
            {
                BarcodeType = BarcodeType.ProductReference,
                Product = productByReference
            };
        }


        // Null makes ProcessIncoming fall back to GS1 parsing.
        return null;
    }
}

/// <summary>
/// Holds values read from recognized GS1 application identifiers; a property is null when its
/// identifier was absent or, for dates and counts, could not be parsed.
/// </summary>
public sealed class Gs1Data
{
    public string? Sscc { get; init; }
    public string? Gtin { get; init; }
    public string? TradeItemGtin { get; init; }

    public string? BatchOrLot { get; init; }
    public DateTime? ProductionDate { get; init; }
    public DateTime? PackagingDate { get; init; }
    public DateTime? BestBeforeDate { get; init; }
    public DateTime? ExpirationDate { get; init; }

    public string? SerialNumber { get; init; }
    public int? VariableCount { get; init; }
    public int? TradeItemCount { get; init; }
}
