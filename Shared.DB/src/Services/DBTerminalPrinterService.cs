/*
 * Brings a terminal's stored printers in line with the printer names the terminal reports, using
 * the repository for the read, the deletes and the adds, then returns the resulting list.
 */
using Shared.Common.Entities;
using Shared.Common.Models;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.Events.Interfaces;
using Shared.Interfaces;

namespace Shared.DB.Services;

public class DBTerminalPrinterService : DBBaseEntityService<TerminalPrinter>, ITerminalPrinterService
{
    public DBTerminalPrinterService(
        AppDbContext dbContext,
        IRepository<TerminalPrinter> repository,
        IEntityEventStore entityEventStore)
        : base(dbContext, repository, entityEventStore)
    {
    }

    /// <summary>
    /// The printers a terminal reports become its printers: new names are added, names it no
    /// longer has are marked deleted.
    /// </summary>
    public async Task<List<TerminalPrinter>> SyncAllAsync(Guid terminalId, List<string> printers)
    {
        var stored = await _repository.GetAllAsync(where: p => p.TerminalId == terminalId);

        // Names compare exactly, with case, because List.Contains uses the default string
        // comparer.
        foreach (var gone in stored.Where(p => !printers.Contains(p.Name)))
            await _repository.DeleteAsync(gone);

        // Names are checked against the list read before the deletes, so a printer renamed on the
        // terminal becomes one delete and one add, with the new row typed as a label printer.
        foreach (var name in printers.Where(n => stored.All(p => p.Name != n)))
            await _repository.AddAsync(new TerminalPrinter { TerminalId = terminalId, Name = name, PrinterType = PrinterType.Label });

        // Reads again so the result holds the rows as stored after the adds and deletes.
        return await _repository.GetAllAsync(where: p => p.TerminalId == terminalId);
    }
}
