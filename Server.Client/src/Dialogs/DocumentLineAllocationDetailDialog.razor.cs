/*
 * Code-behind for a MudBlazor dialog that edits one allocation of a document line. Initialization
 * checks the required parameters, loads lots for lot-tracked products on outgoing documents, the
 * pallet handling unit type and the company, then builds the form model. Quantity edits, lot
 * choice and egg producer codes are written straight onto the passed-in allocation, so the
 * caller's object changes as the user works. Confirm returns that allocation, and the pack button
 * passes the line and allocation to the parent's callback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.Filters;
using Shared.Common.Models;
using Shared.Common.ValueObjects;
using Shared.Interfaces;
using Shared.Util;
using System.Linq.Expressions;

namespace Server.Client.Dialogs;

public partial class DocumentLineAllocationDetailDialog
{
    [CascadingParameter]
    IMudDialogInstance? MudDialog { get; set; }

    [Parameter]
    public required Document Document { get; set; }

    [Parameter]
    public required DocumentLine DocumentLine { get; set; }

    [Parameter]
    public required DocumentLineAllocation DocumentLineAllocation { get; set; }

    [Parameter]
    public required List<HandlingUnit> HandlingUnits { get; set; }

    [Parameter]
    public required EventCallback<(DocumentLine DocumentLine, DocumentLineAllocation DocumentLineAllocation)> OnPackDocumentLineAllocationClick { get; set; }

    [Inject]
    IUOMService UOMService { get; set; } = null!;

    [Inject]
    ISupplierService SupplierService { get; set; } = null!;

    [Inject]
    ISequenceCounterService SequenceCounterService { get; set; } = null!;

    [Inject]
    ISnackbar Snackbar { get; set; } = null!;

    [Inject]
    ILotService LotService { get; set; } = null!;

    [Inject]
    IJSRuntime JSRuntime { get; set; } = null!;

    [Inject]
    IHandlingUnitTypeService HandlingUnitTypeService { get; set; } = null!;

    [Inject]
    IHandlingUnitService HandlingUnitService { get; set; } = null!;

    [Inject]
    IDialogService DialogService { get; set; } = null!;

    [Inject]
    ICompanyService CompanyService { get; set; } = null!;

    protected List<Lot> Lots = [];

    private Company _company = null!;

    private HandlingUnitType _palletHandlingUnitType = null!;

    protected DocumentLineAllocationModel DocumentLineAllocationModel { get; set; } = null!;

    private decimal OriginalQuantity;

    /// <summary>
    /// Remaining amount against the reference quantity; for example, ordered 10 with 7 allocated
    /// gives 3.
    /// </summary>
    protected decimal QuantityDifference => OriginalQuantity - (DocumentLineAllocation.Quantity);

    private string QuantityDifferenceStr
    {
        get
        {
            // A zero difference renders as a non-breaking space instead of "0".
            if (QuantityDifference == 0) return '\u00A0'.ToString();

            return QuantityDifference.ToString("R");
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Without these parameters nothing below can run, so the dialog reports an error and
        // closes right away.
        if (Document == null || DocumentLine == null || DocumentLineAllocation == null)
        {
            Snackbar.Add("Erro interno", Severity.Error, c => c.SnackbarVariant = Variant.Filled);
            MudDialog!.Close();
            return;
        }

        // Lots are only fetched for lot-tracked products on outgoing documents, so Lots stays
        // empty in every other case.
        if (DocumentLineAllocation.Product.StockTrackingType.Code == "lot" && Document.DocumentType.OperationType == OperationType.Outgoing)
        {
            var lotFilter = new LotFilter { ProductId = DocumentLineAllocation.Product.Id!.Value };

            Lots = await LotService.GetAllAsync(lotFilter);

            if (DocumentLineAllocation.Lot is not null)
            {
                // Points the allocation at the matching instance from Lots, so a lot picker bound
                // to that list finds it. If no loaded lot has that Id, the allocation's Lot
                // becomes null.
                DocumentLineAllocation.Lot = Lots.FirstOrDefault(u => u.Id == DocumentLineAllocation.Lot.Id);
            }
        }

        var handlingUnitTypes = await HandlingUnitTypeService.GetAllAsync(null);

        // First throws if no handling unit type has the pallet code.
        _palletHandlingUnitType = handlingUnitTypes.First(hut => hut.Code == HandlingUnitType.PalletCode);

        _company = await CompanyService.GetAsync();

        DocumentLineAllocationModel = new DocumentLineAllocationModel(DocumentLineAllocation);

        // Uses the ordered quantity unless it is zero, in which case it uses the allocation's
        // starting quantity; for example, ordered 0 with 5 allocated gives 5.
        OriginalQuantity = DocumentLine.OrderedQuantity == 0 ? DocumentLineAllocation.Quantity : DocumentLine.OrderedQuantity;

        StateHasChanged();
    }
    private async Task HandlePackDocumentLineAllocationClick()
    {
        await OnPackDocumentLineAllocationClick.InvokeAsync((DocumentLine, DocumentLineAllocation));
    }

    private async Task SelectText(FocusEventArgs args)
    {
        // Selects the contents of whichever element has focus, using JavaScript eval.
        await JSRuntime.InvokeVoidAsync("eval", "document.activeElement.select()");
    }

    private async Task<string?> ShowEggProducerCodeDialog()
    {
        var options = new DialogOptions()
        {
            Position = DialogPosition.TopCenter
        };

        var parameters = new DialogParameters<EggProducerCodeDialog>();

        var dialog = await DialogService.ShowAsync<EggProducerCodeDialog>(null!, parameters, options);

        var result = await dialog.Result;

        // Null when the dialog is cancelled or returns no string, which callers treat as an abort.
        return result?.Data as string;
    }

    private void SetQuantity(decimal quantity)
    {
        DocumentLineAllocation.Quantity = quantity;

        StateHasChanged();
    }

    private void AdjustQuantity(decimal quantity)
    {
        // Clamps at zero; for example, 2 adjusted by -5 becomes 0, not -3.
        DocumentLineAllocation.Quantity = Math.Max(DocumentLineAllocation.Quantity + quantity, 0);

        StateHasChanged();
    }

    private async Task AddSupplierLayingHouse()
    {
        StateHasChanged();

        // Returns silently when the supplier has no laying-house list or no lot is chosen.
        if (Document.Supplier?.SupplierLayingHouses == null) return;

        if (DocumentLineAllocation.Lot == null) return;

        var eggProducerCode = await ShowEggProducerCodeDialog();

        if (eggProducerCode == null) return;

        var newSupplierLayingHouse = new SupplierLayingHouse
        {
            SupplierId = Document.Supplier.Id,
            EggProducerCode = eggProducerCode
        };

        // Loads a fresh supplier with SupplierUtil.Includes and saves the new laying house on it.
        // It then adds the same entry to Document.Supplier in memory, so the open document shows
        // it without a reload.
        var supplierClone = await SupplierService.FindByIdAsync(Document.Supplier.Id!.Value, SupplierUtil.Includes);

        supplierClone.SupplierLayingHouses.Add(newSupplierLayingHouse);

        await SupplierService.SaveAsync(supplierClone);

        Document.Supplier.SupplierLayingHouses.Add(newSupplierLayingHouse);

        DocumentLineAllocation.Lot.EggProducerCode = eggProducerCode;

        StateHasChanged();
    }

    /// <summary>
    /// Closes without a result, but edits already applied to the allocation stay in place.
    /// </summary>
    private void Cancel() => MudDialog!.Close();

    private void Confirm()
    {
        MudDialog!.Close(DialogResult.Ok(DocumentLineAllocation));
    }
}
