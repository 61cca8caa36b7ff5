/*
 * Command-line tool that exports or imports the products, suppliers or vehicles of a running
 * server through spreadsheet mapping configurations. Arguments are checked first, an API client is
 * started against the given host and port, and Run hands the chosen configuration to Export or
 * Import on the file. The exit code is 0 on success, 1 when an import saves nothing and 2 on bad
 * arguments.
 */
using Microsoft.Extensions.Caching.Memory;
using Shared.Client.Interfaces;
using Shared.Client.Services;
using Shared.Events.Services;
using Shared.ImportExport.Configurations;

// Exports or imports the products, suppliers or vehicles of a running server through the
// Shared.Client services and the spreadsheet configurations.
int port = 5000;
// Three to five arguments are accepted; a fifth must parse as the port, so with three or four the
// port stays 5000 and the host defaults below.
if (args.Length is < 3 or > 5 || args[0] is not ("export" or "import") || args[1] is not ("products" or "suppliers" or "vehicles")
    || (args.Length == 5 && !int.TryParse(args[4], out port)))
{
    Console.Error.WriteLine("Uso: dotnet run --project examples/ImportExport -- export|import products|suppliers|vehicles <ficheiro.xlsx> [host] [porta]");
    return 2;
}

var (action, file) = (args[0], args[2]);
await using var client = new ApiClient(new ClientSettings { ApiHost = args.Length > 3 ? args[3] : "127.0.0.1", ApiPort = port });
await client.StartAsync();

var events = new EntityEventStore();
return args[1] switch
{
    "products" => await Run(new ProductConfiguration(new ApiProductService(client, events))),
    "suppliers" => await Run(new SupplierConfiguration(new ApiSupplierService(client), new ApiCountryService(client, new ServiceCache(new MemoryCache(new MemoryCacheOptions()))))),
    _ => await Run(new VehicleConfiguration(new ApiVehicleService(client, events)))
};

async Task<int> Run<T>(MappingConfiguration<T> configuration) where T : class, new()
{
    if (action == "export")
    {
        await using var output = File.Create(file);
        Console.WriteLine($"{await configuration.Export(output)} linhas exportadas para {file} (folha {configuration.SheetLabel}).");
        return 0;
    }

    await using var input = File.OpenRead(file);
    var result = await configuration.Import(input);
    foreach (var error in result.Errors)
        Console.Error.WriteLine(error);
    // Saved is null whenever an error kept the batch from being saved, including a Save that
    // threw, so it alone decides the exit code.
    if (result.Saved is not { } saved)
    {
        Console.Error.WriteLine("Nada foi gravado.");
        return 1;
    }
    Console.WriteLine($"{saved.CreatedCount} criados, {saved.UpdatedCount} atualizados.");
    return 0;
}

class ClientSettings : IClientSettings
{
    public int ApiPort { get; set; }
    public string ApiHost { get; set; } = "";
    public string TerminalId { get; set; } = "";
}
