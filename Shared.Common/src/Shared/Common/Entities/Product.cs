using Data.Entities.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Shared.Common.Entities;

/// <summary>
/// Price fields map to decimal(18,2), so values are stored with two decimal places, e.g. 12.345 is
/// held as 12.35 or 12.34 depending on the database's rounding.
/// </summary>
public class Product : BaseDbEntity
{
    /// <summary>
    /// Nome do produto
    /// </summary>
    [Length(1, 100)]
    public string Name { get; set; } = null!;
    /// <summary>
    /// Descrição do produto
    /// </summary>
    [Length(1, 100)]
    public string Description { get; set; } = null!;
    /// <summary>
    /// Código EAN (Barra Code) do produto
    /// </summary>
    [Description("EAN (Bar code)")]
    [Length(13, 13)]
    public string Code { get; set; } = null!;
    /// <summary>
    /// Código interno do produto
    /// </summary>
    [Description("Internal code")]
    [Length(1,20)]
    public string? InternalCode { get; set; }
    /// <summary>
    /// SKU (Stock Keeping Unit) do produto
    /// </summary>
    [Description("SKU (Stock Keeping Unit)")]
    [Length(1, 20)]
    public string? Sku { get; set; }
    /// <summary>
    /// NCM (Nomenclatura Comum do Mercosul) do produto
    /// </summary>
    [Description("NCM (Nomenclatura Comum do Mercosul)")]
    [Length(1, 8)]
    public string? Ncm { get; set; }
    /// <summary>
    /// EX_TIPI do produto
    /// </summary>
    [Description("EX_TIPI")]
    [Length(1, 3)]
    public string? Ex_Tipi { get; set; }
    /// <summary>
    /// Unidade de medida do produto
    /// </summary>
    [Description("Unity of measurement")]
    public UomType Uom { get; set; }
    /// <summary>
    /// Preço do produto
    /// </summary>
    [Column(TypeName = "decimal(18,2)")]
    public decimal Price { get; set; }
    /// <summary>
    /// Preço da promoção do produto
    /// </summary>
    [Description("Promotion price")]
    [Column(TypeName = "decimal(18,2)")]
    public decimal? PromotionPrice { get; set; }
    /// <summary>
    /// Inicio da data da promoção do produto
    /// </summary>
    [Description("Promotion start date")]
    public DateTime? PromotionStartDate { get; set; }
    /// <summary>
    /// Término da data da promoção do produto
    /// </summary>
    [Description("Promotion end date")]
    public DateTime? PromotionEndDate { get; set; }
    /// <summary>
    /// Referência do produto
    /// </summary>
    public string Reference { get; set; } = null!;
    /// <summary>
    /// GTIN do produto
    /// </summary>
    public string? GTIN { get; set; }
    public bool HasQualityControl { get; set; }
    public Guid? ProductTypeId { get; set; }
    public ProductType ProductType { get; set; } = null!;
    public Guid? UOMId { get; set; }
    public UOM UOM { get; set; } = null!;
    public Guid? ActivityStatusId { get; set; }
    public ActivityStatus ActivityStatus { get; set; } = null!;
    public Guid? StockTrackingTypeId { get; set; }
    public StockTrackingType StockTrackingType { get; set; } = null!;
    public List<ProductPackaging> ProductPackagings { get; set; } = [];
    public List<ProductSupplier> ProductSuppliers { get; set; } = [];
    public List<ProductUom> ProductUoms { get; set; } = [];
}
