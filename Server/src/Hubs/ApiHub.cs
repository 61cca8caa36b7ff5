/*
 * Exposes a SignalR hub through which connected clients call server-side services by name, and
 * through which the server pushes change notifications to the other connections. Most methods pass
 * their arguments to one injected service and return its result unchanged. Many write methods then
 * call a matching Clients.Others callback so other clients can refresh. A static map from terminal
 * id to connection id is filled when a terminal connects with a TerminalId query value and pruned
 * when it disconnects; it lets the hub send print requests to one chosen terminal and report which
 * terminals are online. The release methods compare the locally staged update packages across
 * every application type, and can apply a staged server package and then stop the host so the
 * updater can restart it.
 */
using Microsoft.AspNetCore.SignalR;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Enums;
using Shared.Common.Filters;
using Shared.Common.Diagnostics.PerfTrace;
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.Interfaces;
using Shared.Services;
using NuGet.Versioning;
using Velopack;
using SemanticVersion = NuGet.Versioning.SemanticVersion;
using EFCoreSecondLevelCacheInterceptor;
using System.Security.Cryptography;
using System.Collections.Concurrent;
using Reporting.Interfaces;


namespace Server.Hubs;

/// <summary>
/// Implements IApiHub with methods named Entity_Operation, so the prefix groups each call by the
/// service it reaches. The typed client interface IApiHubClient lets a broadcast be written as an
/// ordinary method call on Clients.Others, a single client or a connection proxy. Apart from the
/// static terminal map, the hub holds no state of its own between calls.
/// </summary>
public class ApiHub : Hub<IApiHubClient>, IApiHub
{
    /// <summary>
    /// Each field holds one service injected through the constructor. SignalR creates a hub
    /// instance for every invocation, so these references live only for one call, and anything that
    /// must outlive a call is kept in the static map further down.
    /// </summary>
    private readonly ILogger<ApiHub> _logger;
    /// <summary>
    /// Used only after a server update has been handed to the updater, to stop the host. Stopping
    /// it ends the process, which is the exit the Velopack updater waits for before it installs the
    /// package.
    /// </summary>
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly IActivityStatusService _activityStatusService;
    private readonly IAddressService _addressService;
    private readonly IAppHelperService _appHelperService;
    private readonly IAuthService _authService;
    private readonly IBOMService _bomService;
    private readonly ICarrierService _carrierService;
    private readonly ICompanyService _companyService;
    private readonly ICountryService _countryService;
    private readonly ICustomerService _customerService;
    private readonly IDiagnosticsService _diagnosticsService;
    private readonly IDocumentService _documentService;
    /// <summary>
    /// A store rather than a service. The lease methods broadcast only when it returns a lease or
    /// true, so its null and false results decide whether other connections hear about an acquire,
    /// renew or release.
    /// </summary>
    private readonly IDocumentLeaseStore _documentLeaseStore;
    private readonly IDocumentLineService _documentLineService;
    private readonly IDocumentLineAllocationService _documentLineAllocationService;
    private readonly IDocumentStatusService _documentStatusService;
    private readonly IDocumentTypeService _documentTypeService;
    private readonly IDocumentTypeDocumentStatusMappingService _documentTypeDocumentStatusMappingService;
    private readonly IDriverService _driverService;
    /// <summary>
    /// EF Core second-level query cache. Only Cache_ClearServerCacheAsync touches it, and it
    /// discards every cached result in one call rather than entry by entry.
    /// </summary>
    private readonly IEFCacheServiceProvider _efCacheServiceProvider;
    private readonly IEggDefectService _eggDefectService;
    private readonly IEggGraderProductionSystemMappingService _eggGraderProductionSystemMappingService;
    private readonly IEggGraderService _eggGraderService;
    private readonly IEggGraderProductService _eggGraderProductService;
    private readonly IEggGraderTypeService _eggGraderTypeService;
    private readonly IEggGradeService _eggGradeService;
    private readonly IEggProductionSystemService _eggProductionSystemService;
    private readonly IEggSizeService _eggSizeService;
    private readonly IEmployeeService _employeeService;
    private readonly IHandlingUnitService _handlingUnitService;
    private readonly IHandlingUnitTypeService _handlingUnitTypeService;
    private readonly IInventoryService _inventoryService;
    private readonly ILocationService _locationService;
    private readonly ILocationTypeService _locationTypeService;
    private readonly ILotService _lotService;
    private readonly ILotTypeService _lotTypeService;
    private readonly IPackagingMaterialService _packagingMaterialService;
    private readonly IPackSpecService _packSpecService;
    private readonly IPackSpecLevelService _packSpecLevelService;
    private readonly IPackSpecMaterialService _packSpecMaterialService;
    private readonly IPackSpecProductService _packSpecProductService;
    private readonly IProductService _productService;
    private readonly IProductPackagingService _productPackagingService;
    private readonly IProductPackagingTypeService _productPackagingTypeService;
    private readonly IProductTypeService _productTypeService;
    private readonly IProductEggSizeMappingService _productEggSizeMappingService;
    private readonly IProductHandlingUnitTypeMappingService _productHandlingUnitTypeMappingService;
    private readonly IProductionBatchService _productionBatchService;
    private readonly IProductionRunService _productionRunService;
    private readonly IProductionRunStatusService _productionRunStatusService;
    private readonly IProductionRunSupplyStatusService _productionRunSupplyStatusService;
    private readonly IProductionStateService _productionStateService;
    private readonly IReportFileService _reportFileService;
    private readonly ISequenceCounterService _sequenceCounterService;
    private readonly ISeriesService _seriesService;
    private readonly IStockTrackingTypeService _stockTrackingTypeService;
    private readonly ISupplierService _supplierService;
    private readonly ITerminalService _terminalService;
    private readonly ITerminalScreenService _terminalScreenService;
    private readonly ITerminalStateService _terminalStateService;
    private readonly ITerminalTemplateService _terminalTemplateService;
    private readonly ITerminalTemplateScreenService _terminalTemplateScreenService;
    private readonly ITerminalTypeService _terminalTypeService;
    private readonly ITerminalPrinterService _terminalPrinterService;
    private readonly ITradeLotService _tradeLotService;
    private readonly IUOMService _uomService;
    private readonly IUOMCategoryService _uomCategoryService;
    private readonly IUserService _userService;
    private readonly IVehicleService _vehicleService;
    /// <summary>
    /// Held as a concrete type rather than an interface. The release methods use it to read the
    /// locally staged update asset for each ApplicationType value.
    /// </summary>
    private readonly VelopackService _velopackService;

    /// <summary>
    /// Maps each terminal id to the connection id it last connected with. The field is static
    /// because hub instances last one call, and it is concurrent because connects, disconnects and
    /// print requests from different connections read and write it at the same time. Each terminal
    /// id has at most one entry, so a second connection for the same id replaces the first as the
    /// print target and as the connection checked on disconnect.
    /// </summary>
    private static ConcurrentDictionary<Guid, string> _terminalConnections = new ConcurrentDictionary<Guid, string>();

    /// <summary>
    /// Receives every service through dependency injection. The parameter order does not match the
    /// field order, but each assignment below pairs by name, so adding a service means adding a
    /// parameter, a field and an assignment together.
    /// </summary>
    public ApiHub(
        ILogger<ApiHub> logger,
        IHostApplicationLifetime hostApplicationLifetime,
        IAddressService addressService,
        IActivityStatusService activityStatusService,
        IAppHelperService appHelperService,
        IAuthService authService,
        IBOMService bomService,
        ICarrierService carrierService,
        ICompanyService companyService,
        ICountryService countryService,
        ICustomerService customerService,
        IDiagnosticsService diagnosticsService,
        IDocumentService documentService,
        IDocumentLeaseStore documentLeaseStore,
        IDocumentLineService documentLineService,
        IDocumentLineAllocationService documentLineAllocationService,
        IDocumentStatusService documentStatusService,
        IDocumentTypeService documentTypeService,
        IDocumentTypeDocumentStatusMappingService documentTypeDocumentStatusMappingService,
        IDriverService driverService,
        IEFCacheServiceProvider efCacheServiceProvider,
        IEggDefectService eggDefectService,
        IEggGraderProductionSystemMappingService eggGraderProductionSystemMappingService,
        IEggGraderService eggGraderService,
        IEggGraderProductService eggGraderProductService,
        IEggGraderTypeService eggGraderTypeService,
        IEggGradeService eggGradeService,
        IEggProductionSystemService eggProductionSystemService,
        IEggSizeService eggSizeService,
        IEmployeeService employeeService,
        IHandlingUnitTypeService handlingUnitTypeService,
        IHandlingUnitService handlingUnitService,
        IInventoryService inventoryService,
        ILocationService locationService,
        ILocationTypeService locationTypeService,
        ILotService lotService,
        ILotTypeService lotTypeService,
        IPackagingMaterialService packagingMaterialService,
        IPackSpecLevelService packSpecLevelService,
        IPackSpecMaterialService packSpecMaterialService,
        IPackSpecProductService packSpecProductService,
        IPackSpecService packSpecService,
        IProductHandlingUnitTypeMappingService productHandlingUnitTypeMappingService,
        IProductPackagingService productPackagingService,
        IProductPackagingTypeService productPackagingTypeService,
        IProductTypeService productTypeService,
        IProductionBatchService productionBatchService,
        IProductionRunService productionRunService,
        IProductionRunStatusService productionRunStatusService,
        IProductionRunSupplyStatusService productionRunSupplyStatusService,
        IProductionStateService productionStateService,
        IProductEggSizeMappingService productEggSizeMappingService,
        IProductService productService,
        ISequenceCounterService sequenceCounterService,
        ISeriesService seriesService,
        IStockTrackingTypeService stockTrackingTypeService,
        ISupplierService supplierService,
        ITerminalService terminalService,
        ITerminalTypeService terminalTypeService,
        ITerminalScreenService terminalScreenService,
        ITerminalStateService terminalStateService,
        ITerminalTemplateService terminalTemplateService,
        ITerminalTemplateScreenService terminalTemplateScreenService,
        ITerminalPrinterService terminalPrinterService,
        ITradeLotService tradeLotService,
        IUOMService uomService,
        IUOMCategoryService uomCategoryService,
        IUserService userService,
        IVehicleService vehicleService,
        VelopackService velopackService,
        IReportFileService reportFileService)
    {
        _logger = logger;
        _hostApplicationLifetime = hostApplicationLifetime;
        _addressService = addressService;
        _activityStatusService = activityStatusService;
        _appHelperService = appHelperService;
        _authService = authService;
        _bomService = bomService;
        _carrierService = carrierService;
        _companyService = companyService;
        _countryService = countryService;
        _customerService = customerService;
        _diagnosticsService = diagnosticsService;
        _documentService = documentService;
        _documentLeaseStore = documentLeaseStore;
        _documentLineService = documentLineService;
        _documentLineAllocationService = documentLineAllocationService;
        _documentStatusService = documentStatusService;
        _documentTypeService = documentTypeService;
        _documentTypeDocumentStatusMappingService = documentTypeDocumentStatusMappingService;
        _driverService = driverService;
        _efCacheServiceProvider = efCacheServiceProvider;
        _eggDefectService = eggDefectService;
        _eggGraderProductionSystemMappingService = eggGraderProductionSystemMappingService;
        _eggGraderService = eggGraderService;
        _eggGraderProductService = eggGraderProductService;
        _eggGraderTypeService = eggGraderTypeService;
        _eggGradeService = eggGradeService;
        _eggProductionSystemService = eggProductionSystemService;
        _eggSizeService = eggSizeService;
        _employeeService = employeeService;
        _handlingUnitService = handlingUnitService;
        _handlingUnitTypeService = handlingUnitTypeService;
        _inventoryService = inventoryService;
        _productHandlingUnitTypeMappingService = productHandlingUnitTypeMappingService;
        _locationService = locationService;
        _locationTypeService = locationTypeService;
        _lotService = lotService;
        _lotTypeService = lotTypeService;
        _packagingMaterialService = packagingMaterialService;
        _packSpecLevelService = packSpecLevelService;
        _packSpecMaterialService = packSpecMaterialService;
        _packSpecProductService = packSpecProductService;
        _packSpecService = packSpecService;
        _productPackagingService = productPackagingService;
        _productPackagingTypeService = productPackagingTypeService;
        _productTypeService = productTypeService;
        _productEggSizeMappingService = productEggSizeMappingService;
        _productService = productService;
        _productionBatchService = productionBatchService;
        _productionRunService = productionRunService;
        _productionRunStatusService = productionRunStatusService;
        _productionRunSupplyStatusService = productionRunSupplyStatusService;
        _productionStateService = productionStateService;
        _sequenceCounterService = sequenceCounterService;
        _seriesService = seriesService;
        _stockTrackingTypeService = stockTrackingTypeService;
        _supplierService = supplierService;
        _terminalService = terminalService;
        _terminalScreenService = terminalScreenService;
        _terminalStateService = terminalStateService;
        _terminalTemplateService = terminalTemplateService;
        _terminalTemplateScreenService = terminalTemplateScreenService;
        _terminalTypeService = terminalTypeService;
        _terminalPrinterService = terminalPrinterService;
        _tradeLotService = tradeLotService;
        _uomService = uomService;
        _uomCategoryService = uomCategoryService;
        _userService = userService;
        _vehicleService = vehicleService;
        _velopackService = velopackService;
        _reportFileService = reportFileService;
    }

    /// <summary>
    /// Registers the connection as a terminal when the client passed a TerminalId query value, then
    /// tells every other connection that the terminal came online. A connection without an HTTP
    /// context or without that value stays anonymous: it can still call every hub method, but it
    /// never becomes a print target and never appears in Hub_GetConnectedTerminalIdsAsync.
    /// </summary>
    public override async Task OnConnectedAsync()
    {
        // The base call runs first, so each early return below leaves the connection fully
        // established and simply unregistered as a terminal.
        await base.OnConnectedAsync();

        var httpContext = Context.GetHttpContext();
        if (httpContext == null)
        {
            return;
        }

        // A missing TerminalId key and a blank value are both caught by the next check and treated
        // as an anonymous connection.
        string terminalIdString = httpContext.Request.Query["TerminalId"].ToString();
        if (string.IsNullOrWhiteSpace(terminalIdString))
        {
            return;
        }

        // The Guid constructor throws FormatException for text that is not a GUID. A malformed
        // TerminalId therefore ends this handler with an exception after the base connect has
        // already run, and nothing is added to the map.
        Guid terminalId = new Guid(terminalIdString);

        // Overwrites whatever connection was mapped to this terminal, so the latest connection
        // wins. For example, if a terminal reconnects as connection B while connection A is still
        // open, later print requests go to B, and A's eventual disconnect no longer matches the
        // entry.
        _terminalConnections[terminalId] = Context.ConnectionId;
        _terminalConnections.AddOrUpdate(terminalId, Context.ConnectionId, (key, oldValue) => Context.ConnectionId);

        // The terminal is loaded only to build the notification. An id with no stored terminal
        // still stays in the map, but no other connection is told that it connected.
        Terminal? terminal = await _terminalService.FindByIdAsync(terminalId);
        if (terminal is not null)
        {
            // The send is not awaited, so the handler finishes without waiting for delivery.
            // Others excludes the connecting terminal itself, so it does not receive its own
            // connect event.
            Clients.Others.Terminal_Connected(terminal);
        }
    }

    /// <summary>
    /// Removes every terminal id still mapped to the closing connection and announces each one as
    /// disconnected to the connections that remain. An anonymous connection matches no entry, so it
    /// produces no event.
    /// </summary>
    public override async Task OnDisconnectedAsync(Exception? exception)
    {
        await base.OnDisconnectedAsync(exception);

        // Enumerating a ConcurrentDictionary does not take a snapshot, so other connections may
        // add or replace entries while this loop runs. The list holds only the ids whose value
        // matched this connection at the moment they were seen.
        List<Guid> terminalsToRemove = [];
        foreach (var item in _terminalConnections)
        {
            if (item.Value == Context.ConnectionId)
            {
                terminalsToRemove.Add(item.Key);
            }
        }

        foreach (Guid terminalId in terminalsToRemove)
        {
            // This overload removes the entry only while it still maps to this connection. If the
            // terminal reconnected under a new connection id between the scan and this point, the
            // entry points elsewhere, the removal fails, and no disconnect is announced for a
            // terminal that is in fact online.
            if (!_terminalConnections.TryRemove(KeyValuePair.Create(terminalId, Context.ConnectionId)))
            {
                continue;
            }

            // As on connect, an id whose terminal no longer exists in storage is dropped from the
            // map without any announcement.
            Terminal? terminal = await _terminalService.FindByIdAsync(terminalId);
            if (terminal is not null)
            {
                Clients.Others.Terminal_Disconnected(terminal);
            }
        }
    }

    /// <summary>
    /// Discards every entry in the EF Core second-level cache, so the next query of any cached kind
    /// reads the database again. No work in the body is awaited, so the task completes as soon as
    /// the clear call returns.
    /// </summary>
    public async Task Cache_ClearServerCacheAsync()
    {
        _efCacheServiceProvider.ClearAllCachedEntries();
    }

    /// <summary>
    /// Returns the version the running server reports for itself. Task.FromResult wraps a value
    /// that is already known, so nothing is fetched or computed here.
    /// </summary>
    public async Task<SemanticVersion?> Release_GetServerVersionAsync()
    {
        return await Task.FromResult(_appHelperService.RuntimeVersion);
    }

    /// <summary>
    /// Returns a version only when every application type has a staged update asset and all of
    /// those assets carry the same version; otherwise it returns null. For example, assets at 2.1.0
    /// for every type return 2.1.0. One type at 2.1.0 and another at 2.2.0 return null, and so does
    /// any type with no asset, as soon as the loop reaches it.
    /// </summary>
    public async Task<SemanticVersion?> Release_CheckForServerUpdatesAsync()
    {
        // Stays null until the first asset sets the reference version. If the enum had no members,
        // the loop would not run and the method would return null.
        SemanticVersion? version = null;
        foreach (ApplicationType app in Enum.GetValues(typeof(ApplicationType)))
        {
            // CancellationToken.None means a caller that disconnects cannot cancel a slow lookup;
            // each application type is queried in turn, not in parallel.
            VelopackAsset? asset = await _velopackService.GetLocalUpdateInfo(app, CancellationToken.None);
            if (asset is null)
            {
                return null;
            }

            if (version is null)
            {
                // The first asset's version text is parsed into NuGet's SemanticVersion, the same
                // type the method returns. Every later asset is parsed the same way and compared
                // with the type's own equality.
                version = SemanticVersion.Parse(asset.Version.ToString());
            }
            else if (version != SemanticVersion.Parse(asset.Version.ToString()))
            {
                return null;
            }
        }

        return version;
    }

    /// <summary>
    /// Applies the staged server package only if it matches the version the caller asked for, then
    /// schedules the host to stop so the updater can install the package and restart the server. It
    /// returns true as soon as the shutdown is scheduled, before the update has actually been
    /// applied, so true means "handed over" rather than "installed".
    /// </summary>
    public async Task<bool> Release_ApplyServerUpdateAsync(SemanticVersion version)
    {
        // Only the Server asset is checked here, unlike Release_CheckForServerUpdatesAsync, which
        // needs every application type to agree.
        VelopackAsset? asset = await _velopackService.GetLocalUpdateInfo(ApplicationType.Server, CancellationToken.None);
        if (asset is null)
        {
            _logger.LogInformation("ApplyServerUpdateAsync (" + version.ToString() + ") - asset is null");
            return false;
        }
        // Refuses a package other than the one the caller saw. For example, asking for 2.1.0 while
        // 2.2.0 is staged logs the mismatch and returns false without copying any file or touching
        // the host.
        if (SemanticVersion.Parse(asset.Version.ToString()) != version)
        {
            _logger.LogInformation("ApplyServerUpdateAsync (" + version.ToString() + ") - version mismatch: " + asset.Version.ToString());
            return false;
        }

        // The package is read from the Server subfolder of the updates directory and copied under
        // the same file name into a packages folder inside the permanent directory.
        string srcPath = Path.Join(
            _appHelperService.UpdatesDirectory,
            ApplicationType.Server.ToString(),
            asset.FileName
        );
        string destPath = Path.Join(
            _appHelperService.PermanentDirectory,
            "packages",
            asset.FileName
        );
        // overwrite: true replaces a package of the same name left by an earlier attempt.
        // File.Copy throws if the source is missing or the target folder does not exist, which
        // ends the method with an exception before any shutdown is scheduled.
        File.Copy(srcPath, destPath, overwrite: true);

        // The update manager is given the asset's file name resolved to a full path against the
        // process's current directory.
        var mgr = new UpdateManager(Path.GetFullPath(asset.FileName));
        // Velopack starts its updater, which waits for this process to exit before it applies the
        // asset silently and restarts the app. Files are not replaced until the process ends, so
        // the shutdown below is what lets the update proceed.
        mgr.WaitExitThenApplyUpdates(asset, silent: true, restart: true);
        // The shutdown runs on a background task that is not awaited, so this method can return
        // true to the caller first.
        Task.Run(async () =>
        {
            // Give the web server a moment to finish sending the command before killing the process
            await Task.Delay(500);
            // Stopping the host ends the process, which is the exit the updater started above is
            // waiting for.
            _hostApplicationLifetime.StopApplication();
        });

        return true;
    }

    /// <summary>
    /// Lists every terminal id currently in the connection map. ToList copies the keys at call
    /// time, so later connects or disconnects do not change the returned list.
    /// </summary>
    public async Task<List<Guid>> Hub_GetConnectedTerminalIdsAsync()
    {
        return await Task.FromResult(_terminalConnections.Keys.ToList());
    }

    /// <summary>
    /// Forwards the credentials to the auth service and returns its result unchanged. No connection
    /// or terminal state is recorded here, whatever the result.
    /// </summary>
    public async Task<AuthLoginResult> Auth_Login(string username, string password)
    {
        var result = await _authService.Login(username, password);
        return result;
    }

    /// <summary>
    /// Works like Auth_Login but identifies the user by a PIN code alone, which is passed through
    /// without trimming or checks.
    /// </summary>
    public async Task<AuthLoginResult> Auth_LoginWithPinCode(string pinCode)
    {
        var result = await _authService.LoginWithPinCode(pinCode);
        return result;
    }

    /// <summary>
    /// Read-only list. Both optional arguments go to the service unchanged, and this entity has no
    /// write calls on the hub.
    /// </summary>
    public async Task<List<ActivityStatus>> ActivityStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _activityStatusService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<Address>> Address_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _addressService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Carrier calls begin here. They pass straight to the carrier service, and only the add,
    /// update, delete and save-many calls below notify other connections.
    /// </summary>
    public async Task<Carrier?> Carrier_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Carrier? result = await _carrierService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Carrier?> Carrier_FindByCodeAsync(string code, string[]? includes = null)
    {
        Carrier? result = await _carrierService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<Carrier?> Carrier_FindByVatNumberAsync(string vatNumber, string[]? includes = null)
    {
        Carrier? result = await _carrierService.FindByVatNumberAsync(vatNumber, includes);
        return result;
    }

    public async Task<List<Carrier>> Carrier_GetAllAsync(CarrierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _carrierService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// The timestamp and flags go to the service's updated-since query unchanged; the hub adds no
    /// clock adjustment or lower bound.
    /// </summary>
    public async Task<List<Carrier>> Carrier_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _carrierService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Paging, search and filtering are all applied by the service. The hub adds no defaults or
    /// bounds, so any page number or size the client sends, including zero or a negative value,
    /// reaches the service as is.
    /// </summary>
    public async Task<PaginatedResult<Carrier>> Carrier_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CarrierFilter? filter = null, string[]? includes = null)
    {
        PaginatedResult<Carrier> result = await _carrierService.GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        return result;
    }

    /// <summary>
    /// Accepts ordering as SerializableOrderCriterion values and converts each one to an
    /// OrderCriterion&lt;Carrier&gt; before the service call, keeping their order. A null list
    /// stays null, and an empty list becomes an empty typed list, so the service can tell "no
    /// ordering given" from "ordering given but empty".
    /// </summary>
    public async Task<PaginatedResult<Carrier>> Carrier_GetPaginated2Async(int pageNumber, int pageSize, string? search = null,
        List<SerializableOrderCriterion>? serializableOrderCriteria = null, string[]? includes = null)
    {
        List<OrderCriterion<Carrier>>? orderCriteria = serializableOrderCriteria?.Select(soc => soc.ToOrderCriterion<Carrier>()).ToList();
        PaginatedResult<Carrier> paginatedResult = await _carrierService.GetPaginated2Async(pageNumber, pageSize, search, orderCriteria, includes);
        return paginatedResult;
    }

    /// <summary>
    /// The first, last, next and previous calls take typed OrderCriterion lists directly, unlike
    /// GetPaginated2, and leave both the ordering and the choice of neighbour to the service.
    /// currentId names the record to step away from in the next and previous calls.
    /// </summary>
    public async Task<Carrier?> Carrier_GetFirstAsync(
        List<OrderCriterion<Carrier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Carrier? result = await _carrierService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Carrier?> Carrier_GetLastAsync(
        List<OrderCriterion<Carrier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Carrier? result = await _carrierService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Carrier?> Carrier_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Carrier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Carrier? result = await _carrierService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Carrier?> Carrier_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Carrier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Carrier? result = await _carrierService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    /// <summary>
    /// Saves through the service and then notifies every other connection. The notification carries
    /// the carrier object the caller sent, not the result the service returned, and it is sent only
    /// after the save completes, so a save that throws tells no one.
    /// </summary>
    public async Task<Carrier> Carrier_AddAsync(Carrier carrier)
    {
        var result = await _carrierService.AddAsync(carrier);
        Clients.Others.Carrier_Created(carrier);
        return result;
    }

    /// <summary>
    /// Follows the same order as add: the update must finish before others are notified, and they
    /// receive the caller's object.
    /// </summary>
    public async Task<Carrier> Carrier_UpdateAsync(Carrier carrier)
    {
        var result = await _carrierService.UpdateAsync(carrier);
        Clients.Others.Carrier_Updated(carrier);
        return result;
    }

    /// <summary>
    /// Others are notified whatever the service returns, including false. The location, product,
    /// series, terminal, user and report-file deletes further down check the result first.
    /// </summary>
    public async Task<bool> Carrier_DeleteAsync(Carrier carrier)
    {
        var result = await _carrierService.DeleteAsync(carrier);
        Clients.Others.Carrier_Deleted(carrier);
        return result;
    }

    /// <summary>
    /// A bulk save reports counts rather than records. Other connections get the created and
    /// updated counts from the service's result, plus a literal zero as the third count, instead of
    /// one event per carrier.
    /// </summary>
    public async Task<SaveManyResult> Carrier_SaveManyAsync(List<Carrier> carriers)
    {
        var result = await _carrierService.SaveManyAsync(carriers);
        Clients.Others.Carriers_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Takes no id or filter. The service returns one company or null, and either is passed back
    /// unchanged.
    /// </summary>
    public async Task<Company?> Company_GetAsync()
    {
        Company? company = await _companyService.GetAsync();
        return company;
    }

    /// <summary>
    /// Updates the single company record and, once the update has completed, broadcasts the
    /// caller's object to the other connections.
    /// </summary>
    public async Task<Company> Company_UpdateAsync(
        Company company)
    {
        var result = await _companyService.UpdateAsync(company);
        Clients.Others.Company_Updated(company);
        return result;
    }

    /// <summary>
    /// BOM calls, including the add, update and delete below, never notify other connections, so
    /// other clients see BOM changes only when they query again.
    /// </summary>
    public async Task<BOM?> BOM_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _bomService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<BOM>> BOM_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _bomService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<BOM>> BOM_GetByProductIdAsync(Guid productId, string[]? includes = null)
    {
        var result = await _bomService.GetByProductIdAsync(productId, includes);
        return result;
    }

    public async Task<BOM> BOM_AddAsync(BOM bom)
    {
        var result = await _bomService.AddAsync(bom);
        return result;
    }

    public async Task<BOM> BOM_UpdateAsync(BOM bom)
    {
        var result = await _bomService.UpdateAsync(bom);
        return result;
    }

    public async Task<bool> BOM_DeleteAsync(BOM bom)
    {
        var result = await _bomService.DeleteAsync(bom);
        return result;
    }

    /// <summary>
    /// Countries are looked up by their ISO2 code rather than by id. The code is passed through
    /// without any change to case or whitespace.
    /// </summary>
    public async Task<Country?> Country_FindByIso2Async(string iso2, string[]? includes = null)
    {
        var result = await _countryService.FindByIso2Async(iso2, includes);
        return result;
    }

    public async Task<List<Country>> Country_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _countryService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Customer calls mirror the carrier calls one for one: the same lookups, the same paging and
    /// ordering variants, and the same notifications on add, update, delete and save-many.
    /// </summary>
    public async Task<Customer?> Customer_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _customerService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Customer?> Customer_FindByCodeAsync(string code, string[]? includes = null)
    {
        Customer? result = await _customerService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<Customer?> Customer_FindByVatNumberAsync(string vatNumber, string[]? includes = null)
    {
        Customer? result = await _customerService.FindByVatNumberAsync(vatNumber, includes);
        return result;
    }

    public async Task<List<Customer>> Customer_GetAllAsync(CustomerFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _customerService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<List<Customer>> Customer_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _customerService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Customer>> Customer_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, CustomerFilter? filter = null, string[]? includes = null)
    {
        PaginatedResult<Customer> result = await _customerService.GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        return result;
    }

    /// <summary>
    /// As for carriers, ordering arrives in serializable form and each entry is converted here; a
    /// null list stays null.
    /// </summary>
    public async Task<PaginatedResult<Customer>> Customer_GetPaginated2Async(int pageNumber, int pageSize, string? search = null,
        List<SerializableOrderCriterion>? serializableOrderCriteria = null, string[]? includes = null)
    {
        List<OrderCriterion<Customer>>? orderCriteria = serializableOrderCriteria?.Select(soc => soc.ToOrderCriterion<Customer>()).ToList();
        PaginatedResult<Customer> paginatedResult = await _customerService.GetPaginated2Async(pageNumber, pageSize, search, orderCriteria, includes);
        return paginatedResult;
    }

    public async Task<Customer?> Customer_GetFirstAsync(
        List<OrderCriterion<Customer>>? orderCriteria = null,
        string[]? includes = null)
    {
        Customer? result = await _customerService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Customer?> Customer_GetLastAsync(
        List<OrderCriterion<Customer>>? orderCriteria = null,
        string[]? includes = null)
    {
        Customer? result = await _customerService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Customer?> Customer_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Customer>>? orderCriteria = null,
        string[]? includes = null)
    {
        Customer? result = await _customerService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Customer?> Customer_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Customer>>? orderCriteria = null,
        string[]? includes = null)
    {
        Customer? result = await _customerService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Customer> Customer_AddAsync(Customer customer)
    {
        var result = await _customerService.AddAsync(customer);
        Clients.Others.Customer_Created(customer);
        return result;
    }

    public async Task<Customer> Customer_UpdateAsync(Customer customer)
    {
        var result = await _customerService.UpdateAsync(customer);
        Clients.Others.Customer_Updated(customer);
        return result;
    }

    /// <summary>
    /// Other connections are notified even when the service returns false.
    /// </summary>
    public async Task<bool> Customer_DeleteAsync(Customer customer)
    {
        var result = await _customerService.DeleteAsync(customer);
        Clients.Others.Customer_Deleted(customer);
        return result;
    }

    /// <summary>
    /// Like the carrier bulk save, this broadcasts only the created and updated counts, with zero
    /// as the third value.
    /// </summary>
    public async Task<SaveManyResult> Customer_SaveManyAsync(List<Customer> customers)
    {
        var result = await _customerService.SaveManyAsync(customers);
        Clients.Others.Customers_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Hands a performance trace sent by the client to the diagnostics service. Nothing is
    /// returned, and no other connection is told.
    /// </summary>
    public async Task Diagnostics_LogPerfTraceAsync(PerfTraceResult perfTraceResult)
    {
        await _diagnosticsService.LogPerfTraceAsync(perfTraceResult);
    }

    /// <summary>
    /// Lease calls begin here. As the acquire signature shows, a lease ties a document id to a
    /// terminal id for a time span. The two reads send nothing, while acquire, renew, release and
    /// force-acquire broadcast only when the store reports success.
    /// </summary>
    public async Task<IReadOnlyCollection<DocumentLease>> DocumentLease_GetActiveAsync()
    {
        IReadOnlyCollection<DocumentLease> result = await _documentLeaseStore.GetActiveAsync();
        return result;
    }

    public async Task<DocumentLease?> DocumentLease_FindByDocumentIdAsync(Guid documentId)
    {
        DocumentLease? result = await _documentLeaseStore.FindByDocumentIdAsync(documentId);
        return result;
    }

    /// <summary>
    /// A null result from the store goes back to the caller without any broadcast. A non-null lease
    /// is sent to other connections as created, so they learn which terminal now holds the
    /// document.
    /// </summary>
    public async Task<DocumentLease?> DocumentLease_AcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        DocumentLease? result = await _documentLeaseStore.AcquireAsync(documentId, terminalId, ttl);
        if (result != null)
        {
            Clients.Others.DocumentLease_Created(result);
        }
        return result;
    }

    /// <summary>
    /// Renewal works from the caller's lease object plus a new time span. A null result skips the
    /// broadcast; otherwise other connections get the renewed lease from the store as updated.
    /// </summary>
    public async Task<DocumentLease?> DocumentLease_RenewAsync(DocumentLease documentLease, TimeSpan ttl)
    {
        DocumentLease? result = await _documentLeaseStore.RenewAsync(documentLease, ttl);
        if (result != null)
        {
            Clients.Others.DocumentLease_Updated(result);
        }
        return result;
    }

    /// <summary>
    /// Release reports success as a bool rather than a lease, so when the store returns true the
    /// broadcast sends the caller's lease object as deleted.
    /// </summary>
    public async Task<bool> DocumentLease_ReleaseAsync(DocumentLease documentLease)
    {
        var result = await _documentLeaseStore.ReleaseAsync(documentLease);
        if (result)
        {
            Clients.Others.DocumentLease_Deleted(documentLease);
        }
        return result;
    }

    /// <summary>
    /// Takes the same arguments as an acquire but calls ForceAcquireAsync. On success other
    /// connections receive the same created event a normal acquire sends, so they cannot tell the
    /// two apart from the event alone.
    /// </summary>
    public async Task<DocumentLease?> DocumentLease_ForceAcquireAsync(Guid documentId, Guid terminalId, TimeSpan ttl)
    {
        DocumentLease? result = await _documentLeaseStore.ForceAcquireAsync(documentId, terminalId, ttl);
        if (result != null)
        {
            Clients.Others.DocumentLease_Created(result);
        }
        return result;
    }

    /// <summary>
    /// Document reads pass through unchanged. Of the writes, status changes and single saves notify
    /// other connections, while batch sync does not.
    /// </summary>
    public async Task<List<Document>> Document_GetAllAsync(
        DocumentFilter? filter = null,
        string[]? includes = null,
        bool includeDeleted = false)
    {
        List<Document> result = await _documentService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// The filter is required here, unlike GetAllAsync, and the result is a count rather than
    /// records.
    /// </summary>
    public async Task<int> Document_GetCountAsync(DocumentFilter filter, bool includeDeleted = false)
    {
        int result = await _documentService.GetCountAsync(filter, includeDeleted);
        return result;
    }

    public async Task<List<Document>> Document_GetDocumentWithRelatedList(Guid id, string[]? includes = null)
    {
        List<Document> result = await _documentService.GetDocumentWithRelatedList(id, includes);
        return result;
    }

    /// <summary>
    /// Changes a document's status by code and then broadcasts the document the service returned as
    /// updated. If the service throws, for example for an unknown id or code, nothing is sent.
    /// </summary>
    public async Task<Document> Document_SetDocumentStatusAsync(Guid documentId, string documentStatusCode)
    {
        Document result = await _documentService.SetDocumentStatusAsync(documentId, documentStatusCode);

        Clients.Others.Document_Updated(result);

        return result;
    }

    public async Task<Document> Document_SaveDocumentAsync(Document document)
    {
        // Computed before the save, so it reflects the object as the client sent it. A null id
        // selects the created event and any id selects updated, whatever the save does to the
        // object afterwards.
        bool isNew = document.Id == null;
        Document result = await _documentService.SaveDocumentAsync(document);

        if (isNew)
        { 
            // The broadcast sends the saved result rather than the caller's object, unlike the
            // carrier add and update calls.
            Clients.Others.Document_Created(result);
        }
        else
        { 
            Clients.Others.Document_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// Sync writes a batch and returns the service's list without notifying anyone, unlike the
    /// single-document save.
    /// </summary>
    public async Task<List<Document>> Document_SyncManyAsync(List<Document> documents)
    {
        // Writes one console line per document id before the batch is handed over. An empty list
        // writes nothing but still calls the service.
        foreach (Document document in documents)
        {
            Console.WriteLine("Synching document " + document.Id);
        }
        List<Document> result = await _documentService.SyncManyAsync(documents);
        return result;
    }

    /// <summary>
    /// Either id may be null. How a null narrows or widens the query is decided by the service.
    /// </summary>
    public async Task<DateTime?> Document_GetLastDateAsync(Guid? documentTypeId, Guid? seriesId)
    {
        DateTime? result = await _documentService.GetLastDateAsync(documentTypeId, seriesId);
        return result;
    }

    public async Task<DateTime?> Document_GetLastUpdatedAtAsync(Guid? seriesId = null, Guid? destinationLocationId = null, bool includeDeleted = false)
    {
        DateTime? result = await _documentService.GetLastUpdatedAtAsync(seriesId, destinationLocationId, includeDeleted);
        return result;
    }

    /// <summary>
    /// seriesId has no default even though it is nullable, so callers must pass it, even when they
    /// pass null.
    /// </summary>
    public async Task<List<Document>> Document_GetUpdatedSinceAsync(DateTime dateTime, Guid? seriesId, Guid? destinationLocationId = null, string[]? includes = null, bool includeDeleted = false)
    {
        List<Document> result = await _documentService.GetUpdatedSinceAsync(dateTime, seriesId, destinationLocationId, includes, includeDeleted);
        return result;
    }

    public async Task<Document?> Document_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Document? document = await _documentService.FindByIdAsync(id, includes);
        return document;
    }

    public async Task<Document?> Document_FindByProductionBatchIdAsync(Guid productionBatchId, string[]? includes = null)
    {
        Document? document = await _documentService.FindByProductionBatchIdAsync(productionBatchId, includes);
        return document;
    }

    public async Task<Document?> Document_FindByBarcodeAsync(string barcode, string[]? includes = null)
    {
        Document? document = await _documentService.FindByBarcodeAsync(barcode, includes);
        return document;
    }

    public async Task<Document?> Document_FindByRelatedDocumentIdAsync(Guid id, string[]? includes = null)
    {
        Document? document = await _documentService.FindByRelatedDocumentIdAsync(id, includes);
        return document;
    }

    public async Task<PaginatedResult<Document>> Document_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Document> documents = await _documentService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return documents;
    }

    /// <summary>
    /// Both ids are nullable here, unlike the document navigation calls below, which require a
    /// document type and a series.
    /// </summary>
    public async Task<PaginatedResult<Document>> Document_GetPaginatedOfTypeAndSeriesAsync(Guid? documentTypeId, Guid? seriesId,
        int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Document> documents = await _documentService.GetPaginatedOfTypeAndSeriesAsync(documentTypeId, seriesId, pageNumber, pageSize, search, includes);
        return documents;
    }

    /// <summary>
    /// Document navigation takes a document type and a series in addition to the ordering, and all
    /// of them go to the service together.
    /// </summary>
    public async Task<Document?> Document_GetFirstAsync(Guid documentTypeId, Guid seriesId,
        List<OrderCriterion<Document>>? orderCriteria = null,
        string[]? includes = null)
    {
        Document? result = await _documentService.GetFirstAsync(documentTypeId, seriesId, orderCriteria, includes);
        return result;
    }

    public async Task<Document?> Document_GetLastAsync(Guid documentTypeId, Guid seriesId,
        List<OrderCriterion<Document>>? orderCriteria = null,
        string[]? includes = null)
    {
        Document? result = await _documentService.GetLastAsync(documentTypeId, seriesId, orderCriteria, includes);
        return result;
    }

    public async Task<Document?> Document_GetNextAsync(Guid documentTypeId, Guid seriesId, Guid currentId,
        List<OrderCriterion<Document>>? orderCriteria = null,
        string[]? includes = null)
    {
        Document? result = await _documentService.GetNextAsync(documentTypeId, seriesId, currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Document?> Document_GetPreviousAsync(Guid documentTypeId, Guid seriesId, Guid currentId,
        List<OrderCriterion<Document>>? orderCriteria = null,
        string[]? includes = null)
    {
        Document? result = await _documentService.GetPreviousAsync(documentTypeId, seriesId, currentId, orderCriteria, includes);
        return result;
    }

    /// <summary>
    /// Document line add and update do not notify other connections, unlike whole-document saves.
    /// </summary>
    public async Task<List<DocumentLine>> DocumentLine_GetByDocumentIdAsync(Guid documentId, string[]? includes = null)
    {
        List<DocumentLine> result = await _documentLineService.GetByDocumentIdAsync(documentId, includes);
        return result;
    }

    public async Task<DocumentLine> DocumentLine_AddAsync(DocumentLine documentLine)
    {
        DocumentLine result = await _documentLineService.AddAsync(documentLine);
        return result;
    }

    public async Task<DocumentLine> DocumentLine_UpdateAsync(DocumentLine documentLine)
    {
        DocumentLine result = await _documentLineService.UpdateAsync(documentLine);
        return result;
    }

    /// <summary>
    /// Allocations are read per document line; the hub offers no way to write them.
    /// </summary>
    public async Task<List<DocumentLineAllocation>> DocumentLineAllocation_GetByDocumentLineIdAsync(Guid documentLineId, string[]? includes = null)
    {
        List<DocumentLineAllocation> result = await _documentLineAllocationService.GetByDocumentLineIdAsync(documentLineId, includes);
        return result;
    }

    /// <summary>
    /// Looks up a status by its code string, which is passed through unchanged; no match is
    /// returned as null.
    /// </summary>
    public async Task<DocumentStatus?> DocumentStatus_FindByCodeAsync(string code, string[]? includes = null)
    {
        DocumentStatus? result = await _documentStatusService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<DocumentStatus>> DocumentStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        List<DocumentStatus> result = await _documentStatusService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<DocumentType>> DocumentType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        List<DocumentType> result = await _documentTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<DocumentType>> DocumentType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        List<DocumentType> result = await _documentTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Mapping calls are read-only: lookup by id, the full list, the list for one document type,
    /// and the updated-since query.
    /// </summary>
    public async Task<DocumentTypeDocumentStatusMapping?> DocumentTypeDocumentStatusMapping_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _documentTypeDocumentStatusMappingService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _documentTypeDocumentStatusMappingService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetByDocumentTypeIdAsync(Guid documentTypeId, string[]? includes = null)
    {
        var result = await _documentTypeDocumentStatusMappingService.GetByDocumentTypeIdAsync(documentTypeId, includes);
        return result;
    }

    public async Task<List<DocumentTypeDocumentStatusMapping>> DocumentTypeDocumentStatusMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _documentTypeDocumentStatusMappingService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Driver calls follow the carrier pattern, except that paging takes no filter and there is no
    /// serializable-ordering variant.
    /// </summary>
    public async Task<Driver?> Driver_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Driver? result = await _driverService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Driver?> Driver_FindByCodeAsync(string code, string[]? includes = null)
    {
        Driver? result = await _driverService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<Driver>> Driver_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _driverService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<Driver>> Driver_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _driverService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Driver>> Driver_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Driver> result = await _driverService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Driver?> Driver_GetFirstAsync(
        List<OrderCriterion<Driver>>? orderCriteria = null,
        string[]? includes = null)
    {
        Driver? result = await _driverService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Driver?> Driver_GetLastAsync(
        List<OrderCriterion<Driver>>? orderCriteria = null,
        string[]? includes = null)
    {
        Driver? result = await _driverService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Driver?> Driver_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Driver>>? orderCriteria = null,
        string[]? includes = null)
    {
        Driver? result = await _driverService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Driver?> Driver_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Driver>>? orderCriteria = null,
        string[]? includes = null)
    {
        Driver? result = await _driverService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Driver> Driver_AddAsync(Driver driver)
    {
        var result = await _driverService.AddAsync(driver);
        Clients.Others.Driver_Created(driver);
        return result;
    }

    public async Task<Driver> Driver_UpdateAsync(Driver driver)
    {
        var result = await _driverService.UpdateAsync(driver);
        Clients.Others.Driver_Updated(driver);
        // Writes a fixed marker to the console for every driver update. The broadcast above has
        // already been started but not awaited.
        Console.WriteLine("Driver_Updated");
        return result;
    }

    public async Task<bool> Driver_DeleteAsync(Driver driver)
    {
        var result = await _driverService.DeleteAsync(driver);
        Clients.Others.Driver_Deleted(driver);
        return result;
    }

    /// <summary>
    /// Broadcasts counts only, with zero as the third value, as for carriers.
    /// </summary>
    public async Task<SaveManyResult> Driver_SaveManyAsync(List<Driver> drivers)
    {
        var result = await _driverService.SaveManyAsync(drivers);
        Clients.Others.Drivers_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Read-only list with no write calls on the hub.
    /// </summary>
    public async Task<List<EggDefect>> EggDefect_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggDefectService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Grader types are read-only through the hub: a full list, an updated-since query and a lookup
    /// by id.
    /// </summary>
    public async Task<List<EggGraderType>> EggGraderType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<EggGraderType>> EggGraderType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<EggGraderType?> EggGraderType_FindByIdAsync(Guid id, string[]? includes = null)
    {
        EggGraderType? result = await _eggGraderTypeService.FindByIdAsync(id, includes);
        return result;
    }

    /// <summary>
    /// Add, update and delete for these mappings write through the service but send no
    /// notification, so other clients must query again to see changes.
    /// </summary>
    public async Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderProductionSystemMappingService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderProductionSystemMappingService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<EggGraderProductionSystemMapping?> EggGraderProductionSystemMapping_FindByIdAsync(Guid id, string[]? includes = null)
    {
        EggGraderProductionSystemMapping? result = await _eggGraderProductionSystemMappingService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<EggGraderProductionSystemMapping>> EggGraderProductionSystemMapping_GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null)
    {
        List<EggGraderProductionSystemMapping> result = await _eggGraderProductionSystemMappingService.GetByEggGraderIdAsync(eggGraderId, includes);
        return result;
    }

    public async Task<EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_AddAsync(EggGraderProductionSystemMapping eggGraderProductionSystemMapping)
    {
        var result = await _eggGraderProductionSystemMappingService.AddAsync(eggGraderProductionSystemMapping);
        return result;
    }

    public async Task<EggGraderProductionSystemMapping> EggGraderProductionSystemMapping_UpdateAsync(
        EggGraderProductionSystemMapping eggGraderProductionSystemMapping)
    {
        var result = await _eggGraderProductionSystemMappingService.UpdateAsync(eggGraderProductionSystemMapping);
        return result;
    }

    public async Task<bool> EggGraderProductionSystemMapping_DeleteAsync(
        EggGraderProductionSystemMapping eggGraderProductionSystemMapping)
    {
        var result = await _eggGraderProductionSystemMappingService.DeleteAsync(eggGraderProductionSystemMapping);
        return result;
    }

    /// <summary>
    /// Grader add, update and delete notify other connections with the caller's object; the reads
    /// pass through.
    /// </summary>
    public async Task<List<EggGrader>> EggGrader_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<EggGrader>> EggGrader_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<EggGrader>> EggGrader_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<EggGrader> result = await _eggGraderService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<EggGrader?> EggGrader_FindByIdAsync(Guid id, string[]? includes = null)
    {
        EggGrader? result = await _eggGraderService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<EggGrader?> EggGrader_FindByCodeAsync(string code, string[]? includes = null)
    {
        EggGrader? result = await _eggGraderService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<EggGrader> EggGrader_AddAsync(EggGrader eggGrader)
    {
        var result = await _eggGraderService.AddAsync(eggGrader);
        Clients.Others.EggGrader_Created(eggGrader);
        return result;
    }

    public async Task<EggGrader> EggGrader_UpdateAsync(EggGrader eggGrader)
    {
        var result = await _eggGraderService.UpdateAsync(eggGrader);
        Clients.Others.EggGrader_Updated(eggGrader);
        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> EggGrader_DeleteAsync(EggGrader eggGrader)
    {
        var result = await _eggGraderService.DeleteAsync(eggGrader);
        Clients.Others.EggGrader_Deleted(eggGrader);
        return result;
    }

    public async Task<List<EggGraderProduct>> EggGraderProduct_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGraderProductService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<EggGraderProduct>> EggGraderProduct_GetByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null)
    {
        List<EggGraderProduct> result = await _eggGraderProductService.GetByEggGraderIdAsync(eggGraderId, includes);
        return result;
    }

    /// <summary>
    /// One save call serves both new and existing records. The created or updated event is chosen
    /// by whether the id was null before saving, and it carries the saved result. For example, a
    /// product sent with a null Id produces EggGraderProduct_Created, and one sent with an id
    /// produces EggGraderProduct_Updated.
    /// </summary>
    public async Task<EggGraderProduct> EggGraderProduct_SaveAsync(EggGraderProduct eggGraderProduct)
    {
        bool isNew = eggGraderProduct.Id == null;
        var result = await _eggGraderProductService.SaveAsync(eggGraderProduct);

        if (isNew)
        {
            Clients.Others.EggGraderProduct_Created(result);
        }
        else
        {
            Clients.Others.EggGraderProduct_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// Read-only list.
    /// </summary>
    public async Task<List<EggGrade>> EggGrade_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggGradeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Read-only list plus an updated-since query; no write calls.
    /// </summary>
    public async Task<List<EggProductionSystem>> EggProductionSystem_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggProductionSystemService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<EggProductionSystem>> EggProductionSystem_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        List<EggProductionSystem> result = await _eggProductionSystemService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Egg sizes use a single save call instead of separate add and update calls, and they have no
    /// delete on the hub.
    /// </summary>
    public async Task<EggSize?> EggSize_FindByIdAsync(Guid id, string[]? includes = null)
    {
        EggSize? result = await _eggSizeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<EggSize>> EggSize_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _eggSizeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<EggSize>> EggSize_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<EggSize> result = await _eggSizeService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<EggSize?> EggSize_GetFirstAsync(
        List<OrderCriterion<EggSize>>? orderCriteria = null,
        string[]? includes = null)
    {
        EggSize? result = await _eggSizeService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<EggSize?> EggSize_GetLastAsync(
        List<OrderCriterion<EggSize>>? orderCriteria = null,
        string[]? includes = null)
    {
        EggSize? result = await _eggSizeService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<EggSize?> EggSize_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<EggSize>>? orderCriteria = null,
        string[]? includes = null)
    {
        EggSize? result = await _eggSizeService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<EggSize?> EggSize_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<EggSize>>? orderCriteria = null,
        string[]? includes = null)
    {
        EggSize? result = await _eggSizeService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    /// <summary>
    /// Uses the same save pattern as grader products: the event kind follows the id the client
    /// sent, and the payload is the saved result.
    /// </summary>
    public async Task<EggSize> EggSize_SaveAsync(EggSize eggSize)
    {
        bool isNew = eggSize.Id == null;
        var result = await _eggSizeService.SaveAsync(eggSize);

        if (isNew)
        {
            Clients.Others.EggSize_Created(result);
        }
        else
        {
            Clients.Others.EggSize_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// Employee calls mirror the driver calls, including the carrier-style broadcasts on writes.
    /// </summary>
    public async Task<Employee?> Employee_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Employee? result = await _employeeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Employee?> Employee_FindByCodeAsync(string code, string[]? includes = null)
    {
        Employee? result = await _employeeService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<Employee>> Employee_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _employeeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<Employee>> Employee_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _employeeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Employee>> Employee_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Employee> result = await _employeeService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Employee?> Employee_GetFirstAsync(
        List<OrderCriterion<Employee>>? orderCriteria = null,
        string[]? includes = null)
    {
        Employee? result = await _employeeService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Employee?> Employee_GetLastAsync(
        List<OrderCriterion<Employee>>? orderCriteria = null,
        string[]? includes = null)
    {
        Employee? result = await _employeeService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Employee?> Employee_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Employee>>? orderCriteria = null,
        string[]? includes = null)
    {
        Employee? result = await _employeeService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Employee?> Employee_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Employee>>? orderCriteria = null,
        string[]? includes = null)
    {
        Employee? result = await _employeeService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Employee> Employee_AddAsync(Employee employee)
    {
        var result = await _employeeService.AddAsync(employee);
        Clients.Others.Employee_Created(employee);
        return result;
    }

    public async Task<Employee> Employee_UpdateAsync(Employee employee)
    {
        var result = await _employeeService.UpdateAsync(employee);
        Clients.Others.Employee_Updated(employee);
        return result;
    }

    public async Task<bool> Employee_DeleteAsync(Employee employee)
    {
        var result = await _employeeService.DeleteAsync(employee);
        Clients.Others.Employee_Deleted(employee);
        return result;
    }

    /// <summary>
    /// Broadcasts counts only, with zero as the third value.
    /// </summary>
    public async Task<SaveManyResult> Employee_SaveManyAsync(List<Employee> employees)
    {
        var result = await _employeeService.SaveManyAsync(employees);
        Clients.Others.Employees_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Handling units can be found by id or by label code, and each value goes to the service
    /// unchanged.
    /// </summary>
    public async Task<HandlingUnit?> HandlingUnit_FindByIdAsync(Guid handlingUnitId, string[]? includes = null)
    {
        HandlingUnit? result = await _handlingUnitService.FindByIdAsync(handlingUnitId, includes);
        return result;
    }

    public async Task<HandlingUnit?> HandlingUnit_FindByLabelCodeAsync(string labelCode, string[]? includes = null)
    {
        HandlingUnit? result = await _handlingUnitService.FindByLabelCodeAsync(labelCode, includes);
        return result;
    }

    public async Task<List<HandlingUnit>> HandlingUnit_GetAllAsync(HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _handlingUnitService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Returns the service's last-updated timestamp for the filtered set; a null value passes
    /// through unchanged.
    /// </summary>
    public async Task<DateTime?> HandlingUnit_GetLastUpdatedAtAsync(HandlingUnitFilter? filter = null, bool includeDeleted = false)
    {
        DateTime? result = await _handlingUnitService.GetLastUpdatedAtAsync(filter, includeDeleted);
        return result;
    }

    public async Task<List<HandlingUnit>> HandlingUnit_GetUpdatedSinceAsync(DateTime dateTime, HandlingUnitFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        List<HandlingUnit> result = await _handlingUnitService.GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// ids is an IEnumerable, so whatever sequence SignalR deserialises is passed on without being
    /// copied, de-duplicated or counted here.
    /// </summary>
    public async Task<List<HandlingUnit>> HandlingUnit_GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
    {
        var result = await _handlingUnitService.GetByIdsAsync(ids, includes);
        return result;
    }

    public async Task<HandlingUnit> HandlingUnit_SaveAsync(HandlingUnit handlingUnit)
    {
        // Captured before the save, as in the other save calls, so the event kind follows the id
        // the client sent.
        bool isNew = handlingUnit.Id == null;
        var result = await _handlingUnitService.SaveAsync(handlingUnit);

        if (isNew)
        {
            Clients.Others.HandlingUnit_Created(result);
        }
        else
        {
            Clients.Others.HandlingUnit_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// Batch sync returns the service's list but notifies no one, matching document and lot sync.
    /// </summary>
    public async Task<List<HandlingUnit>> HandlingUnit_SyncManyAsync(List<HandlingUnit> handlingUnits)
    {
        var result = await _handlingUnitService.SyncManyAsync(handlingUnits);
        return result;
    }

    /// <summary>
    /// Handling unit types follow the carrier pattern of add, update and delete with broadcasts of
    /// the caller's object, but they have no save-many call.
    /// </summary>
    public async Task<List<HandlingUnitType>> HandlingUnitType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _handlingUnitTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<HandlingUnitType?> HandlingUnitType_FindByIdAsync(Guid id, string[]? includes = null)
    {
        HandlingUnitType? result = await _handlingUnitTypeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<HandlingUnitType>> HandlingUnitType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _handlingUnitTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<HandlingUnitType>> HandlingUnitType_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<HandlingUnitType> result = await _handlingUnitTypeService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<HandlingUnitType?> HandlingUnitType_GetFirstAsync(
        List<OrderCriterion<HandlingUnitType>>? orderCriteria = null,
        string[]? includes = null)
    {
        HandlingUnitType? result = await _handlingUnitTypeService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<HandlingUnitType?> HandlingUnitType_GetLastAsync(
        List<OrderCriterion<HandlingUnitType>>? orderCriteria = null,
        string[]? includes = null)
    {
        HandlingUnitType? result = await _handlingUnitTypeService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<HandlingUnitType?> HandlingUnitType_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<HandlingUnitType>>? orderCriteria = null,
        string[]? includes = null)
    {
        HandlingUnitType? result = await _handlingUnitTypeService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<HandlingUnitType?> HandlingUnitType_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<HandlingUnitType>>? orderCriteria = null,
        string[]? includes = null)
    {
        HandlingUnitType? result = await _handlingUnitTypeService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<HandlingUnitType> HandlingUnitType_AddAsync(HandlingUnitType handlingUnitType)
    {
        var result = await _handlingUnitTypeService.AddAsync(handlingUnitType);
        Clients.Others.HandlingUnitType_Created(handlingUnitType);
        return result;
    }

    public async Task<HandlingUnitType> HandlingUnitType_UpdateAsync(HandlingUnitType handlingUnitType)
    {
        var result = await _handlingUnitTypeService.UpdateAsync(handlingUnitType);
        Clients.Others.HandlingUnitType_Updated(handlingUnitType);
        return result;
    }

    public async Task<bool> HandlingUnitType_DeleteAsync(HandlingUnitType handlingUnitType)
    {
        var result = await _handlingUnitTypeService.DeleteAsync(handlingUnitType);
        Clients.Others.HandlingUnitType_Deleted(handlingUnitType);
        return result;
    }

    /// <summary>
    /// Inventory calls are read-only queries. Each one passes its filter, ids or location straight
    /// to the inventory service and notifies no one.
    /// </summary>
    public async Task<List<RawStockLevel>> Inventory_GetRawStockLevelsAsync(InventoryFilter? filter = null)
    {
        List<RawStockLevel> result = await _inventoryService.GetRawStockLevelsAsync(filter);
        return result;
    }

    public async Task<List<StockLevel>> Inventory_GetStockLevelsAsync(InventoryFilter? filter = null)
    {
        List<StockLevel> result = await _inventoryService.GetStockLevelsAsync(filter);
        return result;
    }

    public async Task<List<HandlingUnit>> Inventory_GetHandlingUnitsInLocationAsync(Guid locationId, Guid? productTypeId = null, string[]? includes = null)
    {
        List<HandlingUnit> result = await _inventoryService.GetHandlingUnitsInLocationAsync(locationId, productTypeId, includes);
        return result;
    }

    public async Task<List<StockMovement>> Inventory_GetStockHistoryAsync(InventoryFilter? filter = null)
    {
        List<StockMovement> result = await _inventoryService.GetStockHistoryAsync(filter);
        return result;
    }

    public async Task<StockBalance> Inventory_GetStockBalanceAsync(Guid productId)
    {
        StockBalance result = await _inventoryService.GetStockBalanceAsync(productId);
        return result;
    }

    /// <summary>
    /// Returns a map keyed by product id. Which ids appear, and what value a product with no stock
    /// gets, is decided by the service.
    /// </summary>
    public async Task<Dictionary<Guid, decimal>> Inventory_GetCurrentStockForProductsAsync(List<Guid> productIds, InventoryFilter? filter = null)
    {
        Dictionary<Guid, decimal> result = await _inventoryService.GetCurrentStockForProductsAsync(productIds, filter);
        return result;
    }

    public async Task<List<ProductQuantity>> Inventory_GetCurrentStockForProductsAndPackagingsAsync(List<Guid> productIds, InventoryFilter? filter = null)
    {
        List<ProductQuantity> result = await _inventoryService.GetCurrentStockForProductsAndPackagingsAsync(productIds, filter);
        return result;
    }

    /// <summary>
    /// Unlike the egg-size and grader mappings, these mapping writes notify other connections.
    /// </summary>
    public async Task<List<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetAllAsync(ProductHandlingUnitTypeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productHandlingUnitTypeMappingService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<ProductHandlingUnitTypeMapping?> ProductHandlingUnitTypeMapping_FindByIdAsync(Guid id, string[]? includes = null)
    {
        ProductHandlingUnitTypeMapping? result = await _productHandlingUnitTypeMappingService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productHandlingUnitTypeMappingService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<ProductHandlingUnitTypeMapping>> ProductHandlingUnitTypeMapping_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<ProductHandlingUnitTypeMapping> result = await _productHandlingUnitTypeMappingService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_AddAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _productHandlingUnitTypeMappingService.AddAsync(productHandlingUnitTypeMapping);
        Clients.Others.ProductHandlingUnitTypeMapping_Created(productHandlingUnitTypeMapping);
        return result;
    }

    public async Task<ProductHandlingUnitTypeMapping> ProductHandlingUnitTypeMapping_UpdateAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _productHandlingUnitTypeMappingService.UpdateAsync(productHandlingUnitTypeMapping);
        Clients.Others.ProductHandlingUnitTypeMapping_Updated(productHandlingUnitTypeMapping);
        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> ProductHandlingUnitTypeMapping_DeleteAsync(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
    {
        var result = await _productHandlingUnitTypeMappingService.DeleteAsync(productHandlingUnitTypeMapping);
        Clients.Others.ProductHandlingUnitTypeMapping_Deleted(productHandlingUnitTypeMapping);
        return result;
    }

    /// <summary>
    /// Location types are read-only through the hub.
    /// </summary>
    public async Task<LocationType?> LocationType_FindByIdAsync(Guid id, string[]? includes = null)
    {
        LocationType? result = await _locationTypeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<LocationType>> LocationType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _locationTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<LocationType>> LocationType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _locationTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Returns whatever locations the service gives for a grader id. The hub does not check that
    /// the grader exists.
    /// </summary>
    public async Task<List<Location>> Location_GetVirtualForEggGraderAsync(
        Guid eggGraderId,
        string[]? includes = null)
    {
        List<Location> result = await _locationService.GetVirtualForEggGraderAsync(eggGraderId, includes);
        return result;
    }

    public async Task<Location?> Location_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Location? result = await _locationService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<Location>> Location_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        List<Location> result = await _locationService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<List<Location>> Location_GetAllAsync(LocationFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        List<Location> result = await _locationService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Location>> Location_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, LocationFilter? filter = null, string[]? includes = null)
    {
        PaginatedResult<Location> result = await _locationService.GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        return result;
    }

    public async Task<Location?> Location_GetFirstAsync(
        List<OrderCriterion<Location>>? orderCriteria = null,
        string[]? includes = null)
    {
        Location? result = await _locationService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Location?> Location_GetLastAsync(
        List<OrderCriterion<Location>>? orderCriteria = null,
        string[]? includes = null)
    {
        Location? result = await _locationService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Location?> Location_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Location>>? orderCriteria = null,
        string[]? includes = null)
    {
        Location? result = await _locationService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Location?> Location_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Location>>? orderCriteria = null,
        string[]? includes = null)
    {
        Location? result = await _locationService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Location> Location_AddAsync(Location location)
    {
        var result = await _locationService.AddAsync(location);
        Clients.Others.Location_Created(location);
        return result;
    }

    public async Task<Location> Location_UpdateAsync(Location location)
    {
        var result = await _locationService.UpdateAsync(location);
        Clients.Others.Location_Updated(location);
        return result;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true, so a refused delete
    /// leaves other clients unchanged.
    /// </summary>
    public async Task<bool> Location_DeleteAsync(Location location)
    {
        var result = await _locationService.DeleteAsync(location);
        if (result)
        {
            Clients.Others.Location_Deleted(location);
        }
        return result;
    }

    public async Task<Lot?> Lot_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _lotService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<Lot>> Lot_GetByIdsAsync(IEnumerable<Guid> ids, string[]? includes = null)
    {
        var result = await _lotService.GetByIdsAsync(ids, includes);
        return result;
    }

    /// <summary>
    /// Lot_GetAllAsync takes no includeDeleted flag, unlike most other GetAll calls.
    /// </summary>
    public async Task<List<Lot>> Lot_GetAllAsync(LotFilter? filter = null, string[]? includes = null)
    {
        var result = await _lotService.GetAllAsync(filter, includes);
        return result;
    }

    public async Task<DateTime?> Lot_GetLastUpdatedAtAsync(LotFilter? filter = null, bool includeDeleted = false)
    {
        DateTime? result = await _lotService.GetLastUpdatedAtAsync(filter, includeDeleted);
        return result;
    }

    public async Task<List<Lot>> Lot_GetUpdatedSinceAsync(DateTime dateTime, LotFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        List<Lot> result = await _lotService.GetUpdatedSinceAsync(dateTime, filter, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Lot>> Lot_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Lot> result = await _lotService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Lot> Lot_SaveAsync(Lot lot)
    {
        // Captured before the save, so the event kind follows the id the client sent.
        bool isNew = lot.Id == null;
        var result = await _lotService.SaveAsync(lot);

        if (isNew)
        {
            Clients.Others.Lot_Created(result);
        }
        else
        {
            Clients.Others.Lot_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// Batch sync returns the service's list without notifying anyone.
    /// </summary>
    public async Task<List<Lot>> Lot_SyncManyAsync(List<Lot> lots)
    {
        var result = await _lotService.SyncManyAsync(lots);
        return result;
    }

    /// <summary>
    /// Lot types are read-only through the hub.
    /// </summary>
    public async Task<LotType?> LotType_FindByIdAsync(Guid id, string[]? includes = null)
    {
        LotType? result = await _lotTypeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<LotType>> LotType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _lotTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<LotType>> LotType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _lotTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Computes packaging-material stock for a pack-spec product, a quantity and a location. The
    /// decimal quantity is passed as given, with no check that it is positive.
    /// </summary>
    public async Task<List<PackagingMaterialStockModel>> PackagingMaterial_GetPackagingMaterialStockAsync(
        PackSpecProduct packSpecProduct, decimal quantity, Guid locationId)
    {
        var stockModels = await _packagingMaterialService.GetPackagingMaterialStockAsync(
            packSpecProduct, quantity, locationId);
        return stockModels;
    }

    /// <summary>
    /// Pack specs follow the carrier pattern of add, update and delete with broadcasts, and they
    /// have no save-many call.
    /// </summary>
    public async Task<PackSpec?> PackSpec_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _packSpecService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<PackSpec?> PackSpec_FindByCodeAsync(string code, string[]? includes = null)
    {
        var result = await _packSpecService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<PackSpec>> PackSpec_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _packSpecService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<PackSpec>> PackSpec_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _packSpecService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<PackSpec>> PackSpec_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<PackSpec> result = await _packSpecService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<PackSpec?> PackSpec_GetFirstAsync(
        List<OrderCriterion<PackSpec>>? orderCriteria = null,
        string[]? includes = null)
    {
        PackSpec? result = await _packSpecService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<PackSpec?> PackSpec_GetLastAsync(
        List<OrderCriterion<PackSpec>>? orderCriteria = null,
        string[]? includes = null)
    {
        PackSpec? result = await _packSpecService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<PackSpec?> PackSpec_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<PackSpec>>? orderCriteria = null,
        string[]? includes = null)
    {
        PackSpec? result = await _packSpecService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<PackSpec?> PackSpec_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<PackSpec>>? orderCriteria = null,
        string[]? includes = null)
    {
        PackSpec? result = await _packSpecService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<PackSpec> PackSpec_AddAsync(PackSpec packSpec)
    {
        var result = await _packSpecService.AddAsync(packSpec);
        Clients.Others.PackSpec_Created(packSpec);
        return result;
    }

    public async Task<PackSpec> PackSpec_UpdateAsync(PackSpec packSpec)
    {
        var result = await _packSpecService.UpdateAsync(packSpec);
        Clients.Others.PackSpec_Updated(packSpec);
        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> PackSpec_DeleteAsync(PackSpec packSpec)
    {
        var result = await _packSpecService.DeleteAsync(packSpec);
        Clients.Others.PackSpec_Deleted(packSpec);
        return result;
    }

    /// <summary>
    /// Levels, materials and pack-spec products below are read-only through the hub.
    /// </summary>
    public async Task<List<PackSpecLevel>> PackSpecLevel_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _packSpecLevelService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<PackSpecMaterial>> PackSpecMaterial_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _packSpecMaterialService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<PackSpecProduct>> PackSpecProduct_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _packSpecProductService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<PackSpecProduct>> PackSpecProduct_GetByProductIdAsync(Guid productId, string[]? includes = null)
    {
        var result = await _packSpecProductService.GetByProductIdAsync(productId, includes);
        return result;
    }

    /// <summary>
    /// includes has no default here, unlike the other GetAll calls, so callers must pass it
    /// explicitly, either as an array or as null.
    /// </summary>
    public async Task<List<ProductType>> ProductType_GetAllAsync(string[] includes, bool includeDeleted = false)
    {
        var result = await _productTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Products can be found by id, reference, barcode, supplier reference, supplier GTIN or
    /// packaging GTIN, and each lookup value goes to the service unchanged.
    /// </summary>
    public async Task<Product?> Product_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _productService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Product?> Product_FindByReferenceAsync(string reference, string[]? includes = null)
    {
        Product? result = await _productService.FindByReferenceAsync(reference, includes);
        return result;
    }

    public async Task<Product?> Product_FindByBarcodeAsync(string barcode, string[]? includes = null)
    {
        Product? result = await _productService.FindByBarcodeAsync(barcode, includes);
        return result;
    }

    /// <summary>
    /// The supplier-scoped lookups take the supplier id first, so the same reference or GTIN under
    /// two suppliers makes two distinct queries.
    /// </summary>
    public async Task<Product?> Product_FindBySupplierReferenceAsync(Guid supplierId, string reference, string[]? includes = null)
    {
        Product? result = await _productService.FindBySupplierReferenceAsync(supplierId, reference, includes);
        return result;
    }

    public async Task<Product?> Product_FindBySupplierGTINAsync(Guid supplierId, string gtin, string[]? includes = null)
    {
        Product? result = await _productService.FindBySupplierGTINAsync(supplierId, gtin, includes);
        return result;
    }

    public async Task<Product?> Product_FindByPackagingGTINAsync(string gtin, string[]? includes = null)
    {
        Product? result = await _productService.FindByPackagingGTINAsync(gtin, includes);
        return result;
    }

    public async Task<List<Product>> Product_GetAllAsync(ProductFilter? filter = null, string[]? includes = null)
    {
        List<Product> result = await _productService.GetAllAsync(filter, includes);
        return result;
    }

    public async Task<List<Product>> Product_GetOfTypeAsync(Guid productTypeId, string[]? includes = null)
    {
        var products = await _productService.GetOfTypeAsync(productTypeId, includes);
        return products;
    }

    public async Task<List<Product>> Product_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Product>> Product_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, ProductFilter? filter = null, string[]? includes = null)
    {
        PaginatedResult<Product> result = await _productService.GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        return result;
    }

    public async Task<Product?> Product_GetFirstAsync(
        List<OrderCriterion<Product>>? orderCriteria = null,
        string[]? includes = null)
    {
        Product? result = await _productService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Product?> Product_GetLastAsync(
        List<OrderCriterion<Product>>? orderCriteria = null,
        string[]? includes = null)
    {
        Product? result = await _productService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Product?> Product_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Product>>? orderCriteria = null,
        string[]? includes = null)
    {
        Product? result = await _productService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Product?> Product_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Product>>? orderCriteria = null,
        string[]? includes = null)
    {
        Product? result = await _productService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Product> Product_AddAsync(Product product)
    {
        var result = await _productService.AddAsync(product);
        Clients.Others.Product_Created(product);
        return result;
    }

    public async Task<Product> Product_UpdateAsync(Product product)
    {
        var result = await _productService.UpdateAsync(product);
        Clients.Others.Product_Updated(product);
        return result;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true.
    /// </summary>
    public async Task<bool> Product_DeleteAsync(Product product)
    {
        var result = await _productService.DeleteAsync(product);
        if (result)
        {
            Clients.Others.Product_Deleted(product);
        }
        return result;
    }

    /// <summary>
    /// Broadcasts counts only, with zero as the third value.
    /// </summary>
    public async Task<SaveManyResult> Product_SaveManyAsync(List<Product> products)
    {
        var result = await _productService.SaveManyAsync(products);
        Clients.Others.Products_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Add, update and delete for these mappings send no notification.
    /// </summary>
    public async Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetAllAsync(ProductEggSizeMappingFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productEggSizeMappingService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        List<ProductEggSizeMapping> result = await _productEggSizeMappingService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<ProductEggSizeMapping?> ProductEggSizeMapping_FindByIdAsync(Guid id, string[]? includes = null)
    {
        ProductEggSizeMapping? result = await _productEggSizeMappingService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<ProductEggSizeMapping>> ProductEggSizeMapping_GetByProductIdAsync(Guid productId, string[]? includes = null)
    {
        List<ProductEggSizeMapping> result = await _productEggSizeMappingService.GetByProductIdAsync(productId, includes);
        return result;
    }

    public async Task<ProductEggSizeMapping> ProductEggSizeMapping_AddAsync(ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _productEggSizeMappingService.AddAsync(productEggSizeMapping);
        return result;
    }

    public async Task<ProductEggSizeMapping> ProductEggSizeMapping_UpdateAsync(ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _productEggSizeMappingService.UpdateAsync(productEggSizeMapping);
        return result;
    }

    public async Task<bool> ProductEggSizeMapping_DeleteAsync(
        ProductEggSizeMapping productEggSizeMapping)
    {
        var result = await _productEggSizeMappingService.DeleteAsync(productEggSizeMapping);
        return result;
    }

    /// <summary>
    /// Saving a batch returns the service's result without notifying anyone, unlike production-run
    /// saves.
    /// </summary>
    public async Task<ProductionBatch?> ProductionBatch_FindByIdAsync(Guid productionBatchId, string[]? includes = null)
    {
        ProductionBatch? result = await _productionBatchService.FindByIdAsync(productionBatchId, includes);
        return result;
    }

    public async Task<List<ProductionBatch>> ProductionBatch_GetAllAsync(ProductionBatchFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productionBatchService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<ProductionBatch> ProductionBatch_SaveAsync(ProductionBatch productionBatch)
    {
        var result = await _productionBatchService.SaveAsync(productionBatch);
        return result;
    }

    /// <summary>
    /// Read-only list.
    /// </summary>
    public async Task<List<ProductPackaging>> ProductPackaging_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productPackagingService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Packaging types use a single save call plus a delete, and both notify other connections.
    /// </summary>
    public async Task<ProductPackagingType?> ProductPackagingType_FindByIdAsync(Guid productPackagingTypeId, string[]? includes = null)
    {
        ProductPackagingType? result = await _productPackagingTypeService.FindByIdAsync(productPackagingTypeId, includes);
        return result;
    }

    public async Task<List<ProductPackagingType>> ProductPackagingType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productPackagingTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<ProductPackagingType>> ProductPackagingType_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productPackagingTypeService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<ProductPackagingType>> ProductPackagingType_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<ProductPackagingType> result = await _productPackagingTypeService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<ProductPackagingType?> ProductPackagingType_GetFirstAsync(
        List<OrderCriterion<ProductPackagingType>>? orderCriteria = null,
        string[]? includes = null)
    {
        ProductPackagingType? result = await _productPackagingTypeService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<ProductPackagingType?> ProductPackagingType_GetLastAsync(
        List<OrderCriterion<ProductPackagingType>>? orderCriteria = null,
        string[]? includes = null)
    {
        ProductPackagingType? result = await _productPackagingTypeService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<ProductPackagingType?> ProductPackagingType_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<ProductPackagingType>>? orderCriteria = null,
        string[]? includes = null)
    {
        ProductPackagingType? result = await _productPackagingTypeService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<ProductPackagingType?> ProductPackagingType_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<ProductPackagingType>>? orderCriteria = null,
        string[]? includes = null)
    {
        ProductPackagingType? result = await _productPackagingTypeService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<ProductPackagingType> ProductPackagingType_SaveAsync(ProductPackagingType productPackagingType)
    {
        // Captured before the save, so a null id means created and any id means updated.
        bool isNew = productPackagingType.Id == null;
        var result = await _productPackagingTypeService.SaveAsync(productPackagingType);

        if (isNew)
        {
            Clients.Others.ProductPackagingType_Created(result);
        }
        else
        {
            Clients.Others.ProductPackagingType_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> ProductPackagingType_DeleteAsync(ProductPackagingType productPackagingType)
    {
        var result = await _productPackagingTypeService.DeleteAsync(productPackagingType);
        Clients.Others.ProductPackagingType_Deleted(productPackagingType);
        return result;
    }

    /// <summary>
    /// Production run calls begin here. The run is the unit that other connections are told about;
    /// supplies, products and batches are changed through run-level calls.
    /// </summary>
    public async Task<ProductionRun?> ProductionRun_FindByIdAsync(Guid id, string[]? includes = null)
    {
        ProductionRun? result = await _productionRunService.FindByIdAsync(id, includes);
        return result;
    }

    /// <summary>
    /// The hub method takes a grader id, not a run id, and forwards it to the service's lookup of
    /// an unfinished run for that grader.
    /// </summary>
    public async Task<ProductionRun?> ProductionRun_FindUnfinishedAsync(Guid eggGraderId, string[]? includes = null)
    {
        ProductionRun? result = await _productionRunService.FindUnfinishedByEggGraderIdAsync(eggGraderId, includes);
        return result;
    }

    public async Task<List<ProductionRun>> ProductionRun_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productionRunService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<ProductionRun>> ProductionRun_GetUnfinishedAsync(string[]? includes = null)
    {
        var result = await _productionRunService.GetUnfinishedAsync(includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_SaveAsync(ProductionRun productionRun)
    {
        // Captured before the save, so the event kind follows the id the client sent.
        bool isNew = productionRun.Id == null;
        var result = await _productionRunService.SaveAsync(productionRun);

        if (isNew)
        {
            Clients.Others.ProductionRun_Created(result);
        }
        else
        {
            Clients.Others.ProductionRun_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> ProductionRun_DeleteAsync(ProductionRun productionRun)
    {
        var result = await _productionRunService.DeleteAsync(productionRun);
        Clients.Others.ProductionRun_Deleted(productionRun);
        return result;
    }

    /// <summary>
    /// The supply and product edits from here to StartAllProducts return the run the service
    /// produces but broadcast nothing. Further down, the box, batch-confirmation and supply-batch
    /// calls send ProductionRun_Updated, while FinishBatch does not.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_AddSupplyAsync(Guid productionRunId,
        ProductionRunSupply productionRunSupply,
        string[]? includes = null)
    {
        var result = await _productionRunService.AddSupplyAsync(
            productionRunId, productionRunSupply, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_RemoveSupplyAsync(Guid productionRunId,
        Guid productionRunSupplyId,
        string[]? includes = null)
    {
        var result = await _productionRunService.RemoveSupplyAsync(
            productionRunId, productionRunSupplyId, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_ActivateSupplyAsync(Guid productionRunId,
        Guid productionRunSupplyId,
        string[]? includes = null)
    {
        var result = await _productionRunService.ActivateSupplyAsync(
            productionRunId, productionRunSupplyId, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_AddProductAsync(Guid productionRunId,
        ProductionRunProduct productionRunProduct,
        string[]? includes = null)
    {
        var result = await _productionRunService.AddProductAsync(
            productionRunId, productionRunProduct, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_UpdateProductAsync(Guid productionRunId,
        ProductionRunProduct productionRunProduct,
        string[]? includes = null)
    {
        var result = await _productionRunService.UpdateProductAsync(
            productionRunId, productionRunProduct, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_StartProductAsync(Guid productionRunId,
        Guid productionRunProductId,
        string[]? includes = null)
    {
        var result = await _productionRunService.StartProductAsync(
            productionRunId, productionRunProductId, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_PauseProductAsync(Guid productionRunId,
        Guid productionRunProductId,
        string[]? includes = null)
    {
        var result = await _productionRunService.PauseProductAsync(
            productionRunId, productionRunProductId, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_RemoveProductAsync(Guid productionRunId,
        Guid productionRunProductId,
        string[]? includes = null)
    {
        var result = await _productionRunService.RemoveProductAsync(
            productionRunId, productionRunProductId, includes);
        return result;
    }

    public async Task<ProductionRun> ProductionRun_FinishProductAsync(Guid productionRunId,
        Guid productionRunProductId,
        string[]? includes = null)
    {
        var result = await _productionRunService.FinishProductAsync(
            productionRunId, productionRunProductId, includes);
        return result;
    }

    /// <summary>
    /// Starts every product of the run in one service call rather than one StartProduct call per
    /// product.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_StartAllProductsAsync(Guid productionRunId,
        string[]? includes = null)
    {
        var result = await _productionRunService.StartAllProductsAsync(
            productionRunId, includes);
        return result;
    }

    /// <summary>
    /// Box events are keyed by grader id rather than run id, so the service chooses the run. The
    /// GTIN and box code are passed unchanged, and other connections always receive the returned
    /// run as updated.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_ReportBoxLabeledAsync(Guid eggGraderId, string gtin, string boxCode)
    {
        var result = await _productionRunService.ReportBoxLabeledAsync(eggGraderId, 
            gtin, boxCode);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// Takes the same inputs and sends the same broadcast as ReportBoxLabeled, but calls
    /// ConfirmBoxAsync.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_ConfirmBoxAsync(Guid eggGraderId, string gtin, string boxCode)
    {
        var result = await _productionRunService.ConfirmBoxAsync(eggGraderId,
            gtin, boxCode);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// Passes value through for the given run and batch. The returned run is broadcast whether
    /// value is true or false.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_SetBatchAwaitingConfirmationAsync(Guid productionRunId, Guid productionBatchId, bool value)
    {
        var result = await _productionRunService.SetBatchAwaitingConfirmationAsync(productionRunId, productionBatchId, value);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// Confirms finished products for one batch and broadcasts the returned run as updated.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_ConfirmBatchFinishedProductsAsync(Guid productionRunId,
        Guid productionBatchId)
    {
        var result = await _productionRunService.ConfirmBatchFinishedProductsAsync(productionRunId, productionBatchId);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// Confirms byproducts for one batch and broadcasts the returned run as updated.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_ConfirmBatchByproductsAsync(Guid productionRunId,
        Guid productionBatchId)
    {
        var result = await _productionRunService.ConfirmBatchByproductsAsync(productionRunId, productionBatchId);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// The cracked and dirty quantities are decimals passed as given; the hub does not check that
    /// they are non-negative or that they fit the batch.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_ConfirmSupplyBatchAsync(Guid productionRunId,
        Guid productionBatchId,
        Guid productionRunSupplyBatchId,
        decimal crackedQuantity,
        decimal dirtyQuantity)
    {
        var result = await _productionRunService.ConfirmSupplyBatchAsync(productionRunId, 
            productionBatchId, productionRunSupplyBatchId, crackedQuantity, dirtyQuantity);

        Clients.Others.ProductionRun_Updated(result);

        return result;
    }

    /// <summary>
    /// Returns the run without any broadcast, unlike the confirmation calls above.
    /// </summary>
    public async Task<ProductionRun> ProductionRun_FinishBatchAsync(
        Guid productionRunId,
        Guid productionBatchId,
        string[]? includes = null)
    {
        var result = await _productionRunService.FinishBatchAsync(
            productionRunId, productionBatchId, includes);
        return result;
    }

    /// <summary>
    /// Returns the service's yes or no for a grader id. Nothing is cached here, so each call
    /// reaches the service again.
    /// </summary>
    public async Task<bool> ProductionRun_IsEggGraderCommittedAsync(Guid eggGraderId)
    {
        var result = await _productionRunService.IsEggGraderCommittedAsync(eggGraderId);
        return result;
    }

    /// <summary>
    /// The status lists below are read-only.
    /// </summary>
    public async Task<List<ProductionRunStatus>> ProductionRunStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productionRunStatusService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<ProductionRunSupplyStatus>> ProductionRunSupplyStatus_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productionRunSupplyStatusService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<ProductionState>> ProductionState_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _productionStateService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Series follow the carrier pattern without a save-many call. Their delete checks the service
    /// result before notifying.
    /// </summary>
    public async Task<Series?> Series_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Series? result = await _seriesService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Series?> Series_FindByCodeAsync(string code, string[]? includes = null)
    {
        Series? result = await _seriesService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<Series>> Series_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _seriesService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<Series>> Series_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _seriesService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Series>> Series_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Series> result = await _seriesService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Series?> Series_GetFirstAsync(
        List<OrderCriterion<Series>>? orderCriteria = null,
        string[]? includes = null)
    {
        Series? result = await _seriesService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Series?> Series_GetLastAsync(
        List<OrderCriterion<Series>>? orderCriteria = null,
        string[]? includes = null)
    {
        Series? result = await _seriesService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Series?> Series_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Series>>? orderCriteria = null,
        string[]? includes = null)
    {
        Series? result = await _seriesService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Series?> Series_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Series>>? orderCriteria = null,
        string[]? includes = null)
    {
        Series? result = await _seriesService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Series> Series_AddAsync(Series series)
    {
        var result = await _seriesService.AddAsync(series);
        Clients.Others.Series_Created(series);
        return result;
    }

    public async Task<Series> Series_UpdateAsync(Series series)
    {
        var result = await _seriesService.UpdateAsync(series);
        Clients.Others.Series_Updated(series);
        return result;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true.
    /// </summary>
    public async Task<bool> Series_DeleteAsync(Series series)
    {
        var result = await _seriesService.DeleteAsync(series);
        if (result)
        {
            Clients.Others.Series_Deleted(series);
        }
        return result;
    }

    /// <summary>
    /// Read-only lookups.
    /// </summary>
    public async Task<StockTrackingType?> StockTrackingType_FindByIdAsync(Guid id, string[]? includes = null)
    {
        StockTrackingType? result = await _stockTrackingTypeService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<StockTrackingType>> StockTrackingType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _stockTrackingTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Supplier calls pass through, except that saving returns a Result wrapper and notifies only
    /// on success.
    /// </summary>
    public async Task<List<Supplier>> Supplier_GetAllAsync(SupplierFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _supplierService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<Supplier?> Supplier_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _supplierService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Supplier?> Supplier_FindByCodeAsync(string code, string[]? includes = null)
    {
        var result = await _supplierService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<Supplier>> Supplier_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _supplierService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// This parameter is named supplierFilter rather than filter, but it is passed in the same
    /// position the other entities use for their filter.
    /// </summary>
    public async Task<PaginatedResult<Supplier>> Supplier_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, SupplierFilter? supplierFilter = null, string[]? includes = null)
    {
        PaginatedResult<Supplier> result = await _supplierService.GetPaginatedAsync(pageNumber, pageSize, search, supplierFilter, includes);
        return result;
    }

    public async Task<Supplier?> Supplier_GetFirstAsync(
        List<OrderCriterion<Supplier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Supplier? result = await _supplierService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Supplier?> Supplier_GetLastAsync(
        List<OrderCriterion<Supplier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Supplier? result = await _supplierService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Supplier?> Supplier_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Supplier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Supplier? result = await _supplierService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Supplier?> Supplier_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Supplier>>? orderCriteria = null,
        string[]? includes = null)
    {
        Supplier? result = await _supplierService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    /// <summary>
    /// Calls SaveAsync2, which returns a Result wrapper instead of a bare entity. A failed result
    /// goes back to the caller untouched and no one is notified, so clients must check Ok rather
    /// than expect an exception.
    /// </summary>
    public async Task<Result<Supplier>> Supplier_SaveAsync(Supplier supplier)
    {
        // Captured before the save, so the event kind follows the id the client sent.
        bool isNew = supplier.Id == null;
        Result<Supplier> supplierResult = await _supplierService.SaveAsync2(supplier);

        if (!supplierResult.Ok)
        {
            return supplierResult;
        }
        if (isNew)
        { 
            // Reached only when Ok is true, so the broadcast sends the saved supplier held in
            // Value.
            Clients.Others.Supplier_Created(supplierResult.Value);
        }
        else
        { 
            Clients.Others.Supplier_Updated(supplierResult.Value);
        }

        return supplierResult;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> Supplier_DeleteAsync(Supplier supplier)
    {
        var result = await _supplierService.DeleteAsync(supplier);
        Clients.Others.Supplier_Deleted(supplier);
        return result;
    }

    /// <summary>
    /// Broadcasts counts only, with zero as the third value.
    /// </summary>
    public async Task<SaveManyResult> Supplier_SaveManyAsync(List<Supplier> suppliers)
    {
        var result = await _supplierService.SaveManyAsync(suppliers);
        Clients.Others.Suppliers_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Terminal records follow the carrier pattern. The print calls below also use the static
    /// connection map to reach one terminal directly.
    /// </summary>
    public async Task<Terminal?> Terminal_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _terminalService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<Terminal?> Terminal_FindByCodeAsync(string code, string[]? includes = null)
    {
        Terminal? result = await _terminalService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<List<Terminal>> Terminal_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Filters by the terminal type's code string rather than by its id.
    /// </summary>
    public async Task<List<Terminal>> Terminal_GetByTerminalTypeCodeAsync(string terminalTypeCode, string[]? includes = null)
    {
        List<Terminal> result = await _terminalService.GetByTerminalTypeCodeAsync(terminalTypeCode, includes);
        return result;
    }

    public async Task<List<Terminal>> Terminal_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Terminal>> Terminal_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Terminal> result = await _terminalService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Terminal?> Terminal_GetFirstAsync(
        List<OrderCriterion<Terminal>>? orderCriteria = null,
        string[]? includes = null)
    {
        Terminal? result = await _terminalService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Terminal?> Terminal_GetLastAsync(
        List<OrderCriterion<Terminal>>? orderCriteria = null,
        string[]? includes = null)
    {
        Terminal? result = await _terminalService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Terminal?> Terminal_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Terminal>>? orderCriteria = null,
        string[]? includes = null)
    {
        Terminal? result = await _terminalService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Terminal?> Terminal_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Terminal>>? orderCriteria = null,
        string[]? includes = null)
    {
        Terminal? result = await _terminalService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Terminal> Terminal_AddAsync(Terminal terminal)
    {
        var result = await _terminalService.AddAsync(terminal);
        Clients.Others.Terminal_Created(terminal);
        return result;
    }

    public async Task<Terminal> Terminal_UpdateAsync(Terminal terminal)
    {
        var result = await _terminalService.UpdateAsync(terminal);
        Clients.Others.Terminal_Updated(terminal);
        return result;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true.
    /// </summary>
    public async Task<bool> Terminal_DeleteAsync(Terminal terminal)
    {
        var result = await _terminalService.DeleteAsync(terminal);
        if (result)
        {
            Clients.Others.Terminal_Deleted(terminal);
        }
        return result;
    }

    /// <summary>
    /// Forwards a print request to one terminal's connection and waits for that terminal's own
    /// reply. The terminal is found through the static connection map, so it must have connected
    /// with its TerminalId query value. The terminal id itself is not sent on; only the document,
    /// printer, report, copy count and optional unit identifiers are.
    /// </summary>
    public async Task<bool> Terminal_PrintPalletLabelsAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers = null)
    {
        // A terminal that never connected, connected without an id, or has disconnected has no
        // entry, so the request fails with false instead of throwing.
        if (!_terminalConnections.TryGetValue(terminalId, out string? terminalConnectionId))
        {
            Console.WriteLine("Terminal_PrintPalletLabelsAsync - Terminal connection not found");
            return false;
        }

        // Returns a proxy for that single connection, so the call below goes to it alone, not to
        // Others or to All.
        IApiHubClient? client = Clients.Client(terminalConnectionId);
        if (client is null)
        {
            Console.WriteLine("Terminal_PrintPalletLabelsAsync - Client is null");
            return false;
        }

        try
        {
            // Awaits a value returned by the client, so this hub call stays open until the
            // terminal answers. If the connection is gone or the client throws, the exception is
            // caught below and reported to the caller as false.
            bool result = await client.Terminal_PrintPalletLabelsAsync(documentId, printer, reportId, numCopies, handlingUnitIdentifiers);
            return result;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Terminal_PrintLabelsAsync - Exception: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Uses the same routing and failure handling as pallet-label printing, but sends no unit
    /// identifiers.
    /// </summary>
    public async Task<bool> Terminal_PrintDocumentAsync(Guid terminalId, Guid documentId, string printer, string reportId, int numCopies)
    {
        if (!_terminalConnections.TryGetValue(terminalId, out string? terminalConnectionId))
        {
            Console.WriteLine("Terminal_PrintDocumentAsync - Terminal connection not found");
            return false;
        }

        IApiHubClient? client = Clients.Client(terminalConnectionId);
        if (client is null)
        {
            Console.WriteLine("Terminal_PrintDocumentAsync - Client is null");
            return false;
        }

        // Logged after the connection has been found, so the log shows that the request got as far
        // as the terminal.
        Console.WriteLine("Terminal_PrintDocumentAsync - Calling Terminal_PrintDocumentAsync in client");

        try
        {
            // Awaits the terminal's own reply; any exception, including a lost connection, turns
            // into false below.
            bool result = await client.Terminal_PrintDocumentAsync(documentId, printer, reportId, numCopies);
            return result;
        }
        catch (Exception ex)
        {
            Console.WriteLine("Terminal_PrintDocumentAsync - Exception: " + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Read-only list.
    /// </summary>
    public async Task<List<TerminalScreen>> TerminalScreen_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalScreenService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Terminal state add and update write through without notifying other connections.
    /// </summary>
    public async Task<TerminalState?> TerminalState_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _terminalStateService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<TerminalState>> TerminalState_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalStateService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<TerminalState>> TerminalState_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalStateService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<TerminalState> TerminalState_AddAsync(TerminalState terminalState)
    {
        var result = await _terminalStateService.AddAsync(terminalState);
        return result;
    }

    public async Task<TerminalState> TerminalState_UpdateAsync(
        TerminalState terminalState)
    {
        var result = await _terminalStateService.UpdateAsync(terminalState);
        return result;
    }

    /// <summary>
    /// Terminal templates follow the carrier pattern of add, update and delete with broadcasts of
    /// the caller's object.
    /// </summary>
    public async Task<List<TerminalTemplate>> TerminalTemplate_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalTemplateService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<TerminalTemplate>> TerminalTemplate_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalTemplateService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<TerminalTemplate>> TerminalTemplate_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<TerminalTemplate> result = await _terminalTemplateService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<TerminalTemplate?> TerminalTemplate_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _terminalTemplateService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<TerminalTemplate?> TerminalTemplate_GetFirstAsync(
        List<OrderCriterion<TerminalTemplate>>? orderCriteria = null,
        string[]? includes = null)
    {
        TerminalTemplate? result = await _terminalTemplateService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<TerminalTemplate?> TerminalTemplate_GetLastAsync(
        List<OrderCriterion<TerminalTemplate>>? orderCriteria = null,
        string[]? includes = null)
    {
        TerminalTemplate? result = await _terminalTemplateService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<TerminalTemplate?> TerminalTemplate_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<TerminalTemplate>>? orderCriteria = null,
        string[]? includes = null)
    {
        TerminalTemplate? result = await _terminalTemplateService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<TerminalTemplate?> TerminalTemplate_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<TerminalTemplate>>? orderCriteria = null,
        string[]? includes = null)
    {
        TerminalTemplate? result = await _terminalTemplateService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<TerminalTemplate> TerminalTemplate_AddAsync(TerminalTemplate terminalTemplate)
    {
        var result = await _terminalTemplateService.AddAsync(terminalTemplate);
        Clients.Others.TerminalTemplate_Created(terminalTemplate);
        return result;
    }

    public async Task<TerminalTemplate> TerminalTemplate_UpdateAsync(
        TerminalTemplate terminalTemplate)
    {
        var result = await _terminalTemplateService.UpdateAsync(terminalTemplate);
        Clients.Others.TerminalTemplate_Updated(terminalTemplate);
        return result;
    }

    /// <summary>
    /// The delete is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> TerminalTemplate_DeleteAsync(TerminalTemplate terminalTemplate)
    {
        var result = await _terminalTemplateService.DeleteAsync(terminalTemplate);
        Clients.Others.TerminalTemplate_Deleted(terminalTemplate);
        return result;
    }

    /// <summary>
    /// Read-only list.
    /// </summary>
    public async Task<List<TerminalTemplateScreen>> TerminalTemplateScreen_GetAllAsync(
        string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalTemplateScreenService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<TerminalType>> TerminalType_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalTypeService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Printers can only be listed or synced for one terminal through the hub.
    /// </summary>
    public async Task<List<TerminalPrinter>> TerminalPrinter_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _terminalPrinterService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// Sends a terminal's printer names as a list of strings and gets back the service's
    /// TerminalPrinter records for that terminal. How names are matched, added or removed is
    /// decided by the service, and no one is notified.
    /// </summary>
    public async Task<List<TerminalPrinter>> TerminalPrinter_SyncAllAsync(Guid terminalId, List<string> printers)
    {
        List<TerminalPrinter> terminalPrinters = await _terminalPrinterService.SyncAllAsync(terminalId, printers);
        return terminalPrinters;
    }

    /// <summary>
    /// Trade lots use one save call with created or updated broadcasts, and they have no delete on
    /// the hub.
    /// </summary>
    public async Task<List<TradeLot>> TradeLot_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _tradeLotService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<TradeLot>> TradeLot_GetPaginatedAsync(
        int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<TradeLot> result = await _tradeLotService.GetPaginatedAsync(
            pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<TradeLot?> TradeLot_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _tradeLotService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<TradeLot?> TradeLot_FindByCodeAsync(string code, string[]? includes = null)
    {
        TradeLot? result = await _tradeLotService.FindByCodeAsync(code, includes);
        return result;
    }

    public async Task<TradeLot> TradeLot_SaveAsync(TradeLot tradeLot)
    {
        // Captured before the save, so a null id means created and any id means updated.
        bool isNew = tradeLot.Id == null;
        var result = await _tradeLotService.SaveAsync(tradeLot);

        if (isNew)
        {
            Clients.Others.TradeLot_Created(result);
        }
        else
        {
            Clients.Others.TradeLot_Updated(result);
        }

        return result;
    }

    /// <summary>
    /// The UOM navigation calls take a UomFilter ahead of the ordering, so first, last, next and
    /// previous can be restricted, unlike the navigation calls of the other entities.
    /// </summary>
    public async Task<UOM?> UOM_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _uomService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<List<UOM>> UOM_GetAllAsync(UomFilter? filter = null, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _uomService.GetAllAsync(filter, includes, includeDeleted);
        return result;
    }

    public async Task<List<UOM>> UOM_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _uomService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<UOM>> UOM_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, UomFilter? filter = null, string[]? includes = null)
    {
        PaginatedResult<UOM> result = await _uomService.GetPaginatedAsync(pageNumber, pageSize, search, filter, includes);
        return result;
    }

    public async Task<UOM?> UOM_GetFirstAsync(
        UomFilter? filter = null,
        List<OrderCriterion<UOM>>? orderCriteria = null,
        string[]? includes = null)
    {
        UOM? result = await _uomService.GetFirstAsync(filter, orderCriteria, includes);
        return result;
    }

    public async Task<UOM?> UOM_GetLastAsync(
        UomFilter? filter = null,
        List<OrderCriterion<UOM>>? orderCriteria = null,
        string[]? includes = null)
    {
        UOM? result = await _uomService.GetLastAsync(filter, orderCriteria, includes);
        return result;
    }

    public async Task<UOM?> UOM_GetNextAsync(
        Guid currentId,
        UomFilter? filter = null,
        List<OrderCriterion<UOM>>? orderCriteria = null,
        string[]? includes = null)
    {
        UOM? result = await _uomService.GetNextAsync(currentId, filter, orderCriteria, includes);
        return result;
    }

    public async Task<UOM?> UOM_GetPreviousAsync(
        Guid currentId,
        UomFilter? filter = null,
        List<OrderCriterion<UOM>>? orderCriteria = null,
        string[]? includes = null)
    {
        UOM? result = await _uomService.GetPreviousAsync(currentId, filter, orderCriteria, includes);
        return result;
    }

    /// <summary>
    /// Unlike most add and update calls, the UOM add and update broadcast the object the service
    /// returned rather than the caller's.
    /// </summary>
    public async Task<UOM> UOM_AddAsync(UOM uom)
    {
        var result = await _uomService.AddAsync(uom);
        Clients.Others.UOM_Created(result);
        return result;
    }

    public async Task<UOM> UOM_UpdateAsync(UOM uom)
    {
        var result = await _uomService.UpdateAsync(uom);
        Clients.Others.UOM_Updated(result);
        return result;
    }

    /// <summary>
    /// The delete sends the caller's object and is broadcast whatever the service returns.
    /// </summary>
    public async Task<bool> UOM_DeleteAsync(UOM uom)
    {
        var result = await _uomService.DeleteAsync(uom);
        Clients.Others.UOM_Deleted(uom);
        return result;
    }

    /// <summary>
    /// Read-only list plus an updated-since query.
    /// </summary>
    public async Task<List<UOMCategory>> UOMCategory_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _uomCategoryService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<UOMCategory>> UOMCategory_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _uomCategoryService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    /// <summary>
    /// User calls follow the carrier pattern, plus PIN lookups. Their delete checks the result
    /// before notifying.
    /// </summary>
    public async Task<List<User>> User_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _userService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<User?> User_FindByIdAsync(Guid id, string[]? includes = null)
    {
        var result = await _userService.FindByIdAsync(id, includes);
        return result;
    }

    public async Task<User?> User_FindByUsernameAsync(string username, string[]? includes = null)
    {
        var result = await _userService.FindByUsernameAsync(username, includes);
        return result;
    }

    /// <summary>
    /// Returns the user with that PIN, or null. User_PinCodeExistsAsync below answers only yes or
    /// no and can also pass a user id to the service.
    /// </summary>
    public async Task<User?> User_FindByPinCodeAsync(string pinCode, string[]? includes = null)
    {
        User? result = await _userService.FindByPinCodeAsync(pinCode, includes);
        return result;
    }

    public async Task<bool> User_PinCodeExistsAsync(string pinCode, Guid? userId = null)
    {
        bool result = await _userService.PinCodeExistsAsync(pinCode, userId);
        return result;
    }

    public async Task<List<User>> User_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _userService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<User>> User_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<User> result = await _userService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<User?> User_GetFirstAsync(
        List<OrderCriterion<User>>? orderCriteria = null,
        string[]? includes = null)
    {
        User? result = await _userService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<User?> User_GetLastAsync(
        List<OrderCriterion<User>>? orderCriteria = null,
        string[]? includes = null)
    {
        User? result = await _userService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<User?> User_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<User>>? orderCriteria = null,
        string[]? includes = null)
    {
        User? result = await _userService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<User?> User_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<User>>? orderCriteria = null,
        string[]? includes = null)
    {
        User? result = await _userService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<User> User_AddAsync(User user)
    {
        var result = await _userService.AddAsync(user);
        Clients.Others.User_Created(user);
        return result;
    }

    public async Task<User> User_UpdateAsync(User user)
    {
        var result = await _userService.UpdateAsync(user);
        Clients.Others.User_Updated(user);
        return result;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true.
    /// </summary>
    public async Task<bool> User_DeleteAsync(User user)
    {
        var result = await _userService.DeleteAsync(user);
        if (result)
        {
            Clients.Others.User_Deleted(user);
        }
        return result;
    }

    /// <summary>
    /// Vehicle calls follow the carrier pattern, including a counts-only save-many broadcast.
    /// </summary>
    public async Task<List<Vehicle>> Vehicle_GetAllAsync(string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _vehicleService.GetAllAsync(includes, includeDeleted);
        return result;
    }

    public async Task<List<Vehicle>> Vehicle_GetUpdatedSinceAsync(DateTime dateTime, string[]? includes = null, bool includeDeleted = false)
    {
        var result = await _vehicleService.GetUpdatedSinceAsync(dateTime, includes, includeDeleted);
        return result;
    }

    public async Task<PaginatedResult<Vehicle>> Vehicle_GetPaginatedAsync(int pageNumber, int pageSize, string? search = null, string[]? includes = null)
    {
        PaginatedResult<Vehicle> result = await _vehicleService.GetPaginatedAsync(pageNumber, pageSize, search, includes);
        return result;
    }

    public async Task<Vehicle?> Vehicle_FindByIdAsync(Guid id, string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.FindByIdAsync(id, includes);
        return result;
    }

    /// <summary>
    /// The plate text goes to the service unchanged.
    /// </summary>
    public async Task<Vehicle?> Vehicle_FindByLicensePlateAsync(string licensePlate, string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.FindByLicensePlateAsync(licensePlate, includes);
        return result;
    }

    public async Task<Vehicle?> Vehicle_GetFirstAsync(
        List<OrderCriterion<Vehicle>>? orderCriteria = null,
        string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.GetFirstAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Vehicle?> Vehicle_GetLastAsync(
        List<OrderCriterion<Vehicle>>? orderCriteria = null,
        string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.GetLastAsync(orderCriteria, includes);
        return result;
    }

    public async Task<Vehicle?> Vehicle_GetNextAsync(
        Guid currentId,
        List<OrderCriterion<Vehicle>>? orderCriteria = null,
        string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.GetNextAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Vehicle?> Vehicle_GetPreviousAsync(
        Guid currentId,
        List<OrderCriterion<Vehicle>>? orderCriteria = null,
        string[]? includes = null)
    {
        Vehicle? result = await _vehicleService.GetPreviousAsync(currentId, orderCriteria, includes);
        return result;
    }

    public async Task<Vehicle> Vehicle_AddAsync(Vehicle vehicle)
    {
        var result = await _vehicleService.AddAsync(vehicle);
        Clients.Others.Vehicle_Created(vehicle);
        return result;
    }

    public async Task<Vehicle> Vehicle_UpdateAsync(Vehicle vehicle)
    {
        var result = await _vehicleService.UpdateAsync(vehicle);
        Clients.Others.Vehicle_Updated(vehicle);
        return result;
    }

    public async Task<bool> Vehicle_DeleteAsync(Vehicle vehicle)
    {
        var result = await _vehicleService.DeleteAsync(vehicle);
        Clients.Others.Vehicle_Deleted(vehicle);
        return result;
    }

    /// <summary>
    /// Broadcasts counts only, with zero as the third value.
    /// </summary>
    public async Task<SaveManyResult> Vehicle_SaveManyAsync(List<Vehicle> vehicles)
    {
        var result = await _vehicleService.SaveManyAsync(vehicles);
        Clients.Others.Vehicles_Changed(result.CreatedCount, result.UpdatedCount, 0);
        return result;
    }

    /// <summary>
    /// Report files use string ids, unlike the Guid ids elsewhere. Every read forwards an
    /// includeContent flag, which is false by default.
    /// </summary>
    public async Task<List<ReportFile>> ReportFile_GetAllAsync(bool includeContent = false)
    {
        List<ReportFile> reportFiles = await _reportFileService.GetAllAsync(includeContent);
        return reportFiles;
    }
    
    public async Task<List<ReportFile>> ReportFile_GetByTypeIdAsync(string typeId, bool includeContent = false)
    {
        List<ReportFile> reportFiles = await _reportFileService.GetByTypeIdAsync(typeId, includeContent);
        return reportFiles;
    }

    public async Task<List<ReportFile>> ReportFile_GetUpdatedSinceAsync(DateTime dateTime, bool includeContent = false)
    {
        var result = await _reportFileService.GetUpdatedSinceAsync(dateTime, includeContent);
        return result;
    }

    public async Task<ReportFile?> ReportFile_FindByIdAsync(string id, bool includeContent = false)
    {
        ReportFile? reportFile = await _reportFileService.FindByIdAsync(id, includeContent);
        return reportFile;
    }

    public async Task<ReportFile> ReportFile_AddAsync(ReportFile reportFile)
    {
        var result = await _reportFileService.AddAsync(reportFile);
        Clients.Others.ReportFile_Created(reportFile);
        return result;
    }

    public async Task<ReportFile> ReportFile_UpdateAsync(ReportFile reportFile)
    {
        var result = await _reportFileService.UpdateAsync(reportFile);
        Clients.Others.ReportFile_Updated(reportFile);
        return result;
    }

    /// <summary>
    /// The caller sends only an id and a name, so the broadcast sends the file the service returned
    /// as updated.
    /// </summary>
    public async Task<ReportFile> ReportFile_RenameAsync(string id, string name)
    {
        ReportFile reportFile = await _reportFileService.RenameAsync(id, name);
        
        Clients.Others.ReportFile_Updated(reportFile);
        
        return reportFile;
    }

    /// <summary>
    /// Creates a new file from an existing id and broadcasts it as created, so other connections
    /// see a new entry rather than a change to the source file.
    /// </summary>
    public async Task<ReportFile> ReportFile_DuplicateAsync(string id, string name)
    {
        ReportFile reportFile = await _reportFileService.DuplicateAsync(id, name);
        
        Clients.Others.ReportFile_Created(reportFile);
        
        return reportFile;
    }

    /// <summary>
    /// Other connections are notified only when the service reports true.
    /// </summary>
    public async Task<bool> ReportFile_DeleteAsync(ReportFile reportFile)
    {
        var result = await _reportFileService.DeleteAsync(reportFile);
        if (result)
        {
            Clients.Others.ReportFile_Deleted(reportFile);
        }
        return result;
    }

    /// <summary>
    /// Counter calls return long values from the service and notify no one. In the service they are
    /// named Allocate, even where the hub method name says Get.
    /// </summary>
    public async Task<long> SequenceCounter_AllocateNextLotNumberAsync(DateTime productionDate)
    {
        var result = await _sequenceCounterService.AllocateNextLotNumberAsync(productionDate);
        return result;
    }

    /// <summary>
    /// The GS1 prefix and extension digit go to the service unchanged; the hub does not check the
    /// digit's range.
    /// </summary>
    public async Task<long> SequenceCounter_GetNextSsccNumberAsync(string gs1Prefix, int extensionDigit)
    {
        var result = await _sequenceCounterService.AllocateNextSsccNumberAsync(gs1Prefix, extensionDigit);
        return result;
    }

    /// <summary>
    /// Takes whole Series and Location objects as the client sent them, plus a date, rather than
    /// ids, and passes all three to the service.
    /// </summary>
    public async Task<long> SequenceCounter_GetNextLpnNumberAsync(Series series, Location destinationLocation, DateTime date)
    {
        long result = await _sequenceCounterService.AllocateNextLpnNumberAsync(series, destinationLocation, date);
        return result;
    }
}
