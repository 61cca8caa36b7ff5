/*
 * Turns incoming entity-change notifications into typed events and raises each one on a shared
 * entity event store. Each typed handler wraps its argument in a created, updated, deleted or
 * batch-counts event whose type argument is the handler's entity type, then awaits the store's
 * Raise, so the handler's task finishes only when that raise does. The only state is the injected
 * store, set once in the constructor and read by every handler that raises. Entity_Updated
 * differs: it accepts the base entity type and uses dynamic dispatch so its event is typed by the
 * runtime class. The two print handlers raise nothing and answer false, and the two terminal
 * connection handlers raise their own non-generic events.
 */
using Shared.Common.Entities;
using Shared.Events;
using Shared.Events.Interfaces;
using Shared.Interfaces;
using Shared.Common.Enums;

namespace Shared.Client.Hubs
{
    /// <summary>
    /// Every handler except the two terminal connection ones is virtual, so a subclass can replace
    /// a single notification. An override that skips the base call stops that event from reaching
    /// the store. No handler reads state left by another, so they don't depend on being called in
    /// any order, and a repeated call raises a new event each time.
    /// </summary>
    public class BaseApiHubClient : IApiHubClient, IApiHubClientAutoGen
    {
        /// <summary>
        /// Readonly and set only in the constructor, so every handler raises on the same store for
        /// the object's lifetime. It is protected, which lets a subclass raise extra events on that
        /// same store. It isn't null-checked: a null store fails only when a raising handler
        /// dereferences it, with a NullReferenceException.
        /// </summary>
        protected readonly IEntityEventStore _entityEventStore;

        /// <summary>
        /// The constructor only keeps the store, so nothing is raised until a handler is called.
        /// </summary>
        public BaseApiHubClient(IEntityEventStore entityEventStore)
        {
            _entityEventStore = entityEventStore;
        }

        /// <summary>
        /// Handles updates whose static type is only BaseEntity. The returned task completes when
        /// the store's Raise task does, and any exception from Raise surfaces through it to the
        /// caller.
        /// </summary>
        public virtual async Task Entity_Updated(BaseEntity entity)
        {
            // The dynamic cast defers choosing T until run time, where it becomes the object's
            // actual class. For example, a Carrier passed in as BaseEntity raises
            // EntityUpdatedEvent<Carrier>, the same event type that Carrier_Updated raises, and
            // not EntityUpdatedEvent<BaseEntity>. Without the cast, every update through this
            // method would carry the base type. The runtime binder can reach this private helper
            // because the call is made from inside the class.
            await RaiseEntityUpdated((dynamic)entity);
        }
        /// <summary>
        /// This generic helper lets the event be built with the type argument chosen at run time.
        /// The constraint means only BaseEntity-derived types bind here.
        /// </summary>
        private async Task RaiseEntityUpdated<T>(T entity) where T : BaseEntity
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<T>(entity));
        }

        /// <summary>
        /// Here the event's type argument comes from the parameter's declared type, not from the
        /// runtime class. An object of a class derived from Carrier would still raise
        /// EntityCreatedEvent&lt;Carrier&gt;. The same holds for every typed handler below.
        /// </summary>
        public virtual async Task Carrier_Created(Carrier carrier)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Carrier>(carrier));
        }

        public virtual async Task Carrier_Deleted(Carrier carrier)
        {
            // The deleted entity object itself is passed on, so subscribers receive its state
            // exactly as the caller sent it, not just an identifier.
            await _entityEventStore.Raise(new EntityDeletedEvent<Carrier>(carrier));
        }

        public virtual async Task Carrier_Updated(Carrier carrier)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Carrier>(carrier));
        }

        /// <summary>
        /// Reports a batch as three counts and carries no entities. The numbers go into
        /// EntitiesChangedEvent&lt;Carrier&gt; unchanged and unchecked, so zero or negative values
        /// pass through as given. For example, createdCount 2, updatedCount 0 and deletedCount 1
        /// produce one event carrying 2, 0 and 1, not three per-entity events.
        /// </summary>
        public virtual async Task Carriers_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Carrier>(createdCount, updatedCount, deletedCount));
        }

        /// <summary>
        /// Company has only an update handler in this class, so no created, deleted or counts event
        /// for Company is raised from here.
        /// </summary>
        public virtual async Task Company_Updated(Company company)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Company>(company));
        }

        public virtual async Task Customer_Created(Customer customer)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Customer>(customer));
        }

        public virtual async Task Customer_Deleted(Customer customer)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Customer>(customer));
        }

        /// <summary>
        /// The event type matches what Entity_Updated raises for a Customer. Subscribers to
        /// EntityUpdatedEvent&lt;Customer&gt; therefore receive updates from either path alike.
        /// </summary>
        public virtual async Task Customer_Updated(Customer customer)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Customer>(customer));
        }

        public virtual async Task Customers_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Customer>(createdCount, updatedCount, deletedCount));
        }

        /// <summary>
        /// Document has created and updated handlers here but none for deletion.
        /// </summary>
        public virtual async Task Document_Created(Document document)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Document>(document));
        }

        public virtual async Task Document_Updated(Document document)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Document>(document));
        }

        /// <summary>
        /// DocumentLease gets the created, updated and deleted trio but no batch-counts handler.
        /// </summary>
        public virtual async Task DocumentLease_Created(DocumentLease documentLease)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<DocumentLease>(documentLease));
        }

        public virtual async Task DocumentLease_Updated(DocumentLease documentLease)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<DocumentLease>(documentLease));
        }

        public virtual async Task DocumentLease_Deleted(DocumentLease documentLease)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<DocumentLease>(documentLease));
        }

        public virtual async Task Driver_Created(Driver driver)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Driver>(driver));
        }

        public virtual async Task Driver_Deleted(Driver driver)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Driver>(driver));
        }

        public virtual async Task Driver_Updated(Driver driver)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Driver>(driver));
        }

        /// <summary>
        /// Like the other counts handlers, this event is typed on Driver even though no Driver
        /// object is involved.
        /// </summary>
        public virtual async Task Drivers_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Driver>(createdCount, updatedCount, deletedCount));
        }

        /// <summary>
        /// EggGrader events are raised independently of EggGraderProduct events. A change to a
        /// grader raises nothing for its products in this class.
        /// </summary>
        public virtual async Task EggGrader_Created(EggGrader eggGrader)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<EggGrader>(eggGrader));
        }

        public virtual async Task EggGrader_Deleted(EggGrader eggGrader)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<EggGrader>(eggGrader));
        }

        public virtual async Task EggGrader_Updated(EggGrader eggGrader)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<EggGrader>(eggGrader));
        }

        /// <summary>
        /// The entity is an EggGraderProduct, and the raised event is typed by that entity.
        /// </summary>
        public virtual async Task EggGraderProduct_Created(EggGraderProduct eggGraderProduct)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<EggGraderProduct>(eggGraderProduct));
        }

        public virtual async Task EggGraderProduct_Updated(EggGraderProduct eggGraderProduct)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<EggGraderProduct>(eggGraderProduct));
        }

        public virtual async Task EggGraderProduct_Deleted(EggGraderProduct eggGraderProduct)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<EggGraderProduct>(eggGraderProduct));
        }

        /// <summary>
        /// EggSize follows the same pattern: one event per call, typed on EggSize, with no batch
        /// variant.
        /// </summary>
        public virtual async Task EggSize_Created(EggSize eggSize)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<EggSize>(eggSize));
        }

        public virtual async Task EggSize_Updated(EggSize eggSize)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<EggSize>(eggSize));
        }

        public virtual async Task EggSize_Deleted(EggSize eggSize)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<EggSize>(eggSize));
        }

        public virtual async Task Employee_Created(Employee employee)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Employee>(employee));
        }

        public virtual async Task Employee_Deleted(Employee employee)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Employee>(employee));
        }

        public virtual async Task Employee_Updated(Employee employee)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Employee>(employee));
        }

        public virtual async Task Employees_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Employee>(createdCount, updatedCount, deletedCount));
        }

        public virtual async Task Location_Created(Location location)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Location>(location));
        }

        public virtual async Task Location_Deleted(Location location)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Location>(location));
        }

        public virtual async Task Location_Updated(Location location)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Location>(location));
        }

        public virtual async Task Lot_Created(Lot lot)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Lot>(lot));
        }

        public virtual async Task Lot_Deleted(Lot lot)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Lot>(lot));
        }

        public virtual async Task Lot_Updated(Lot lot)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Lot>(lot));
        }

        /// <summary>
        /// HandlingUnit has created and updated handlers only. HandlingUnitType below also has
        /// deletion.
        /// </summary>
        public virtual async Task HandlingUnit_Created(HandlingUnit handlingUnit)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<HandlingUnit>(handlingUnit));
        }

        public virtual async Task HandlingUnit_Updated(HandlingUnit handlingUnit)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<HandlingUnit>(handlingUnit));
        }

        public virtual async Task HandlingUnitType_Created(HandlingUnitType handlingUnitType)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<HandlingUnitType>(handlingUnitType));
        }

        public virtual async Task HandlingUnitType_Updated(HandlingUnitType handlingUnitType)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<HandlingUnitType>(handlingUnitType));
        }

        public virtual async Task HandlingUnitType_Deleted(HandlingUnitType handlingUnitType)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<HandlingUnitType>(handlingUnitType));
        }

        public virtual async Task LocationType_Created(LocationType locationType)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<LocationType>(locationType));
        }

        public virtual async Task LocationType_Deleted(LocationType locationType)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<LocationType>(locationType));
        }

        public virtual async Task LocationType_Updated(LocationType locationType)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<LocationType>(locationType));
        }

        public virtual async Task PackSpec_Created(PackSpec packSpec)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<PackSpec>(packSpec));
        }

        public virtual async Task PackSpec_Deleted(PackSpec packSpec)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<PackSpec>(packSpec));
        }

        public virtual async Task PackSpec_Updated(PackSpec packSpec)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<PackSpec>(packSpec));
        }

        public virtual async Task Product_Created(Product product)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Product>(product));
        }

        public virtual async Task Product_Deleted(Product product)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Product>(product));
        }

        public virtual async Task Product_Updated(Product product)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Product>(product));
        }

        /// <summary>
        /// Product is one of the entity types that also has a counts handler, alongside Carrier,
        /// Customer, Driver, Employee, Supplier, Vehicle and ProductionRun. Its three counts are
        /// forwarded as received.
        /// </summary>
        public virtual async Task Products_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Product>(createdCount, updatedCount, deletedCount));
        }

        /// <summary>
        /// The value passed on is the mapping entity, and the events are typed on
        /// ProductHandlingUnitTypeMapping.
        /// </summary>
        public virtual async Task ProductHandlingUnitTypeMapping_Created(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        }

        public virtual async Task ProductHandlingUnitTypeMapping_Updated(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        }

        public virtual async Task ProductHandlingUnitTypeMapping_Deleted(ProductHandlingUnitTypeMapping productHandlingUnitTypeMapping)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<ProductHandlingUnitTypeMapping>(productHandlingUnitTypeMapping));
        }

        /// <summary>
        /// ProductPackagingType follows the same pattern, typed on ProductPackagingType,
        /// independently of Product.
        /// </summary>
        public virtual async Task ProductPackagingType_Created(ProductPackagingType productPackagingType)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<ProductPackagingType>(productPackagingType));
        }

        public virtual async Task ProductPackagingType_Deleted(ProductPackagingType productPackagingType)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<ProductPackagingType>(productPackagingType));
        }

        public virtual async Task ProductPackagingType_Updated(ProductPackagingType productPackagingType)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<ProductPackagingType>(productPackagingType));
        }

        public virtual async Task ProductionRun_Created(ProductionRun productionRun)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<ProductionRun>(productionRun));
        }

        public virtual async Task ProductionRun_Updated(ProductionRun productionRun)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<ProductionRun>(productionRun));
        }

        public virtual async Task ProductionRun_Deleted(ProductionRun productionRun)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<ProductionRun>(productionRun));
        }

        /// <summary>
        /// This counts handler is named in the singular, unlike the others, yet it raises the same
        /// kind of EntitiesChangedEvent, typed on ProductionRun.
        /// </summary>
        public virtual async Task ProductionRun_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<ProductionRun>(createdCount, updatedCount, deletedCount));
        }

        /// <summary>
        /// ReportFile has the full created, updated and deleted trio and no counts handler.
        /// </summary>
        public virtual async Task ReportFile_Created(ReportFile reportFile)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<ReportFile>(reportFile));
        }

        public virtual async Task ReportFile_Updated(ReportFile reportFile)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<ReportFile>(reportFile));
        }

        public virtual async Task ReportFile_Deleted(ReportFile reportFile)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<ReportFile>(reportFile));
        }

        /// <summary>
        /// Series handlers raise events typed on Series with the entity passed straight through.
        /// </summary>
        public virtual async Task Series_Created(Series series)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Series>(series));
        }

        public virtual async Task Series_Deleted(Series series)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Series>(series));
        }

        public virtual async Task Series_Updated(Series series)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Series>(series));
        }

        public virtual async Task Supplier_Created(Supplier supplier)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Supplier>(supplier));
        }

        public virtual async Task Supplier_Deleted(Supplier supplier)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Supplier>(supplier));
        }

        public virtual async Task Supplier_Updated(Supplier supplier)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Supplier>(supplier));
        }

        public virtual async Task Suppliers_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Supplier>(createdCount, updatedCount, deletedCount));
        }

        public virtual async Task Terminal_Created(Terminal terminal)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Terminal>(terminal));
        }

        public virtual async Task Terminal_Deleted(Terminal terminal)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Terminal>(terminal));
        }

        public virtual async Task Terminal_Updated(Terminal terminal)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Terminal>(terminal));
        }

        public virtual async Task TerminalTemplate_Created(TerminalTemplate terminalTemplate)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<TerminalTemplate>(terminalTemplate));
        }

        public virtual async Task TerminalTemplate_Deleted(TerminalTemplate terminalTemplate)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<TerminalTemplate>(terminalTemplate));
        }

        public virtual async Task TerminalTemplate_Updated(TerminalTemplate terminalTemplate)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<TerminalTemplate>(terminalTemplate));
        }

        /// <summary>
        /// A print request from the server. This client has no printer and answers false; a
        /// terminal overrides it to print the document's pallet labels.
        /// </summary>
        public virtual Task<bool> Terminal_PrintPalletLabelsAsync(Guid documentId, string printer, string reportId, int numCopies, List<string>? handlingUnitIdentifiers)
        {
            // Returns an already completed task instead of being async, so no state machine is
            // built and the caller sees false at once. None of the arguments is read or checked
            // here, including a null handlingUnitIdentifiers list, and no event is raised.
            return Task.FromResult(false);
        }

        /// <summary>
        /// A print request from the server. This client has no printer and answers false; a
        /// terminal overrides it to print the document.
        /// </summary>
        public virtual Task<bool> Terminal_PrintDocumentAsync(Guid documentId, string printer, string reportId, int numCopies)
        {
            // Same completed false result. documentId, printer, reportId and numCopies are
            // ignored, so a zero or negative copy count is not rejected here.
            return Task.FromResult(false);
        }

        /// <summary>
        /// Raises a non-generic TerminalConnectedEvent, a different event type from the
        /// EntityCreatedEvent&lt;Terminal&gt; that Terminal_Created raises. Unlike most handlers it
        /// isn't virtual, so a subclass can't override it.
        /// </summary>
        public async Task Terminal_Connected(Terminal terminal)
        {
            await _entityEventStore.Raise(new TerminalConnectedEvent(terminal));
        }
        /// <summary>
        /// Mirrors Terminal_Connected with TerminalDisconnectedEvent and is likewise not virtual.
        /// </summary>
        public async Task Terminal_Disconnected(Terminal terminal)
        {
            await _entityEventStore.Raise(new TerminalDisconnectedEvent(terminal));
        }

        /// <summary>
        /// TradeLot events are typed on TradeLot and are separate from those raised for Lot above.
        /// </summary>
        public virtual async Task TradeLot_Created(TradeLot tradeLot)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<TradeLot>(tradeLot));
        }

        public virtual async Task TradeLot_Deleted(TradeLot tradeLot)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<TradeLot>(tradeLot));
        }

        public virtual async Task TradeLot_Updated(TradeLot tradeLot)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<TradeLot>(tradeLot));
        }

        /// <summary>
        /// UOM handlers pass the unit object on unchanged inside the event.
        /// </summary>
        public virtual async Task UOM_Created(UOM uom)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<UOM>(uom));
        }

        public virtual async Task UOM_Deleted(UOM uom)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<UOM>(uom));
        }

        public virtual async Task UOM_Updated(UOM uom)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<UOM>(uom));
        }

        /// <summary>
        /// User events are typed on User and are independent of Employee events. A change arriving
        /// here raises nothing for Employee.
        /// </summary>
        public virtual async Task User_Created(User user)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<User>(user));
        }

        public virtual async Task User_Deleted(User user)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<User>(user));
        }

        public virtual async Task User_Updated(User user)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<User>(user));
        }

        /// <summary>
        /// Vehicle has the created, deleted and updated handlers plus the batch-counts handler
        /// below.
        /// </summary>
        public virtual async Task Vehicle_Created(Vehicle vehicle)
        {
            await _entityEventStore.Raise(new EntityCreatedEvent<Vehicle>(vehicle));
        }

        public virtual async Task Vehicle_Deleted(Vehicle vehicle)
        {
            await _entityEventStore.Raise(new EntityDeletedEvent<Vehicle>(vehicle));
        }

        public virtual async Task Vehicle_Updated(Vehicle vehicle)
        {
            await _entityEventStore.Raise(new EntityUpdatedEvent<Vehicle>(vehicle));
        }

        /// <summary>
        /// The last counts handler. Its event carries the three Vehicle counts exactly as received,
        /// with no check that they are non-negative or that any are non-zero.
        /// </summary>
        public virtual async Task Vehicles_Changed(int createdCount, int updatedCount, int deletedCount)
        {
            await _entityEventStore.Raise(new EntitiesChangedEvent<Vehicle>(createdCount, updatedCount, deletedCount));
        }
    }
}
