/*
 * Drives production runs of egg graders together with their products, supplies and batches,
 * resolving each status and state id from its code in a lookup table. Adding and removing supplies
 * or products writes through a separate repository on the same context and then reloads the run.
 * Every other change goes through ChangeAsync: it loads the whole run graph tracked, lets a
 * callback edit it in memory, saves once, clears the tracker and reloads the run with the caller's
 * includes. Box reports find the grader's unfinished run, pick the matching product and count on
 * the current batch, opening a new batch when every batch is finished.
 */
using Microsoft.EntityFrameworkCore;
using Shared.Common.Entities;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.DB.Repositories;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

/// <summary>
/// Production runs of the egg graders. A run is open until a product starts or a supply is
/// activated, then started; products move between pending, started, paused and finished; a run
/// has at most one active supply. Boxes the grader labels are counted, and then confirmed, on the
/// current batch of the run; the first box after a batch finished opens the next one.
/// </summary>
public class DBProductionRunService : DBBaseEntityService<ProductionRun>, IProductionRunService
{
    /// <summary>
    /// These codes are looked up by IdOfAsync in the status and state tables. FinishedCode,
    /// StartedCode and PendingCode are each read from more than one of those tables, so each must
    /// exist as a Code row in every table it is used against, or FirstAsync throws.
    /// </summary>
    public const string OpenCode = "open";
    public const string StartedCode = "started";
    public const string FinishedCode = "finished";
    public const string PendingCode = "pending";
    public const string PausedCode = "paused";
    public const string ActiveCode = "active";

    /// <summary>
    /// These are the navigation paths that ChangeAsync always loads, so the callbacks can read and
    /// edit products, supplies, batches and their states in memory. They are also the default
    /// includes of the returned run. Leaving out a path leaves that collection empty, and the
    /// Single calls on it would then throw.
    /// </summary>
    private static readonly string[] RunGraph =
    [
        "ProductionRunStatus",
        "ProductionRunProducts.ProductionState",
        "ProductionRunProducts.EggGraderProduct",
        "ProductionRunProducts.ProductionRunProductBatches",
        "ProductionRunSupplies.ProductionRunSupplyStatus",
        "ProductionRunSupplies.ProductionRunSupplyBatches",
        "ProductionBatches.ProductionState"
    ];

    public DBProductionRunService(
        AppDbContext dbContext,
        IRepository<ProductionRun> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    public override async Task<ProductionRun> AddAsync(ProductionRun productionRun)
    {
        // A run created without a status starts as open; a status the caller set is kept.
        productionRun.ProductionRunStatusId ??= await IdOfAsync<ProductionRunStatus>(OpenCode);
        return await base.AddAsync(productionRun);
    }

    /// <summary>
    /// A grader counts as busy while any of its runs has a status code other than finished. If
    /// there are several such runs, the first row returned is used, with no ordering applied.
    /// </summary>
    public Task<ProductionRun?> FindUnfinishedByEggGraderIdAsync(Guid eggGraderId, string[]? includes = null)
        => _repository.Query(includes).FirstOrDefaultAsync(r => r.EggGraderId == eggGraderId && r.ProductionRunStatus.Code != FinishedCode);

    public Task<List<ProductionRun>> GetUnfinishedAsync(string[]? includes = null)
        => _repository.GetAllAsync(includes, false, r => r.ProductionRunStatus.Code != FinishedCode);

    public async Task<bool> IsEggGraderCommittedAsync(Guid eggGraderId)
        => await FindUnfinishedByEggGraderIdAsync(eggGraderId) is not null;

    public async Task<ProductionRun> AddSupplyAsync(Guid productionRunId, ProductionRunSupply productionRunSupply, string[]? includes = null)
    {
        // The run id from the argument replaces whatever the supply carried. The status defaults
        // to pending, so adding a supply neither activates it nor starts the run.
        productionRunSupply.ProductionRunId = productionRunId;
        productionRunSupply.ProductionRunSupplyStatusId ??= await IdOfAsync<ProductionRunSupplyStatus>(PendingCode);
        // Writes through a new repository over the same context rather than through the run graph,
        // then reloads the run so the result shows the new supply.
        await new Repository<ProductionRunSupply>(_dbContext).AddAsync(productionRunSupply);
        return await ResultAsync(productionRunId, includes);
    }

    public async Task<ProductionRun> RemoveSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[]? includes = null)
    {
        // Deletes through a stub that carries only the id, so the supply is never loaded; the run
        // id is used only to reload the result.
        await new Repository<ProductionRunSupply>(_dbContext).DeleteAsync(new ProductionRunSupply { Id = productionRunSupplyId });
        return await ResultAsync(productionRunId, includes);
    }

    /// <summary>
    /// The supply becomes the active one; the one active before it is finished.
    /// </summary>
    public Task<ProductionRun> ActivateSupplyAsync(Guid productionRunId, Guid productionRunSupplyId, string[]? includes = null)
        => ChangeAsync(productionRunId, includes, async run =>
        {
            // Each supply that is active now is finished first, so at most one stays active. If
            // the chosen supply was already active, it is finished here and set active again on
            // the next line.
            var active = await IdOfAsync<ProductionRunSupplyStatus>(ActiveCode);
            var finished = await IdOfAsync<ProductionRunSupplyStatus>(FinishedCode);
            foreach (var supply in run.ProductionRunSupplies.Where(s => s.ProductionRunSupplyStatusId == active))
                supply.ProductionRunSupplyStatusId = finished;

            // Single throws when the id is not a supply of this run, before anything is saved.
            run.ProductionRunSupplies.Single(s => s.Id == productionRunSupplyId).ProductionRunSupplyStatusId = active;
            await StartRunAsync(run);
        });

    public async Task<ProductionRun> AddProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null)
    {
        productionRunProduct.ProductionRunId = productionRunId;
        // New products start as pending unless the caller gave a state.
        productionRunProduct.ProductionStateId ??= await IdOfAsync<ProductionState>(PendingCode);
        await new Repository<ProductionRunProduct>(_dbContext).AddAsync(productionRunProduct);
        return await ResultAsync(productionRunId, includes);
    }

    public async Task<ProductionRun> UpdateProductAsync(Guid productionRunId, ProductionRunProduct productionRunProduct, string[]? includes = null)
    {
        productionRunProduct.ProductionRunId = productionRunId;
        // The product is written as passed, with the run id from the argument replacing the one it
        // carried.
        await new Repository<ProductionRunProduct>(_dbContext).UpdateAsync(productionRunProduct);
        return await ResultAsync(productionRunId, includes);
    }

    public async Task<ProductionRun> RemoveProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null)
    {
        await new Repository<ProductionRunProduct>(_dbContext).DeleteAsync(new ProductionRunProduct { Id = productionRunProductId });
        return await ResultAsync(productionRunId, includes);
    }

    public Task<ProductionRun> StartProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null)
        => SetProductStateAsync(productionRunId, p => p.Id == productionRunProductId, StartedCode, includes);

    public Task<ProductionRun> PauseProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null)
        => SetProductStateAsync(productionRunId, p => p.Id == productionRunProductId, PausedCode, includes);

    public Task<ProductionRun> FinishProductAsync(Guid productionRunId, Guid productionRunProductId, string[]? includes = null)
        => SetProductStateAsync(productionRunId, p => p.Id == productionRunProductId, FinishedCode, includes);

    /// <summary>
    /// Starts every product that is not finished, including paused and pending ones; finished
    /// products stay finished.
    /// </summary>
    public Task<ProductionRun> StartAllProductsAsync(Guid productionRunId, string[]? includes = null)
        => SetProductStateAsync(productionRunId, p => p.ProductionState.Code != FinishedCode, StartedCode, includes);

    /// <summary>
    /// Each labeled box adds one to Quantity. Confirming a box adds one to ConfirmedQuantity on the
    /// same product batch, so both counts are kept side by side per batch.
    /// </summary>
    public async Task<ProductionRun> ReportBoxLabeledAsync(Guid eggGraderId, string gtin, string boxCode)
        => await CountBoxAsync(eggGraderId, gtin, boxCode, batch => batch.Quantity++);

    public async Task<ProductionRun> ConfirmBoxAsync(Guid eggGraderId, string gtin, string boxCode)
        => await CountBoxAsync(eggGraderId, gtin, boxCode, batch => batch.ConfirmedQuantity++);

    /// <summary>
    /// The batch changes take no includes, so the returned run always carries the full RunGraph.
    /// </summary>
    public Task<ProductionRun> SetBatchAwaitingConfirmationAsync(Guid productionRunId, Guid productionBatchId, bool value)
        => ChangeBatchAsync(productionRunId, productionBatchId, batch => batch.IsAwaitingConfirmation = value);

    /// <summary>
    /// Stamps the time in UTC; calling again overwrites the earlier time.
    /// </summary>
    public Task<ProductionRun> ConfirmBatchFinishedProductsAsync(Guid productionRunId, Guid productionBatchId)
        => ChangeBatchAsync(productionRunId, productionBatchId, batch => batch.FinishedProductsConfirmedAt = DateTime.UtcNow);

    public Task<ProductionRun> ConfirmBatchByproductsAsync(Guid productionRunId, Guid productionBatchId)
        => ChangeBatchAsync(productionRunId, productionBatchId, batch => batch.ByproductsConfirmedAt = DateTime.UtcNow);

    public Task<ProductionRun> ConfirmSupplyBatchAsync(Guid productionRunId, Guid productionBatchId, Guid productionRunSupplyBatchId, decimal crackedQuantity, decimal dirtyQuantity)
        => ChangeAsync(productionRunId, null, run =>
        {
            // The supply batch must belong to the given production batch as well as to this run;
            // otherwise Single throws and nothing is saved.
            var supplyBatch = run.ProductionRunSupplies.SelectMany(s => s.ProductionRunSupplyBatches)
                .Single(b => b.Id == productionRunSupplyBatchId && b.ProductionBatchId == productionBatchId);
            supplyBatch.CrackedQuantity = crackedQuantity;
            supplyBatch.DirtyQuantity = dirtyQuantity;
            supplyBatch.ConfirmedAt = DateTime.UtcNow;
            return Task.CompletedTask;
        });

    public Task<ProductionRun> FinishBatchAsync(Guid productionRunId, Guid productionBatchId, string[]? includes = null)
        => ChangeAsync(productionRunId, includes, async run =>
        {
            // Marks the batch finished, stamps its end and clears the awaiting flag. The next box
            // counted then finds no unfinished batch and opens a new one in CurrentBatchAsync.
            var batch = run.ProductionBatches.Single(b => b.Id == productionBatchId);
            batch.ProductionStateId = await IdOfAsync<ProductionState>(FinishedCode);
            batch.FinishedAt = DateTime.UtcNow;
            batch.IsAwaitingConfirmation = false;
        });

    private Task<ProductionRun> SetProductStateAsync(Guid productionRunId, Func<ProductionRunProduct, bool> which, string stateCode, string[]? includes)
        => ChangeAsync(productionRunId, includes, async run =>
        {
            var state = await IdOfAsync<ProductionState>(stateCode);
            // The predicate runs in memory over the loaded products. An id that matches no product
            // changes nothing and does not throw, yet a start still moves an open run to started.
            foreach (var product in run.ProductionRunProducts.Where(which).ToList())
                product.ProductionStateId = state;
            // Only starting moves the run; pausing or finishing products never changes the run
            // status.
            if (stateCode == StartedCode)
                await StartRunAsync(run);
        });

    private Task<ProductionRun> ChangeBatchAsync(Guid productionRunId, Guid productionBatchId, Action<ProductionBatch> change)
        => ChangeAsync(productionRunId, null, run =>
        {
            change(run.ProductionBatches.Single(b => b.Id == productionBatchId));
            return Task.CompletedTask;
        });

    /// <summary>
    /// Counts a box of the grader's product with the GTIN (and box code, where the product has one)
    /// on the current batch of the grader's unfinished run.
    /// </summary>
    private async Task<ProductionRun> CountBoxAsync(Guid eggGraderId, string gtin, string boxCode, Action<ProductionRunProductBatch> count)
    {
        // Finds the grader's unfinished run first, then loads it by id through ChangeAsync. When
        // there is no such run, the call throws before anything is loaded.
        var runId = (await FindUnfinishedByEggGraderIdAsync(eggGraderId))?.Id
            ?? throw new InvalidOperationException("Não há produção em curso nesta classificadora.");

        return await ChangeAsync(runId, null, async run =>
        {
            // A product matches on its grader product's GTIN. A grader product without a box code
            // accepts any box code, while one with a box code needs the same code. Example: for
            // GTIN G with BoxCode null, boxes A and B both match; with BoxCode A, only A matches.
            // The first matching product in load order wins.
            var product = run.ProductionRunProducts.FirstOrDefault(p => p.EggGraderProduct?.GTIN == gtin && (p.EggGraderProduct.BoxCode == null || p.EggGraderProduct.BoxCode == boxCode))
                ?? throw new InvalidOperationException($"Produto não encontrado na produção: {gtin}");

            var batch = await CurrentBatchAsync(run);
            // CurrentBatchAsync may return a batch it has just created, which has no id yet, so
            // the match also compares the navigation reference.
            var productBatch = product.ProductionRunProductBatches.FirstOrDefault(b => b.ProductionBatch == batch || b.ProductionBatchId == batch.Id);
            if (productBatch is null)
            {
                // On the first box of a product in a batch, a link row is created here and the
                // count callback then increments it; the save in ChangeAsync inserts it.
                productBatch = new ProductionRunProductBatch { ProductionBatch = batch };
                product.ProductionRunProductBatches.Add(productBatch);
            }
            count(productBatch);
        });
    }

    /// <summary>
    /// The batch that is not finished, or a new one, which takes a supply batch of each active
    /// supply.
    /// </summary>
    private async Task<ProductionBatch> CurrentBatchAsync(ProductionRun run)
    {
        var finished = await IdOfAsync<ProductionState>(FinishedCode);
        // The unfinished batch with the latest StartedAt is current.
        var batch = run.ProductionBatches.Where(b => b.ProductionStateId != finished).OrderByDescending(b => b.StartedAt).FirstOrDefault();
        if (batch is not null)
            return batch;

        // Batch codes number from the count of batches the run already has. Example: a run with
        // code R and two batches gets R-3.
        batch = new ProductionBatch
        {
            Code = $"{run.Code}-{run.ProductionBatches.Count + 1}",
            ProductionStateId = await IdOfAsync<ProductionState>(StartedCode),
            StartedAt = DateTime.UtcNow
        };
        // Adding the batch to the tracked collection lets the single save in ChangeAsync insert it
        // together with the counts.
        run.ProductionBatches.Add(batch);

        var active = await IdOfAsync<ProductionRunSupplyStatus>(ActiveCode);
        // Each supply active at this moment gets a supply batch linked to the new batch. Supplies
        // activated later are not added to a batch that is already open.
        foreach (var supply in run.ProductionRunSupplies.Where(s => s.ProductionRunSupplyStatusId == active))
            supply.ProductionRunSupplyBatches.Add(new ProductionRunSupplyBatch { ProductionBatch = batch });
        return batch;
    }

    private async Task StartRunAsync(ProductionRun run)
    {
        // Only an open run is moved. A started or finished run keeps its status, and a StartedAt
        // that is already set is kept.
        if (run.ProductionRunStatusId == await IdOfAsync<ProductionRunStatus>(OpenCode))
        {
            run.ProductionRunStatusId = await IdOfAsync<ProductionRunStatus>(StartedCode);
            run.StartedAt ??= DateTime.UtcNow;
        }
    }

    /// <summary>
    /// Loads the run with its products, supplies and batches, tracked, applies the change and saves
    /// it.
    /// </summary>
    private async Task<ProductionRun> ChangeAsync(Guid productionRunId, string[]? includes, Func<ProductionRun, Task> change)
    {
        // Loads straight from the context, tracked, with every RunGraph path. The split query
        // keeps the several collection includes from multiplying rows in one join.
        IQueryable<ProductionRun> query = _dbContext.ProductionRuns;
        foreach (var include in RunGraph)
            query = query.Include(include);
        // An unknown run id throws KeyNotFoundException before the change runs.
        var run = await query.AsSplitQuery().FirstOrDefaultAsync(r => r.Id == productionRunId)
            ?? throw new KeyNotFoundException($"Produção não encontrada: {productionRunId}");

        await change(run);
        // One save writes all of the callback's edits together; if the callback throws, nothing is
        // saved.
        await _dbContext.SaveChangesAsync();
        // Clearing the tracker drops the edited graph, so it stays tracked neither for the reload
        // nor for later calls on this context.
        _dbContext.ChangeTracker.Clear();
        return await ResultAsync(productionRunId, includes);
    }

    /// <summary>
    /// Null includes fall back to RunGraph; the caller's includes replace it entirely.
    /// </summary>
    private async Task<ProductionRun> ResultAsync(Guid productionRunId, string[]? includes)
        => (await _repository.FindByIdAsync(productionRunId, includes ?? RunGraph))!;

    /// <summary>
    /// Resolves a lookup row's id from its code by reading the Code column by name with
    /// EF.Property, so the generic type needs no Code member. Each call is its own query, and
    /// FirstAsync throws if no row has the code.
    /// </summary>
    private Task<Guid> IdOfAsync<T>(string code) where T : BaseDbEntity
        => _dbContext.Set<T>().Where(e => EF.Property<string>(e, "Code") == code).Select(e => e.Id!.Value).FirstAsync();
}
