/*
 * Maps suppliers to and from a sheet labelled "Fornecedores". The supplier service loads, finds
 * and saves rows, and the country service resolves the country column on import. Export reads each
 * column through its selector. On import, the Pais text becomes a CountryId through an ISO2
 * lookup, and existing suppliers are matched by their Codigo value. Save rejects the whole batch
 * before writing anything when two items share a code.
 */
using ClosedXML.Excel;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Interfaces;

namespace Shared.ImportExport.Configurations;

public class SupplierConfiguration : MappingConfiguration<Supplier>
{
    private readonly ISupplierService _supplierService;
    private readonly ICountryService _countryService;

    public override string SheetLabel { get; } = "Fornecedores";

    public SupplierConfiguration(ISupplierService supplierService, ICountryService countryService)
    {
        _supplierService = supplierService;
        _countryService = countryService;

        // Codigo and NIF are required, Ativo defaults to true, and Pais exports an empty string
        // when the supplier has no Country loaded.
        Mappings =
        [
            new MappingItem<Supplier> { ColumnHeader = "Codigo",     ExportSelector = s => s.Code,      IsRequired = true },
            new MappingItem<Supplier> { ColumnHeader = "NIF",        ExportSelector = s => s.VatNumber, IsRequired = true },
            new MappingItem<Supplier> { ColumnHeader = "Nome",       ExportSelector = s => s.Name },
            new MappingItem<Supplier> { ColumnHeader = "Morada",     ExportSelector = s => s.Address },
            new MappingItem<Supplier> { ColumnHeader = "Localidade", ExportSelector = s => s.City },
            new MappingItem<Supplier> { ColumnHeader = "CodPostal",  ExportSelector = s => s.PostalCode },
            new MappingItem<Supplier> {
                ColumnHeader = "Pais",
                ExportSelector = c => c.Country == null ? "" : c.Country.Iso2,
                PropertySetter = async (supplier, iso2) => {
                    // The ISO2 text is upper-cased before the lookup, so "pt" and "PT" resolve to
                    // the same country. An unknown code throws with the raw input in its message,
                    // and in that case no CountryId is assigned.
                    var country = await _countryService.FindByIso2Async(iso2.ToUpperInvariant());
                    if (country == null)
                    {
                        throw new Exception($"Codigo de país não encontrado: {iso2}");
                    }
                    supplier.CountryId = country?.Id;
                    return;
                }
            },
            new MappingItem<Supplier> { ColumnHeader = "Telefone",   ExportSelector = s => s.Phone },
            new MappingItem<Supplier> { ColumnHeader = "Telemovel",  ExportSelector = s => s.Mobile },
            new MappingItem<Supplier> { ColumnHeader = "Email",      ExportSelector = s => s.Email },
            new MappingItem<Supplier> { ColumnHeader = "CAE",        ExportSelector = s => s.CAE },
            new MappingItem<Supplier> { ColumnHeader = "Ativo",      ExportSelector = s => s.Active, DefaultValue = true }
        ];
    }

    /// <summary>
    /// Includes Country so the Pais selector can read Iso2 from the loaded entity.
    /// </summary>
    public override async Task<List<Supplier>> GetAll()
        => await _supplierService.GetAllAsync(includes: ["Country"]);

    public override async Task<Supplier?> Find(IDictionary<string, string> rowData)
    {
        // Finds the column header whose mapping selects Code. If no mapping selects Code, the
        // method throws, because it would have no column to read.
        if(FindMappingByProperty(c => c.Code) is not { } refMapping) 
            throw new InvalidOperationException("Code mapping not found.");

        // A missing or blank Codigo cell returns null without calling the service. Otherwise the
        // raw cell text is passed to FindByCodeAsync as it is.
        if (rowData.TryGetValue(refMapping.ColumnHeader, out var code)
            && !string.IsNullOrWhiteSpace(code))
        {
            return await _supplierService.FindByCodeAsync(code);
        }
        return null;
    }

    public override async Task<SaveManyResult> Save(List<Supplier> items)
    {
        // Groups the items by Code and keeps each code that appears more than once. For example,
        // codes A, B, A give the list [A], and the exception then reads "Codigo duplicados: A".
        var duplicateCodes = items
            .GroupBy(p => p.Code)
            .Where(g => g.Count() > 1)
            .Select(g => g.Key)
            .ToList();

        if (duplicateCodes.Any())
        {
            throw new Exception("Codigo duplicados: " + string.Join(", ", duplicateCodes));
        }

        // Reached only when every code in the batch is unique.
        return await _supplierService.SaveManyAsync(items);
    }
}
