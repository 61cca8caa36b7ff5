/*
 * Maps vehicles to and from a sheet labelled "Viaturas" with model, licence plate and active
 * columns, loading and saving through the vehicle service. Matrícula is the only required column.
 * On import, it identifies an existing vehicle.
 */
using ClosedXML.Excel;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Interfaces;

namespace Shared.ImportExport.Configurations;

public class VehicleConfiguration : MappingConfiguration<Vehicle>
{
    private readonly IVehicleService _vehicleService;

    public override string SheetLabel { get; } = "Viaturas";

    public VehicleConfiguration(IVehicleService vehicleService)
    {
        _vehicleService = vehicleService;

        Mappings =
        [
            new MappingItem<Vehicle> { ColumnHeader = "Modelo", ExportSelector = c => c.Model},
            new MappingItem<Vehicle> { ColumnHeader = "Matrícula", ExportSelector = c => c.LicensePlate, IsRequired = true },
            new MappingItem<Vehicle> { ColumnHeader = "Ativo", ExportSelector = c => c.Active}
        ];
    }

    /// <summary>
    /// Loads vehicles with no includes, because every selector reads a plain property.
    /// </summary>
    public override async Task<List<Vehicle>> GetAll()
        => await _vehicleService.GetAllAsync();

    public override async Task<Vehicle?> Find(IDictionary<string, string> rowData)
    {
        // Locates the header of the mapping whose selector is LicensePlate and throws if there is
        // none. A missing or blank plate cell returns null without calling the service.
        if(FindMappingByProperty(c => c.LicensePlate) is not { } refMapping) 
            throw new InvalidOperationException("License Plate mapping not found.");

        if (rowData.TryGetValue(refMapping.ColumnHeader, out var value)
            && !string.IsNullOrWhiteSpace(value))
        {
            return await _vehicleService.FindByLicensePlateAsync(value);
        }
        return null;
    }

    /// <summary>
    /// Passes the list straight to the service in one call, with no duplicate-plate check
    /// beforehand.
    /// </summary>
    public override async Task<SaveManyResult> Save(List<Vehicle> items)
        => await _vehicleService.SaveManyAsync(items);
}
