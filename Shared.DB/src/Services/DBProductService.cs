/*
 * Finds and lists products on top of the shared base entity service. Single lookups match on the
 * product's reference or barcode, on a supplier's reference or GTIN, or on a packaging GTIN. Lists
 * can be whole, of one product type, or paginated with a search text. The whole and paginated
 * lists both go through one filter expression on product type id, type code and activity status,
 * which the repository applies in the query.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.DB.Interfaces;
using Shared.Data.DbContexts;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using System.Linq.Expressions;

namespace Shared.DB.Services;

public class DBProductService : DBBaseEntityService<Product>, IProductService
{
    public DBProductService(
        AppDbContext dbContext,
        IRepository<Product> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public Task<Product?> FindByReferenceAsync(string reference, string[]? includes = null)
        => _repository.FindByAsync(e => e.Reference, reference, includes);

    public Task<Product?> FindByBarcodeAsync(string barcode, string[]? includes = null)
        => _repository.FindByAsync(e => e.Code, barcode, includes);

    /// <summary>
    /// The reference only matches within the given supplier, so the same reference held under
    /// another supplier is not found; when several products match, the first row the query returns
    /// is taken, with no ordering applied.
    /// </summary>
    public Task<Product?> FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null)
        => _repository.Query(includes).FirstOrDefaultAsync(p => p.ProductSuppliers.Any(s => s.SupplierId == supplierId && s.SupplierReference == reference));

    public Task<Product?> FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null)
        => _repository.Query(includes).FirstOrDefaultAsync(p => p.ProductSuppliers.Any(s => s.SupplierId == supplierId && s.SupplierGTIN == gtin));

    /// <summary>
    /// Any packaging of the product carrying the GTIN matches, whatever its supplier.
    /// </summary>
    public Task<Product?> FindByPackagingGTINAsync(string gtin, string[]? includes = null)
        => _repository.Query(includes).FirstOrDefaultAsync(p => p.ProductPackagings.Any(pp => pp.GTIN == gtin));

    public Task<List<Product>?> GetAllAsync(ProductFilter? filter = null, string[]? includes = null)
        => _repository.GetAllAsync(includes, false, Where(filter));

    public Task<List<Product>> GetOfTypeAsync(Guid productTypeId, string[]? includes = null)
        => _repository.GetByAsync(e => e.ProductTypeId, productTypeId, includes);

    public Task<PaginatedResult<Product>?> GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null)
        => _repository.GetPaginatedAsync(pageNumber, pageSize, search, includes, Where(filter));

    /// <summary>
    /// Builds one expression that EF translates into the query. Each condition falls away when the
    /// filter or that field is null, so a null filter matches every product. Example:
    /// ProductTypeCode set and ActivityStatusCode null matches all products of that type code in
    /// any status.
    /// </summary>
    private static Expression<Func<Product, bool>> Where(ProductFilter? filter)
        => p => (filter == null || filter.ProductTypeId == null || p.ProductTypeId == filter.ProductTypeId)
            && (filter == null || filter.ProductTypeCode == null || p.ProductType.Code == filter.ProductTypeCode)
            && (filter == null || filter.ActivityStatusCode == null || p.ActivityStatus.Code == filter.ActivityStatusCode);
}
