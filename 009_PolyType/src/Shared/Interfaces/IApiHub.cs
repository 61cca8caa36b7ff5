using Shared.Extensions;
using System.Linq.Expressions;
using PolyType;
using Shared.Common.Interfaces;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using DynamicData;
using Microsoft.Extensions.Caching.Memory;

namespace Shared.Interfaces;

[GenerateShape]
public partial interface IApiHub : IClientApi
{
    /// <summary>
    /// Steps from the product with currentId to the one after it in the order given by
    /// orderCriteria; includes names related data to load with the result.
    /// </summary>
    Task<Product> Product_GetNextAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    /// <summary>
    /// Counterpart of Product_GetNextAsync, stepping backwards through the same sort order.
    /// </summary>
    Task<Product> Product_GetPreviousAsync(Guid currentId, List<OrderCriterion<Product>>? orderCriteria = null, string[]? includes = null);

    Task<Product> Product_AddAsync(Product product);

    Task<Product> Product_UpdateAsync(Product product);

    Task<bool> Product_DeleteAsync(Product product);

    /// <summary>
    /// Saves the whole list in one call and reports the outcome as a SaveManyResult summary.
    /// </summary>
    Task<SaveManyResult> Product_SaveManyAsync(List<Product> products);
}
