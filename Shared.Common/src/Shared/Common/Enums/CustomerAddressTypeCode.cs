/*
 * Tells a customer's billing address apart from its shipping address.
 */
namespace Shared.Common.Enums;

public enum CustomerAddressTypeCode
{
    Billing,
    Shipping
}
