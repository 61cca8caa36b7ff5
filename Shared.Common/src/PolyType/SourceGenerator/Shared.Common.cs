/*
 * Turns a System.Type into a PolyType ITypeShape by printing the type's name with Type.ToString()
 * and looking that text up in one large string switch. Each recognized name hands the original
 * Type object to the GetTypeShape_ method named for that type, and that method's return value
 * becomes the result. Any name without a case yields null. GetTypeShape keeps no state of its own
 * and needs no call order. The keys cover domain entities, filters, enums and value objects, the
 * lists, nullables, sort criteria, paged results and expressions built from them, and a set of
 * framework types.
 */
namespace PolyType.SourceGenerator
{
    [global::System.CodeDom.Compiler.GeneratedCode("PolyType.SourceGenerator.PolyTypeGenerator", "1.1.1+e4aae38a39")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal sealed partial class TypeShapeProvider_Shared_Common : global::PolyType.SourceGenModel.SourceGenTypeShapeProvider
    {
        /// <inheritdoc/>
        public override global::PolyType.ITypeShape? GetTypeShape(global::System.Type type)
        {
            // With the null-conditional call, a null type gives a null switch value. No case label
            // is null, so control falls to the default branch and the method returns null instead
            // of throwing. For a non-null type the key is Type.ToString(), which prints
            // namespace-qualified names with no assembly information, so only the name text
            // decides the match. Every label is a distinct constant, so the order of the cases has
            // no effect on which one is taken, and a duplicate label would not compile.
            switch (type?.ToString())
            {
                // Worked example of the key format: typeof(Expression<Func<ProductPackagingType,
                // object>>).ToString() prints the generic definition with its arity after a
                // backtick ("Expression`1"), then the type arguments in square brackets. Each
                // argument is fully qualified, and arguments are separated by a comma with no
                // space. A different delegate type or a return type other than System.Object
                // prints different text and misses this case.
                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.ProductPackagingType,System.Object]]":
                    // The Type instance that was switched on is passed along unchanged, so the
                    // called method receives the exact object the caller supplied and not one
                    // rebuilt from the key text.
                    return GetTypeShape_Expression_1_Func_2_ProductPackagingType_Object(type);

                // Closed generics nest. List<OrderCriterion<Employee>> prints the outer List`1
                // with the whole inner "OrderCriterion`1[...Employee]" text as its single
                // bracketed argument. The open definition typeof(List<>) prints its parameter
                // name, "List`1[T]", so it matches none of these list cases and ends at default.
                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Employee]]":
                    // The method name flattens the key into an identifier. Namespaces and brackets
                    // are dropped and underscores mark the nesting, giving
                    // List_OrderCriterion_Employee_. The name is only a label for the call and is
                    // never parsed at run time.
                    return GetTypeShape_List_OrderCriterion_Employee_(type);

                // Each closed form has its own key. A List<OrderCriterion<Product>> never falls
                // back to the Employee case or any other, because the match covers the full text
                // down to the innermost argument.
                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Product]]":
                    // Matching is exact, never by prefix. This key ends in "Product]]", while the
                    // ProductPackagingType list key further down continues past "Product" with
                    // more letters. The two strings differ, and each request reaches only the case
                    // whose text it equals.
                    return GetTypeShape_List_OrderCriterion_Product_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.PackSpec]]":
                    return GetTypeShape_List_OrderCriterion_PackSpec_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.EggSize]]":
                    return GetTypeShape_List_OrderCriterion_EggSize_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Document]]":
                    return GetTypeShape_List_OrderCriterion_Document_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Location]]":
                    return GetTypeShape_List_OrderCriterion_Location_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Vehicle]]":
                    return GetTypeShape_List_OrderCriterion_Vehicle_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Terminal]]":
                    return GetTypeShape_List_OrderCriterion_Terminal_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.UOM]]":
                    return GetTypeShape_List_OrderCriterion_UOM_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Carrier]]":
                    return GetTypeShape_List_OrderCriterion_Carrier_(type);

                // ProductPackagingType appears under several separate keys: inside a criterion
                // list here, and also bare, as a list element, inside an Expression and inside a
                // PaginatedResult. A request for one of these forms never resolves through
                // another.
                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.ProductPackagingType]]":
                    return GetTypeShape_List_OrderCriterion_ProductPackagingType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.TerminalTemplate]]":
                    return GetTypeShape_List_OrderCriterion_TerminalTemplate_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Driver]]":
                    return GetTypeShape_List_OrderCriterion_Driver_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Customer]]":
                    return GetTypeShape_List_OrderCriterion_Customer_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.User]]":
                    return GetTypeShape_List_OrderCriterion_User_(type);

                // Expression keys are interleaved with keys of other kinds instead of being
                // grouped. A string switch selects by exact value, so this placement has no
                // bearing on lookup, and a new case may go anywhere in the block.
                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Customer,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Customer_Object(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Supplier]]":
                    return GetTypeShape_List_OrderCriterion_Supplier_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Series]]":
                    return GetTypeShape_List_OrderCriterion_Series_(type);

                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.HandlingUnitType]]":
                    return GetTypeShape_List_OrderCriterion_HandlingUnitType_(type);

                // Interface and concrete collection types are separate keys. This case is reached
                // only when the Type requested is IEnumerable<Guid> itself. typeof(List<Guid>)
                // prints "System.Collections.Generic.List`1[System.Guid]" and reaches the
                // List_Guid_ case further down instead.
                case "System.Collections.Generic.IEnumerable`1[System.Guid]":
                    return GetTypeShape_IEnumerable_Guid_(type);

                // The same rule holds for strings. This interface key, List`1[System.String] and
                // System.String[] are three distinct entries, each tied to its own method, and
                // none stands in for another.
                case "System.Collections.Generic.IEnumerable`1[System.String]":
                    return GetTypeShape_IEnumerable_String_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Vehicle,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Vehicle_Object(type);

                // From here the plain List`1 keys wrap a single entity, model or value type. The
                // element type's own key, such as "Shared.Common.Entities.EggGraderType", is a
                // separate case lower down, and matching a list never consults the element's case.
                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderType]":
                    return GetTypeShape_List_EggGraderType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Employee]":
                    return GetTypeShape_List_Employee_(type);

                // Element types come from several namespaces, including Shared.Common.Entities,
                // Shared.Common.Models, Shared.Common.ValueObjects and Shared.Interfaces. The
                // namespace is part of the printed text, so a type with the same simple name in
                // another namespace does not match.
                case "System.Collections.Generic.List`1[Shared.Common.Models.StockLevel]":
                    return GetTypeShape_List_StockLevel_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGrade]":
                    return GetTypeShape_List_EggGrade_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderProductMapping]":
                    return GetTypeShape_List_EggGraderProductMapping_(type);

                // Nested types print with a plus sign between the containing type and the nested
                // type, so PerfTrace's nested Entry appears as "PerfTrace+Entry" inside the
                // brackets. A dot there, as written in C# source, never matches what
                // Type.ToString() returns.
                case "System.Collections.Generic.List`1[Shared.Common.Diagnostics.PerfTrace+Entry]":
                    return GetTypeShape_List_PerfTrace_Entry_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentProductionBatch]":
                    return GetTypeShape_List_DocumentProductionBatch_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalState]":
                    return GetTypeShape_List_TerminalState_(type);

                // SerializableOrderCriterion sits directly in Shared.Common, not in ValueObjects
                // like OrderCriterion, so its key has one namespace segment fewer. A list key must
                // copy the element's printed name exactly.
                case "System.Collections.Generic.List`1[Shared.Common.SerializableOrderCriterion]":
                    return GetTypeShape_List_SerializableOrderCriterion_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunProductBatch]":
                    return GetTypeShape_List_ProductionRunProductBatch_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.HandlingUnitProduct]":
                    return GetTypeShape_List_HandlingUnitProduct_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Models.PackagingMaterialStockModel]":
                    return GetTypeShape_List_PackagingMaterialStockModel_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackagingMaterialAllocation]":
                    return GetTypeShape_List_PackagingMaterialAllocation_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentTypeDocumentStatusMapping]":
                    return GetTypeShape_List_DocumentTypeDocumentStatusMapping_(type);

                // List<Product> and the bare Product key below are unrelated entries. Requesting
                // the list shape never triggers a lookup of Product through this switch.
                case "System.Collections.Generic.List`1[Shared.Common.Entities.Product]":
                    return GetTypeShape_List_Product_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductPackagingLine]":
                    return GetTypeShape_List_ProductPackagingLine_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ReportFile]":
                    return GetTypeShape_List_ReportFile_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ActivityStatus]":
                    return GetTypeShape_List_ActivityStatus_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpec]":
                    return GetTypeShape_List_PackSpec_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggSize]":
                    return GetTypeShape_List_EggSize_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpecOperationType]":
                    return GetTypeShape_List_PackSpecOperationType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.UOMCategory]":
                    return GetTypeShape_List_UOMCategory_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Document]":
                    return GetTypeShape_List_Document_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderEquipment]":
                    return GetTypeShape_List_EggGraderEquipment_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Location]":
                    return GetTypeShape_List_Location_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentLine]":
                    return GetTypeShape_List_DocumentLine_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpecProduct]":
                    return GetTypeShape_List_PackSpecProduct_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Vehicle]":
                    return GetTypeShape_List_Vehicle_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Terminal]":
                    return GetTypeShape_List_Terminal_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.UOM]":
                    return GetTypeShape_List_UOM_(type);

                // HandlingUnit, HandlingUnitType and HandlingUnitProduct share a leading name, but
                // each list key is compared in full. List<HandlingUnit> ends in "HandlingUnit]"
                // and matches only this case.
                case "System.Collections.Generic.List`1[Shared.Common.Entities.HandlingUnit]":
                    return GetTypeShape_List_HandlingUnit_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunStatus]":
                    return GetTypeShape_List_ProductionRunStatus_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductSupplier]":
                    return GetTypeShape_List_ProductSupplier_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductUom]":
                    return GetTypeShape_List_ProductUom_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderProduct]":
                    return GetTypeShape_List_EggGraderProduct_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalTemplateScreen]":
                    return GetTypeShape_List_TerminalTemplateScreen_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductType]":
                    return GetTypeShape_List_ProductType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpecWarehouse]":
                    return GetTypeShape_List_PackSpecWarehouse_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Address]":
                    return GetTypeShape_List_Address_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Country]":
                    return GetTypeShape_List_Country_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.BOMLine]":
                    return GetTypeShape_List_BOMLine_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Lot]":
                    return GetTypeShape_List_Lot_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Carrier]":
                    return GetTypeShape_List_Carrier_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionState]":
                    return GetTypeShape_List_ProductionState_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentStatus]":
                    return GetTypeShape_List_DocumentStatus_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductHandlingUnitTypeMapping]":
                    return GetTypeShape_List_ProductHandlingUnitTypeMapping_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductPackagingType]":
                    return GetTypeShape_List_ProductPackagingType_(type);

                // List<Guid> here, IEnumerable<Guid> above, and Nullable<Guid> and Guid below are
                // four independent keys. Which one matches depends on the exact constructed type
                // requested.
                case "System.Collections.Generic.List`1[System.Guid]":
                    return GetTypeShape_List_Guid_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Models.RawStockLevel]":
                    return GetTypeShape_List_RawStockLevel_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalTemplate]":
                    return GetTypeShape_List_TerminalTemplate_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductEggSizeMapping]":
                    return GetTypeShape_List_ProductEggSizeMapping_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunSupplyBatch]":
                    return GetTypeShape_List_ProductionRunSupplyBatch_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.LocationType]":
                    return GetTypeShape_List_LocationType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.StockTrackingType]":
                    return GetTypeShape_List_StockTrackingType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentType]":
                    return GetTypeShape_List_DocumentType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.LotType]":
                    return GetTypeShape_List_LotType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Driver]":
                    return GetTypeShape_List_Driver_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderProductionSystemMapping]":
                    return GetTypeShape_List_EggGraderProductionSystemMapping_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.SupplierProductType]":
                    return GetTypeShape_List_SupplierProductType_(type);

                // ResultError lives in Shared.Interfaces rather than Shared.Common, and the key
                // carries that namespace. Moving the type to another namespace changes its printed
                // name, and this case would no longer match it.
                case "System.Collections.Generic.List`1[Shared.Interfaces.ResultError]":
                    return GetTypeShape_List_ResultError_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.CustomerAddress]":
                    return GetTypeShape_List_CustomerAddress_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggProductionSystem]":
                    return GetTypeShape_List_EggProductionSystem_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderLayingHouse]":
                    return GetTypeShape_List_EggGraderLayingHouse_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Customer]":
                    return GetTypeShape_List_Customer_(type);

                case "System.Collections.Generic.List`1[System.String]":
                    return GetTypeShape_List_String_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.User]":
                    return GetTypeShape_List_User_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentStatusChange]":
                    return GetTypeShape_List_DocumentStatusChange_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGraderEquipmentConsumable]":
                    return GetTypeShape_List_EggGraderEquipmentConsumable_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Supplier]":
                    return GetTypeShape_List_Supplier_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalScreen]":
                    return GetTypeShape_List_TerminalScreen_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunProduct]":
                    return GetTypeShape_List_ProductionRunProduct_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.DocumentLineAllocation]":
                    return GetTypeShape_List_DocumentLineAllocation_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionBatch]":
                    return GetTypeShape_List_ProductionBatch_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggDefect]":
                    return GetTypeShape_List_EggDefect_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.EggGrader]":
                    return GetTypeShape_List_EggGrader_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRun]":
                    return GetTypeShape_List_ProductionRun_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpecLevel]":
                    return GetTypeShape_List_PackSpecLevel_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TradeLot]":
                    return GetTypeShape_List_TradeLot_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.Series]":
                    return GetTypeShape_List_Series_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunSupplyStatus]":
                    return GetTypeShape_List_ProductionRunSupplyStatus_(type);

                // ProductQuantity comes from the ValueObjects namespace, so this list key differs
                // from the entity lists around it only by that namespace segment and the element
                // name.
                case "System.Collections.Generic.List`1[Shared.Common.ValueObjects.ProductQuantity]":
                    return GetTypeShape_List_ProductQuantity_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalType]":
                    return GetTypeShape_List_TerminalType_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.BOM]":
                    return GetTypeShape_List_BOM_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.TerminalPrinter]":
                    return GetTypeShape_List_TerminalPrinter_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.HandlingUnitType]":
                    return GetTypeShape_List_HandlingUnitType_(type);

                // StockMovement here is the Shared.Common.Models type. The StockMovementType and
                // StockMovementDirection keys further down belong to Data.Entities.Enums and are
                // unrelated entries.
                case "System.Collections.Generic.List`1[Shared.Common.Models.StockMovement]":
                    return GetTypeShape_List_StockMovement_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.SupplierLayingHouse]":
                    return GetTypeShape_List_SupplierLayingHouse_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.PackSpecMaterial]":
                    return GetTypeShape_List_PackSpecMaterial_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductionRunSupply]":
                    return GetTypeShape_List_ProductionRunSupply_(type);

                case "System.Collections.Generic.List`1[Shared.Common.Entities.ProductPackaging]":
                    return GetTypeShape_List_ProductPackaging_(type);

                // Every Expression key in this switch wraps Func`2 with System.Object as the
                // second argument, so only lambdas typed as returning object match. An
                // Expression<Func<HandlingUnitType, string>> would print "System.String" in that
                // position and reach default.
                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.HandlingUnitType,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_HandlingUnitType_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Employee,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Employee_Object(type);

                // Array types print as the element name followed by "[]". Only single-dimensional
                // arrays print this way. A two-dimensional object array prints "System.Object[,]"
                // and a jagged one "System.Object[][]", so neither reaches this case.
                case "System.Object[]":
                    return GetTypeShape_ObjectArray(type);

                // Byte[] is its own key, apart from the System.Byte case below. The array shape
                // and the element shape are looked up independently.
                case "System.Byte[]":
                    return GetTypeShape_ByteArray(type);

                case "System.String[]":
                    return GetTypeShape_StringArray(type);

                // This is the concrete ReadOnlyCollection class from
                // System.Collections.ObjectModel, closed over ParameterExpression. Only that exact
                // constructed type matches. A List<ParameterExpression> or an interface view of
                // the same items prints differently.
                case "System.Collections.ObjectModel.ReadOnlyCollection`1[System.Linq.Expressions.ParameterExpression]":
                    return GetTypeShape_ReadOnlyCollection_ParameterExpression_(type);

                // IReadOnlyCollection`1 is the interface from System.Collections.Generic. The
                // leading "I" and the different namespace set it apart from the ReadOnlyCollection
                // key above. It is closed here over DocumentLease, and there is no List`1 key for
                // DocumentLease anywhere in the switch.
                case "System.Collections.Generic.IReadOnlyCollection`1[Shared.Common.Entities.DocumentLease]":
                    return GetTypeShape_IReadOnlyCollection_DocumentLease_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Driver,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Driver_Object(type);

                // Nullable value types print as Nullable`1 around the underlying type, so long?
                // and long have different keys. typeof(long?).ToString() gives
                // "System.Nullable`1[System.Int64]", while the System.Int64 case further down
                // handles the non-nullable form.
                case "System.Nullable`1[System.Int64]":
                    return GetTypeShape_Nullable_Int64_(type);

                // Nullable enums follow the same pattern. InfeedTypeCode? resolves here, and
                // InfeedTypeCode itself has its own key below.
                case "System.Nullable`1[Shared.Common.Enums.InfeedTypeCode]":
                    return GetTypeShape_Nullable_InfeedTypeCode_(type);

                // decimal? prints as "System.Nullable`1[System.Decimal]". The CLR name
                // System.Decimal is used, never the C# keyword.
                case "System.Nullable`1[System.Decimal]":
                    return GetTypeShape_Nullable_Decimal_(type);

                // UomType is in Data.Entities.Enums, not Shared.Common. The printed name carries
                // whatever namespace the type actually has, so the key must match that namespace.
                case "System.Nullable`1[Data.Entities.Enums.UomType]":
                    return GetTypeShape_Nullable_UomType_(type);

                case "System.Nullable`1[Data.Entities.Enums.StockMovementType]":
                    return GetTypeShape_Nullable_StockMovementType_(type);

                // Nullable DateTime has a key, but the nullable forms of other date and time types
                // such as DateTimeOffset and TimeSpan do not. Requests for those end at default
                // even though their non-nullable forms are listed below.
                case "System.Nullable`1[System.DateTime]":
                    return GetTypeShape_Nullable_DateTime_(type);

                case "System.Nullable`1[System.Guid]":
                    return GetTypeShape_Nullable_Guid_(type);

                case "System.Nullable`1[Shared.Common.Enums.EggProducerTypeCode]":
                    return GetTypeShape_Nullable_EggProducerTypeCode_(type);

                case "System.Nullable`1[System.Int32]":
                    return GetTypeShape_Nullable_Int32_(type);

                case "System.Nullable`1[System.Boolean]":
                    return GetTypeShape_Nullable_Boolean_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.UOM,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_UOM_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.PackSpec,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_PackSpec_Object(type);

                // Dictionary keys list both type arguments in declaration order, key type first.
                // Dictionary<string,string> is here and Dictionary<Guid,decimal> comes later. A
                // Dictionary<decimal,Guid> would print its arguments reversed and find no case.
                case "System.Collections.Generic.Dictionary`2[System.String,System.String]":
                    return GetTypeShape_Dictionary_String_String_(type);

                // OrderCriterion<T> appears bare here and also as the element of the criterion
                // lists above. The two requests are distinct strings, and each goes to its own
                // method.
                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Employee]":
                    return GetTypeShape_OrderCriterion_Employee_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Product]":
                    return GetTypeShape_OrderCriterion_Product_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.PackSpec]":
                    return GetTypeShape_OrderCriterion_PackSpec_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.EggSize]":
                    return GetTypeShape_OrderCriterion_EggSize_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Document]":
                    return GetTypeShape_OrderCriterion_Document_(type);

                // This Expression key for EggSize sits among OrderCriterion keys. As elsewhere,
                // its position does not affect matching.
                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.EggSize,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_EggSize_Object(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Location]":
                    return GetTypeShape_OrderCriterion_Location_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Vehicle]":
                    return GetTypeShape_OrderCriterion_Vehicle_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Terminal]":
                    return GetTypeShape_OrderCriterion_Terminal_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.UOM]":
                    return GetTypeShape_OrderCriterion_UOM_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Carrier]":
                    return GetTypeShape_OrderCriterion_Carrier_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.ProductPackagingType]":
                    return GetTypeShape_OrderCriterion_ProductPackagingType_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.TerminalTemplate]":
                    return GetTypeShape_OrderCriterion_TerminalTemplate_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Driver]":
                    return GetTypeShape_OrderCriterion_Driver_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Customer]":
                    return GetTypeShape_OrderCriterion_Customer_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.User]":
                    return GetTypeShape_OrderCriterion_User_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Supplier]":
                    return GetTypeShape_OrderCriterion_Supplier_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.Series]":
                    return GetTypeShape_OrderCriterion_Series_(type);

                case "Shared.Common.ValueObjects.OrderCriterion`1[Shared.Common.Entities.HandlingUnitType]":
                    return GetTypeShape_OrderCriterion_HandlingUnitType_(type);

                // PaginatedResult`1 lives directly in Shared.Common. Each closed form has its own
                // case, and a PaginatedResult closed over any argument not listed falls through to
                // default and yields null.
                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Employee]":
                    return GetTypeShape_PaginatedResult_Employee_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Product]":
                    return GetTypeShape_PaginatedResult_Product_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.PackSpec]":
                    return GetTypeShape_PaginatedResult_PackSpec_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.EggSize]":
                    return GetTypeShape_PaginatedResult_EggSize_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Document]":
                    return GetTypeShape_PaginatedResult_Document_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Location]":
                    return GetTypeShape_PaginatedResult_Location_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Vehicle]":
                    return GetTypeShape_PaginatedResult_Vehicle_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Terminal]":
                    return GetTypeShape_PaginatedResult_Terminal_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.UOM]":
                    return GetTypeShape_PaginatedResult_UOM_(type);

                // PaginatedResult<Lot> has a key but OrderCriterion<Lot> does not.
                // ProductHandlingUnitTypeMapping, EggGrader and TradeLot are in the same position.
                // The criterion and paged-result families cover different sets of types and have
                // to be checked separately.
                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Lot]":
                    return GetTypeShape_PaginatedResult_Lot_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Carrier]":
                    return GetTypeShape_PaginatedResult_Carrier_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.ProductHandlingUnitTypeMapping]":
                    return GetTypeShape_PaginatedResult_ProductHandlingUnitTypeMapping_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.ProductPackagingType]":
                    return GetTypeShape_PaginatedResult_ProductPackagingType_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.TerminalTemplate]":
                    return GetTypeShape_PaginatedResult_TerminalTemplate_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Driver]":
                    return GetTypeShape_PaginatedResult_Driver_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Customer]":
                    return GetTypeShape_PaginatedResult_Customer_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.User]":
                    return GetTypeShape_PaginatedResult_User_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Supplier]":
                    return GetTypeShape_PaginatedResult_Supplier_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.EggGrader]":
                    return GetTypeShape_PaginatedResult_EggGrader_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.TradeLot]":
                    return GetTypeShape_PaginatedResult_TradeLot_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Series,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Series_Object(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.Series]":
                    return GetTypeShape_PaginatedResult_Series_(type);

                case "Shared.Common.PaginatedResult`1[Shared.Common.Entities.HandlingUnitType]":
                    return GetTypeShape_PaginatedResult_HandlingUnitType_(type);

                // Only typeof(object) itself prints "System.Object". A derived class prints its
                // own name, so a request for Customer goes to the Customer case and never lands
                // here.
                case "System.Object":
                    return GetTypeShape_Object(type);

                // Plain non-generic types print as namespace plus name only.
                // typeof(Shared.Common.Entities.EggGraderType).ToString() returns exactly this
                // label text.
                case "Shared.Common.Entities.EggGraderType":
                    return GetTypeShape_EggGraderType(type);

                case "Shared.Common.Entities.Employee":
                    return GetTypeShape_Employee(type);

                // Enums print like classes, by namespace and name, with nothing to mark them as
                // enums. The key alone cannot tell an enum from a class.
                case "Shared.Common.Enums.PackSpecMaterialType":
                    return GetTypeShape_PackSpecMaterialType(type);

                case "Shared.Common.Models.StockLevel":
                    return GetTypeShape_StockLevel(type);

                case "Shared.Common.Entities.EggGrade":
                    return GetTypeShape_EggGrade(type);

                case "Shared.Common.Entities.EggGraderProductMapping":
                    return GetTypeShape_EggGraderProductMapping(type);

                // The bare nested Entry type uses the same "+" separator as the list key above.
                // The method name replaces it with an underscore.
                case "Shared.Common.Diagnostics.PerfTrace+Entry":
                    return GetTypeShape_PerfTrace_Entry(type);

                // Filter types come from Shared.Common.Filters. Each has a bare key only, with no
                // list or nullable form in this switch.
                case "Shared.Common.Filters.ProductFilter":
                    return GetTypeShape_ProductFilter(type);

                case "Shared.Common.Entities.DocumentProductionBatch":
                    return GetTypeShape_DocumentProductionBatch(type);

                case "Shared.Common.Filters.CustomerFilter":
                    return GetTypeShape_CustomerFilter(type);

                case "Shared.Common.Enums.DocumentLineType":
                    return GetTypeShape_DocumentLineType(type);

                case "Shared.Common.Entities.TerminalState":
                    return GetTypeShape_TerminalState(type);

                case "Shared.Common.SerializableOrderCriterion":
                    return GetTypeShape_SerializableOrderCriterion(type);

                case "Shared.Common.Entities.Company":
                    return GetTypeShape_Company(type);

                case "Shared.Common.Entities.ProductionRunProductBatch":
                    return GetTypeShape_ProductionRunProductBatch(type);

                // IApiHub is an interface, and this case matches only when the interface type
                // itself is requested. A class implementing it prints its own name and is not
                // routed here.
                case "Shared.Interfaces.IApiHub":
                    return GetTypeShape_IApiHub(type);

                case "Shared.Common.Entities.HandlingUnitProduct":
                    return GetTypeShape_HandlingUnitProduct(type);

                case "Shared.Common.Filters.SupplierFilter":
                    return GetTypeShape_SupplierFilter(type);

                case "Shared.Common.Models.PackagingMaterialStockModel":
                    return GetTypeShape_PackagingMaterialStockModel(type);

                case "Shared.Common.Enums.CustomerAddressTypeCode":
                    return GetTypeShape_CustomerAddressTypeCode(type);

                case "Shared.Common.Entities.PackagingMaterialAllocation":
                    return GetTypeShape_PackagingMaterialAllocation(type);

                case "Shared.Common.Diagnostics.PerfTrace+PerfTraceResult":
                    // The key keeps the containing type ("PerfTrace+PerfTraceResult"), but the
                    // method name drops it and reads GetTypeShape_PerfTraceResult. Method names
                    // are identifiers only and need not mirror the key text.
                    return GetTypeShape_PerfTraceResult(type);

                // Primitive framework types are keyed by their CLR names, not C# keywords. double
                // prints as "System.Double", long as "System.Int64" and bool as "System.Boolean",
                // so a keyword in a label would never match.
                case "System.Double":
                    return GetTypeShape_Double(type);

                case "System.TimeSpan":
                    return GetTypeShape_TimeSpan(type);

                case "Shared.Common.Entities.DocumentTypeDocumentStatusMapping":
                    return GetTypeShape_DocumentTypeDocumentStatusMapping(type);

                case "Shared.Common.Entities.Product":
                    return GetTypeShape_Product(type);

                case "System.DateTimeOffset":
                    return GetTypeShape_DateTimeOffset(type);

                case "System.Int64":
                    return GetTypeShape_Int64(type);

                case "Shared.Common.Entities.ProductPackagingLine":
                    return GetTypeShape_ProductPackagingLine(type);

                case "Shared.Common.Entities.ReportFile":
                    return GetTypeShape_ReportFile(type);

                // The abstract System.Linq.Expressions.Expression base class has its own key. A
                // concrete node type prints its own name. ParameterExpression has a separate case
                // further down, and other node types end at default.
                case "System.Linq.Expressions.Expression":
                    return GetTypeShape_Expression(type);

                case "Shared.Common.Enums.InfeedTypeCode":
                    return GetTypeShape_InfeedTypeCode(type);

                case "Data.Entities.Enums.StockMovementDirection":
                    return GetTypeShape_StockMovementDirection(type);

                case "Shared.Common.Entities.ActivityStatus":
                    return GetTypeShape_ActivityStatus(type);

                case "Shared.Common.Entities.PackSpec":
                    return GetTypeShape_PackSpec(type);

                case "System.Decimal":
                    return GetTypeShape_Decimal(type);

                case "Shared.Common.Filters.InventoryFilter":
                    return GetTypeShape_InventoryFilter(type);

                case "Shared.Common.Entities.EggSize":
                    return GetTypeShape_EggSize(type);

                case "Shared.Common.Entities.PackSpecOperationType":
                    return GetTypeShape_PackSpecOperationType(type);

                case "Shared.Common.Entities.UOMCategory":
                    return GetTypeShape_UOMCategory(type);

                case "Shared.Common.Entities.Document":
                    return GetTypeShape_Document(type);

                case "Shared.Common.Enums.OperationTypeCode":
                    return GetTypeShape_OperationTypeCode(type);

                case "Shared.Common.Entities.EggGraderEquipment":
                    return GetTypeShape_EggGraderEquipment(type);

                // OperationType in ValueObjects and OperationTypeCode in Enums are different types
                // with different printed names, so each resolves through its own case.
                case "Shared.Common.ValueObjects.OperationType":
                    return GetTypeShape_OperationType(type);

                case "Shared.Common.Entities.Location":
                    return GetTypeShape_Location(type);

                case "Shared.Common.Entities.DocumentLine":
                    return GetTypeShape_DocumentLine(type);

                case "Shared.Common.Entities.PackSpecProduct":
                    return GetTypeShape_PackSpecProduct(type);

                // SaveManyResult sits in Shared.Interfaces and has a bare key only. There is no
                // list or nullable form of it here.
                case "Shared.Interfaces.SaveManyResult":
                    return GetTypeShape_SaveManyResult(type);

                case "Data.Entities.Enums.UomType":
                    return GetTypeShape_UomType(type);

                case "Shared.Common.Entities.Vehicle":
                    return GetTypeShape_Vehicle(type);

                case "System.Byte":
                    return GetTypeShape_Byte(type);

                case "Shared.Common.Entities.Terminal":
                    return GetTypeShape_Terminal(type);

                case "Shared.Common.Entities.UOM":
                    return GetTypeShape_UOM(type);

                // ExpressionType is the framework enum of expression node kinds, and only the
                // non-nullable enum type is keyed. A nullable ExpressionType prints inside
                // Nullable`1 and reaches default.
                case "System.Linq.Expressions.ExpressionType":
                    return GetTypeShape_ExpressionType(type);

                case "Shared.Common.Entities.HandlingUnit":
                    return GetTypeShape_HandlingUnit(type);

                case "Shared.Common.Entities.ProductionRunStatus":
                    return GetTypeShape_ProductionRunStatus(type);

                case "Shared.Common.Entities.ProductSupplier":
                    return GetTypeShape_ProductSupplier(type);

                case "Shared.Common.Entities.ProductUom":
                    return GetTypeShape_ProductUom(type);

                case "Shared.Common.Filters.DocumentFilter":
                    return GetTypeShape_DocumentFilter(type);

                case "Data.Entities.Enums.StockMovementType":
                    return GetTypeShape_StockMovementType(type);

                case "Shared.Common.Entities.EggGraderProduct":
                    return GetTypeShape_EggGraderProduct(type);

                case "Shared.Common.Entities.TerminalTemplateScreen":
                    return GetTypeShape_TerminalTemplateScreen(type);

                case "Shared.Common.Entities.ProductType":
                    return GetTypeShape_ProductType(type);

                case "Shared.Common.Entities.PackSpecWarehouse":
                    return GetTypeShape_PackSpecWarehouse(type);

                case "Shared.Common.Entities.Address":
                    return GetTypeShape_Address(type);

                case "Shared.Common.Entities.Country":
                    return GetTypeShape_Country(type);

                case "Shared.Common.Entities.BOMLine":
                    return GetTypeShape_BOMLine(type);

                case "Shared.Common.Entities.Lot":
                    return GetTypeShape_Lot(type);

                case "Shared.Common.Entities.Carrier":
                    return GetTypeShape_Carrier(type);

                case "Shared.Common.Entities.ProductionState":
                    return GetTypeShape_ProductionState(type);

                // System.UInt64 and System.Int64 are separate keys. Each integer width and
                // signedness has its own printed name, so ulong and long never share a case.
                case "System.UInt64":
                    return GetTypeShape_UInt64(type);

                case "Shared.Common.Enums.PropertyRequirement":
                    return GetTypeShape_PropertyRequirement(type);

                case "Shared.Interfaces.AuthLoginResult":
                    return GetTypeShape_AuthLoginResult(type);

                // SortDirection is keyed from the ValueObjects namespace. Only the bare type is
                // listed, with no nullable form.
                case "Shared.Common.ValueObjects.SortDirection":
                    return GetTypeShape_SortDirection(type);

                case "Shared.Common.Entities.DocumentStatus":
                    return GetTypeShape_DocumentStatus(type);

                // CarrierTypeCode in Enums and CarrierType in ValueObjects, further down, are
                // separate keys. A request for one never reaches the other's method.
                case "Shared.Common.Enums.CarrierTypeCode":
                    return GetTypeShape_CarrierTypeCode(type);

                case "Shared.Common.Entities.ProductHandlingUnitTypeMapping":
                    return GetTypeShape_ProductHandlingUnitTypeMapping(type);

                case "Shared.Common.Filters.UomFilter":
                    return GetTypeShape_UomFilter(type);

                case "Shared.Common.Entities.ProductPackagingType":
                    return GetTypeShape_ProductPackagingType(type);

                // DateTime and Nullable<DateTime> resolve separately. typeof(DateTime).ToString()
                // is "System.DateTime" with no brackets.
                case "System.DateTime":
                    return GetTypeShape_DateTime(type);

                case "System.Guid":
                    return GetTypeShape_Guid(type);

                case "Data.Entities.Enums.StockStatus":
                    return GetTypeShape_StockStatus(type);

                // Only typeof(System.Type) prints exactly "System.Type". A subclass of Type prints
                // its own name and ends at default.
                case "System.Type":
                    return GetTypeShape_Type(type);

                case "Shared.Common.Models.RawStockLevel":
                    return GetTypeShape_RawStockLevel(type);

                case "Shared.Common.Entities.TerminalTemplate":
                    return GetTypeShape_TerminalTemplate(type);

                case "Shared.Common.Entities.ProductEggSizeMapping":
                    return GetTypeShape_ProductEggSizeMapping(type);

                case "Shared.Common.Filters.LocationFilter":
                    return GetTypeShape_LocationFilter(type);

                case "Shared.Common.Entities.ProductionRunSupplyBatch":
                    return GetTypeShape_ProductionRunSupplyBatch(type);

                // SemanticVersion comes from the NuGet.Versioning library, outside this solution's
                // namespaces. It follows the same rule: the full namespace must match the printed
                // name.
                case "NuGet.Versioning.SemanticVersion":
                    return GetTypeShape_SemanticVersion(type);

                case "Shared.Common.Entities.LocationType":
                    return GetTypeShape_LocationType(type);

                case "Shared.Common.Entities.StockTrackingType":
                    return GetTypeShape_StockTrackingType(type);

                case "Shared.Common.Entities.DocumentType":
                    return GetTypeShape_DocumentType(type);

                // EggProducerType is the ValueObjects type. EggProducerTypeCode in Enums has its
                // own key below, and its nullable form has one above.
                case "Shared.Common.ValueObjects.EggProducerType":
                    return GetTypeShape_EggProducerType(type);

                case "Shared.Common.Entities.LotType":
                    return GetTypeShape_LotType(type);

                case "Shared.Common.Entities.Driver":
                    return GetTypeShape_Driver(type);

                case "Shared.Common.Entities.EggGraderProductionSystemMapping":
                    return GetTypeShape_EggGraderProductionSystemMapping(type);

                case "Shared.Common.Filters.CarrierFilter":
                    return GetTypeShape_CarrierFilter(type);

                case "Shared.Common.Entities.SupplierProductType":
                    return GetTypeShape_SupplierProductType(type);

                case "Shared.Interfaces.ResultError":
                    return GetTypeShape_ResultError(type);

                case "Shared.Common.Entities.CustomerAddress":
                    return GetTypeShape_CustomerAddress(type);

                case "Shared.Common.Entities.EggProductionSystem":
                    return GetTypeShape_EggProductionSystem(type);

                case "Shared.Common.Entities.EggGraderLayingHouse":
                    return GetTypeShape_EggGraderLayingHouse(type);

                case "Shared.Common.Enums.EggProducerTypeCode":
                    return GetTypeShape_EggProducerTypeCode(type);

                case "Shared.Common.Entities.Customer":
                    return GetTypeShape_Customer(type);

                // System.String is a reference type but prints like any other named type. Its
                // list, array and IEnumerable forms are separate keys.
                case "System.String":
                    return GetTypeShape_String(type);

                case "Shared.Common.Entities.User":
                    return GetTypeShape_User(type);

                case "Shared.Common.Entities.DocumentStatusChange":
                    return GetTypeShape_DocumentStatusChange(type);

                case "Shared.Common.Filters.HandlingUnitFilter":
                    return GetTypeShape_HandlingUnitFilter(type);

                case "Shared.Common.Filters.LotFilter":
                    return GetTypeShape_LotFilter(type);

                case "Shared.Common.Filters.ProductionBatchFilter":
                    return GetTypeShape_ProductionBatchFilter(type);

                // ParameterExpression has both this bare key and the ReadOnlyCollection key above.
                // A request for the collection never reaches this case through the switch.
                case "System.Linq.Expressions.ParameterExpression":
                    return GetTypeShape_ParameterExpression(type);

                case "Shared.Common.Entities.EggGraderEquipmentConsumable":
                    return GetTypeShape_EggGraderEquipmentConsumable(type);

                case "Shared.Common.Filters.ProductHandlingUnitTypeMappingFilter":
                    return GetTypeShape_ProductHandlingUnitTypeMappingFilter(type);

                case "Shared.Common.Entities.Supplier":
                    return GetTypeShape_Supplier(type);

                case "Shared.Common.Entities.TerminalScreen":
                    return GetTypeShape_TerminalScreen(type);

                // Unit comes from PolyType.Abstractions, the library this provider builds on, and
                // it is keyed by its full printed name like every other type.
                case "PolyType.Abstractions.Unit":
                    return GetTypeShape_Unit(type);

                case "System.Int32":
                    return GetTypeShape_Int32(type);

                case "Shared.Common.Entities.ProductionRunProduct":
                    return GetTypeShape_ProductionRunProduct(type);

                case "Shared.Common.Entities.DocumentLineAllocation":
                    return GetTypeShape_DocumentLineAllocation(type);

                case "Shared.Common.Entities.ProductionBatch":
                    return GetTypeShape_ProductionBatch(type);

                // DocumentLease has this bare key and the IReadOnlyCollection key above, but no
                // List`1 key. A request for List<DocumentLease> therefore returns null.
                case "Shared.Common.Entities.DocumentLease":
                    return GetTypeShape_DocumentLease(type);

                case "Shared.Common.Entities.EggDefect":
                    return GetTypeShape_EggDefect(type);

                case "Shared.Common.Entities.EggGrader":
                    return GetTypeShape_EggGrader(type);

                case "Shared.Common.Entities.ProductionRun":
                    return GetTypeShape_ProductionRun(type);

                // CarrierType here is the value object. Its enum counterpart CarrierTypeCode is
                // keyed earlier, and neither has a nullable key.
                case "Shared.Common.ValueObjects.CarrierType":
                    return GetTypeShape_CarrierType(type);

                case "Shared.Common.Entities.PackSpecLevel":
                    return GetTypeShape_PackSpecLevel(type);

                case "Shared.Common.Entities.TradeLot":
                    return GetTypeShape_TradeLot(type);

                case "Shared.Common.Entities.Series":
                    return GetTypeShape_Series(type);

                // StockBalance is in Models and has a bare key only. Unlike StockLevel and
                // StockMovement, it has no List`1 entry, so a list of balances ends at default.
                case "Shared.Common.Models.StockBalance":
                    return GetTypeShape_StockBalance(type);

                case "Shared.Common.Entities.ProductionRunSupplyStatus":
                    return GetTypeShape_ProductionRunSupplyStatus(type);

                case "Shared.Common.ValueObjects.ProductQuantity":
                    return GetTypeShape_ProductQuantity(type);

                case "Shared.Common.Entities.TerminalType":
                    return GetTypeShape_TerminalType(type);

                case "Shared.Common.Filters.ProductEggSizeMappingFilter":
                    return GetTypeShape_ProductEggSizeMappingFilter(type);

                // The bare bool key pairs with the Nullable`1[System.Boolean] key above. The two
                // forms always go to different methods.
                case "System.Boolean":
                    return GetTypeShape_Boolean(type);

                case "Shared.Common.Entities.BOM":
                    return GetTypeShape_BOM(type);

                case "Shared.Common.Entities.TerminalPrinter":
                    return GetTypeShape_TerminalPrinter(type);

                case "Shared.Common.Entities.HandlingUnitType":
                    return GetTypeShape_HandlingUnitType(type);

                case "Shared.Common.Models.StockMovement":
                    return GetTypeShape_StockMovement(type);

                // HandlingUnitIdentifierScheme is an Enums type keyed only in its non-nullable
                // form.
                case "Shared.Common.Enums.HandlingUnitIdentifierScheme":
                    return GetTypeShape_HandlingUnitIdentifierScheme(type);

                case "Shared.Common.Entities.SupplierLayingHouse":
                    return GetTypeShape_SupplierLayingHouse(type);

                case "Shared.Common.Entities.PackSpecMaterial":
                    return GetTypeShape_PackSpecMaterial(type);

                case "Shared.Common.Entities.ProductionRunSupply":
                    return GetTypeShape_ProductionRunSupply(type);

                case "Shared.Common.Entities.ProductPackaging":
                    return GetTypeShape_ProductPackaging(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Supplier,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Supplier_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Location,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Location_Object(type);

                // This is the second Dictionary key, with a Guid key and a decimal value. Its
                // argument order in the text follows the declared generic order.
                case "System.Collections.Generic.Dictionary`2[System.Guid,System.Decimal]":
                    return GetTypeShape_Dictionary_Guid_Decimal_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.TerminalTemplate,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_TerminalTemplate_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Product,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Product_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.User,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_User_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Document,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Document_Object(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Terminal,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Terminal_Object(type);

                // This is the only Result`1 key in the switch. A Result closed over any argument
                // other than Supplier falls through to default.
                case "Shared.Interfaces.Result`1[Shared.Common.Entities.Supplier]":
                    return GetTypeShape_Result_Supplier_(type);

                case "System.Linq.Expressions.Expression`1[System.Func`2[Shared.Common.Entities.Carrier,System.Object]]":
                    return GetTypeShape_Expression_1_Func_2_Carrier_Object(type);

                // Every name without a case ends here with null. That includes null input, open
                // generic definitions such as "List`1[T]", by-reference types printed with "&",
                // pointer types printed with "*", multi-dimensional arrays, and any closed generic
                // whose arguments are not listed. Callers receive null as "no shape from this
                // method" and must handle it.
                default:
                    return null;
            }
        }
    }
}
