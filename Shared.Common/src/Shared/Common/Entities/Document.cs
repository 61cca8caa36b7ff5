/*
 * Central document record. It points to a type, a series and a current status, and optionally to a
 * supplier, customer, carrier, driver, vehicle, origin and destination location, and one other
 * document. Lines, status changes and production batches hang off it as child lists that start
 * empty.
 */
namespace Shared.Common.Entities;

/// <summary>
/// A document (receipt, shipment, transfer, production, ...) of a type and series.
/// </summary>
public class Document : BaseDbEntity
{
    public int Number { get; set; }
    public string Code { get; set; } = null!;
    public string? Barcode { get; set; }
    public DateTime Date { get; set; }
    public Guid? DocumentTypeId { get; set; }
    /// <summary>
    /// The required navigations are set to null! while their Ids are nullable, so they stay null
    /// until they are loaded or assigned.
    /// </summary>
    public DocumentType DocumentType { get; set; } = null!;
    public Guid? SeriesId { get; set; }
    public Series Series { get; set; } = null!;
    public Guid? DocumentStatusId { get; set; }
    public DocumentStatus DocumentStatus { get; set; } = null!;
    public Guid? SupplierId { get; set; }
    public Supplier? Supplier { get; set; }
    public Guid? CustomerId { get; set; }
    public Customer? Customer { get; set; }
    public Guid? CarrierId { get; set; }
    public Carrier? Carrier { get; set; }
    public Guid? DriverId { get; set; }
    public Driver? Driver { get; set; }
    public Guid? VehicleId { get; set; }
    public Vehicle? Vehicle { get; set; }
    public Guid? OriginLocationId { get; set; }
    public Location? OriginLocation { get; set; }
    public Guid? DestinationLocationId { get; set; }
    public Location? DestinationLocation { get; set; }
    public Guid? RelatedDocumentId { get; set; }
    /// <summary>
    /// RelatedDocument refers back to the same Document type, so documents can link to one another
    /// in a chain.
    /// </summary>
    public Document? RelatedDocument { get; set; }
    public string? Notes { get; set; }
    public List<DocumentLine> DocumentLines { get; set; } = [];
    public List<DocumentStatusChange> DocumentStatusChanges { get; set; } = [];
    public List<DocumentProductionBatch> DocumentProductionBatches { get; set; } = [];
}
