using Microsoft.Extensions.DependencyInjection;
using Shared.Data.DbContexts;
using Shared.DB.Interfaces;
using Shared.DB.Repositories;
using Shared.DB.Services;
using Shared.Events.Interfaces;
using Shared.Events.Services;
using Shared.Interfaces;

namespace Shared.DB;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers AppDbContext on the provider, every repository and every DB service under its
    /// interfaces, the event store and the in-memory document lease store.
    /// </summary>
    public static IServiceCollection AddSharedDB(this IServiceCollection services, string provider, string connectionString)
    {
        services.AddDbContext<AppDbContext>(options => AppDbContext.Configure(options, provider, connectionString));
        services.AddSingleton<IEntityEventStore, EntityEventStore>();
        services.AddSingleton<IDocumentLeaseStore, DocumentLeaseStore>();
        // Open generic registration: any IRepository<T> without a class of its own resolves to
        // Repository<T>.
        services.AddScoped(typeof(IRepository<>), typeof(Repository<>));

        // Only the assembly that holds AppDbContext is scanned.
        foreach (var type in typeof(AppDbContext).Assembly.GetTypes().Where(t => t is { IsClass: true, IsAbstract: false, IsGenericType: false }))
        {
            // Each repository class is registered under its own non-generic interfaces, such as
            // IDriverRepository, and is scoped like the context.
            if (type.Namespace == typeof(Repository<>).Namespace)
                foreach (var repository in type.GetInterfaces().Where(i => !i.IsGenericType && i.Namespace == typeof(IRepository<>).Namespace))
                    services.AddScoped(repository, type);

            // DocumentLeaseStore is already a singleton. Registering it here as scoped would
            // override that, since the last registration wins.
            if (type.Namespace == typeof(DBDriverService).Namespace && type != typeof(DocumentLeaseStore))
                foreach (var service in type.GetInterfaces().Where(i => i.Namespace is "Shared.Interfaces" or "Reporting.Interfaces"))
                    services.AddScoped(service, type);
        }
        return services;
    }
}
