/*
 * Maps products to and from a sheet labelled "Produtos". The mapping list pairs each column header
 * with a selector that reads the exported value. The product service supplies the rows to export
 * and receives the list to save. Only Referencia, Nome, Tipo and Unidade are marked as required
 * columns.
 */
using ClosedXML.Excel;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Interfaces;

namespace Shared.ImportExport.Configurations;

public class ProductConfiguration : MappingConfiguration<Product>
{
    private readonly IProductService _productService;

    public override string SheetLabel { get; } = "Produtos";

    public ProductConfiguration(IProductService productService)
    {
        _productService = productService;

        // Ativo exports a boolean that is true only when the product's status code equals
        // ActivityStatus.ActiveCode, so it needs the ActivityStatus navigation property to be
        // loaded.
        Mappings =
        [
            new MappingItem<Product> { ColumnHeader = "Referencia", ExportSelector = c => c.Reference, IsRequired = true },
            new MappingItem<Product> { ColumnHeader = "Nome",       ExportSelector = c => c.Name,      IsRequired = true },
            new MappingItem<Product> { ColumnHeader = "Tipo",       ExportSelector = c => c.ProductType.Name, IsRequired = true },
            new MappingItem<Product> { ColumnHeader = "Unidade",    ExportSelector = c => c.UOM.Name,  IsRequired = true },
            new MappingItem<Product> { ColumnHeader = "GTIN",       ExportSelector = c => c.GTIN },
            new MappingItem<Product> { ColumnHeader = "Ativo",      ExportSelector = c => c.ActivityStatus.Code == ActivityStatus.ActiveCode},
            
        ];

    }

    /// <summary>
    /// Loads every product with no filter and includes ProductType, UOM and ActivityStatus, because
    /// the Tipo, Unidade and Ativo selectors read through those properties. A null result from the
    /// service becomes an empty list.
    /// </summary>
    public override async Task<List<Product>> GetAll() => await _productService.GetAllAsync(null, ["ProductType", "UOM", "ActivityStatus"]) ?? [];

    public override async Task<Product?> Find(IDictionary<string, string> rowData)
    {
        await Task.CompletedTask;
        return null;
    }

    /// <summary>
    /// Hands the whole list to the product service in a single call and returns the service's
    /// SaveManyResult.
    /// </summary>
    public override async Task<SaveManyResult> Save(List<Product> items) => await _productService.SaveManyAsync(items);
}
