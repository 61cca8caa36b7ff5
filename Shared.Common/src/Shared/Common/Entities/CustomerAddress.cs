using Shared.Common.Enums;

namespace Shared.Common.Entities;

/// <summary>
/// An address of a customer, such as where it ships to.
/// </summary>
public class CustomerAddress : BaseDbEntity
{
    public Guid? CustomerId { get; set; }
    public Customer Customer { get; set; } = null!;
    public Guid? AddressId { get; set; }
    public Address Address { get; set; } = null!;
    public CustomerAddressTypeCode CustomerAddressTypeCode { get; set; }
}
