/*
 * Handles server hub callbacks for this terminal by overriding the shared base client. Print
 * requests go straight to PrintManager, and its success flag is returned to the hub without
 * calling the base. Each entity create, update, delete or bulk-change callback first awaits one or
 * more DBSyncManager sync calls for that entity type. Only then does it pass the original
 * arguments on to the base handler, so base processing always runs after the local refresh has
 * finished. A sync that throws ends the handler before the base call.
 */
using BarnEntry.Managers;
using Shared.Common.Entities;
using Shared.Events.Interfaces;

namespace BarnEntry.Hubs;

public class ApiHubClient : Shared.Client.Hubs.BaseApiHubClient
{
    /// <summary>
    /// Each entity callback below awaits at least one of this manager's Sync methods before it
    /// calls the base.
    /// </summary>
    private readonly DBSyncManager _dbSyncManager;
    /// <summary>
    /// Used only by the two print overrides.
    /// </summary>
    private readonly PrintManager _printManager;

    /// <summary>
    /// The event store goes to the base class, and the two managers are kept for the overrides.
    /// </summary>
    public ApiHubClient(IEntityEventStore entityEventStore, DBSyncManager dbSyncManager, PrintManager printManager) : base(entityEventStore)
    {
        _dbSyncManager = dbSyncManager;
        _printManager = printManager;
    }

    /// <summary>
    /// Returns PrintManager's task directly, without calling the base, so the hub receives whatever
    /// bool PrintAsync produces; the nullable identifier list is passed through unchanged.
    /// </summary>
    public override Task<bool> Terminal_PrintPalletLabelsAsync(Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers)
        => _printManager.PrintAsync(documentId, printer, reportId, numCopies, handlingUnitIdentifiers);

    /// <summary>
    /// Same delegation as the pallet label print, but through the overload that takes no handling
    /// unit identifiers.
    /// </summary>
    public override Task<bool> Terminal_PrintDocumentAsync(Guid documentId, string printer, string reportId, int numCopies)
        => _printManager.PrintAsync(documentId, printer, reportId, numCopies);

    /// <summary>
    /// The sync is awaited first; if it throws, base.Company_Updated is never reached.
    /// </summary>
    public override async Task Company_Updated(Company company)
    {
        await _dbSyncManager.SyncCompany();
        await base.Company_Updated(company);
    }

    /// <summary>
    /// The driver payload is only handed to the base, and the sync itself takes no arguments, so
    /// every driver event triggers the same full driver sync.
    /// </summary>
    public override async Task Driver_Created(Driver driver)
    {
        await _dbSyncManager.SyncDrivers();
        await base.Driver_Created(driver);
    }

    public override async Task Driver_Updated(Driver driver)
    {
        await _dbSyncManager.SyncDrivers();
        await base.Driver_Updated(driver);
    }

    public override async Task Driver_Deleted(Driver driver)
    {
        await _dbSyncManager.SyncDrivers();
        await base.Driver_Deleted(driver);
    }

    /// <summary>
    /// The bulk counts go only to the base handler; the sync is the same one the single-driver
    /// events use.
    /// </summary>
    public override async Task Drivers_Changed(int createdCount, int updatedCount, int deletedCount)
    {
        await _dbSyncManager.SyncDrivers();
        await base.Drivers_Changed(createdCount, updatedCount, deletedCount);
    }

    /// <summary>
    /// The employee events follow the driver pattern: one parameterless employee sync, then the
    /// base call.
    /// </summary>
    public override async Task Employee_Created(Employee employee) 
    {
        await _dbSyncManager.SyncEmployees();
        await base.Employee_Created(employee);
    }

    public override async Task Employee_Deleted(Employee employee)
    {
        await _dbSyncManager.SyncEmployees();
        await base.Employee_Deleted(employee);
    }

    public override async Task Employee_Updated(Employee employee)
    {
        await _dbSyncManager.SyncEmployees();
        await base.Employee_Updated(employee);
    }

    /// <summary>
    /// The bulk employee change runs the same sync as the single-employee events.
    /// </summary>
    public override async Task Employees_Changed(int createdCount, int updatedCount, int deletedCount)
    {
        await _dbSyncManager.SyncEmployees();
        await base.Employees_Changed(createdCount, updatedCount, deletedCount);
    }



    /// <summary>
    /// Handling unit type events each run only the handling unit type sync.
    /// </summary>
    public override async Task HandlingUnitType_Created(HandlingUnitType handlingUnitType)
    {
        await _dbSyncManager.SyncHandlingUnitTypes();
        await base.HandlingUnitType_Created(handlingUnitType);
    }

    public override async Task HandlingUnitType_Updated(HandlingUnitType handlingUnitType)
    {
        await _dbSyncManager.SyncHandlingUnitTypes();
        await base.HandlingUnitType_Updated(handlingUnitType);
    }

    public override async Task HandlingUnitType_Deleted(HandlingUnitType handlingUnitType)
    {
        await _dbSyncManager.SyncHandlingUnitTypes();
        await base.HandlingUnitType_Deleted(handlingUnitType);
    }

    /// <summary>
    /// Location types and locations, below, are synced separately, and neither type of event
    /// triggers the other's sync.
    /// </summary>
    public override async Task LocationType_Created(LocationType locationType)
    {
        await _dbSyncManager.SyncLocationTypes();
        await base.LocationType_Created(locationType);
    }

    public override async Task LocationType_Deleted(LocationType locationType)
    {
        await _dbSyncManager.SyncLocationTypes();
        await base.LocationType_Deleted(locationType);
    }

    public override async Task LocationType_Updated(LocationType locationType)
    {
        await _dbSyncManager.SyncLocationTypes();
        await base.LocationType_Updated(locationType);
    }

    /// <summary>
    /// Location events resync locations only, not location types.
    /// </summary>
    public override async Task Location_Created(Location location)
    {
        await _dbSyncManager.SyncLocations();
        await base.Location_Created(location);
    }

    public override async Task Location_Deleted(Location location)
    {
        await _dbSyncManager.SyncLocations();
        await base.Location_Deleted(location);
    }

    public override async Task Location_Updated(Location location)
    {
        await _dbSyncManager.SyncLocations();
        await base.Location_Updated(location);
    }


    /// <summary>
    /// Three syncs run one after another, each awaited before the next: products, then product
    /// handling unit type mappings, then pack spec products.
    /// </summary>
    public override async Task Product_Created(Product product)
    {
        await _dbSyncManager.SyncProducts();
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await _dbSyncManager.SyncPackSpecProducts();
        await base.Product_Created(product);
    }
    /// <summary>
    /// Deleting a product runs the same three syncs in the same order as creating one.
    /// </summary>
    public override async Task Product_Deleted(Product product)
    {
        await _dbSyncManager.SyncProducts();
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await _dbSyncManager.SyncPackSpecProducts();
        await base.Product_Deleted(product);
    }
    /// <summary>
    /// Updating a product also refreshes mappings and pack spec products, not just products.
    /// </summary>
    public override async Task Product_Updated(Product product)
    {
        await _dbSyncManager.SyncProducts();
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await _dbSyncManager.SyncPackSpecProducts();
        await base.Product_Updated(product);
    }
    /// <summary>
    /// Unlike the single-product events, the bulk change resyncs products only, so mappings and
    /// pack spec products are not refreshed here.
    /// </summary>
    public override async Task Products_Changed(int createdCount, int updatedCount, int deletedCount)
    {
        await _dbSyncManager.SyncProducts();
        await base.Products_Changed(createdCount, updatedCount, deletedCount);
    }


    /// <summary>
    /// The mapping is passed through to the base handler unchanged.
    /// </summary>
    public override async Task ProductHandlingUnitTypeMapping_Created(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        // Only the mapping sync runs here; products and pack spec products are not resynced.
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await base.ProductHandlingUnitTypeMapping_Created(productHandlingUnitTypeMapping);
    }

    public override async Task ProductHandlingUnitTypeMapping_Updated(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await base.ProductHandlingUnitTypeMapping_Updated(productHandlingUnitTypeMapping);
    }

    public override async Task ProductHandlingUnitTypeMapping_Deleted(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        await _dbSyncManager.SyncProductHandlingUnitTypeMappings();
        await base.ProductHandlingUnitTypeMapping_Deleted(productHandlingUnitTypeMapping);
    }

    /// <summary>
    /// Report file events each run the report file sync before the base handler.
    /// </summary>
    public override async Task ReportFile_Created(ReportFile reportFile)
    {
        await _dbSyncManager.SyncReportFiles();
        await base.ReportFile_Created(reportFile);
    }

    public override async Task ReportFile_Updated(ReportFile reportFile)
    {
        await _dbSyncManager.SyncReportFiles();
        await base.ReportFile_Updated(reportFile);
    }

    public override async Task ReportFile_Deleted(ReportFile reportFile)
    {
        await _dbSyncManager.SyncReportFiles();
        await base.ReportFile_Deleted(reportFile);
    }

    /// <summary>
    /// Series events follow the same one-sync-then-base pattern.
    /// </summary>
    public override async Task Series_Created(Series series)
    {
        await _dbSyncManager.SyncSeries();
        await base.Series_Created(series);
    }

    public override async Task Series_Deleted(Series series)
    {
        await _dbSyncManager.SyncSeries();
        await base.Series_Deleted(series);
    }

    public override async Task Series_Updated(Series series)
    {
        await _dbSyncManager.SyncSeries();
        await base.Series_Updated(series);
    }
    /// <summary>
    /// Terminal events resync terminals only; terminal templates are handled by their own events
    /// below.
    /// </summary>
    public override async Task Terminal_Created(Terminal terminal)
    {
        await _dbSyncManager.SyncTerminals();
        await base.Terminal_Created(terminal);
    }

    public override async Task Terminal_Deleted(Terminal terminal)
    {
        await _dbSyncManager.SyncTerminals();
        await base.Terminal_Deleted(terminal);
    }

    public override async Task Terminal_Updated(Terminal terminal)
    {
        await _dbSyncManager.SyncTerminals();
        await base.Terminal_Updated(terminal);
    }

    /// <summary>
    /// Template events sync templates first and then template screens, both awaited before the base
    /// call.
    /// </summary>
    public override async Task TerminalTemplate_Created(TerminalTemplate terminalTemplate)
    {
        await _dbSyncManager.SyncTerminalTemplates();
        await _dbSyncManager.SyncTerminalTemplateScreens();
        await base.TerminalTemplate_Created(terminalTemplate);
    }
    public override async Task TerminalTemplate_Updated(TerminalTemplate terminalTemplate)
    {
        await _dbSyncManager.SyncTerminalTemplates();
        await _dbSyncManager.SyncTerminalTemplateScreens();
        await base.TerminalTemplate_Updated(terminalTemplate);
    }
    public override async Task TerminalTemplate_Deleted(TerminalTemplate terminalTemplate)
    {
        await _dbSyncManager.SyncTerminalTemplates();
        await _dbSyncManager.SyncTerminalTemplateScreens();
        await base.TerminalTemplate_Deleted(terminalTemplate);
    }

    /// <summary>
    /// Each unit of measure event runs the UOM sync before the base call.
    /// </summary>
    public override async Task UOM_Created(UOM uom)
    {
        await _dbSyncManager.SyncUOMs();
        await base.UOM_Created(uom);
    }

    public override async Task UOM_Deleted(UOM uom)
    {
        await _dbSyncManager.SyncUOMs();
        await base.UOM_Deleted(uom);
    }

    public override async Task UOM_Updated(UOM uom)
    {
        await _dbSyncManager.SyncUOMs();
        await base.UOM_Updated(uom);
    }

    /// <summary>
    /// User events run the user sync; employees and drivers have separate syncs above.
    /// </summary>
    public override async Task User_Created(User user)
    {
        await _dbSyncManager.SyncUsers();
        await base.User_Created(user);
    }

    public override async Task User_Deleted(User user)
    {
        await _dbSyncManager.SyncUsers();
        await base.User_Deleted(user);
    }

    public override async Task User_Updated(User user)
    {
        await _dbSyncManager.SyncUsers();
        await base.User_Updated(user);
    }

    /// <summary>
    /// Vehicle events, single and bulk, all run the same vehicle sync.
    /// </summary>
    public override async Task Vehicle_Created(Vehicle vehicle) 
    {
        await _dbSyncManager.SyncVehicles();
        await base.Vehicle_Created(vehicle);
    }

    public override async Task Vehicle_Deleted(Vehicle vehicle)
    {
        await _dbSyncManager.SyncVehicles();
        await base.Vehicle_Deleted(vehicle);
    }

    public override async Task Vehicle_Updated(Vehicle vehicle)
    {
        await _dbSyncManager.SyncVehicles();
        await base.Vehicle_Updated(vehicle);
    }

    /// <summary>
    /// As with drivers, the counts reach only the base handler, after the vehicle sync completes.
    /// </summary>
    public override async Task Vehicles_Changed(int createdCount, int updatedCount, int deletedCount) 
    {
        await _dbSyncManager.SyncVehicles();
        await base.Vehicles_Changed(createdCount, updatedCount, deletedCount);
    }
}
