/*
 * Checks that an OrderCriterion list orders a queryable the same before and after a round trip
 * through SerializableOrderCriterion. The test runs once for each direction of the first key, with
 * plate ascending as the tiebreaker.
 */
using Shared.Common;
using Shared.Common.Entities;
using Shared.Common.ValueObjects;
using Shared.Extensions;

namespace Tests;

public class OrderCriteriaTests
{
    [Theory]
    [InlineData(SortDirection.Ascending)]
    [InlineData(SortDirection.Descending)]
    public void Criteria_order_a_list_the_same_after_a_round_trip_through_their_serializable_form(SortDirection direction)
    {
        var vehicles = new[] { ("B", 2), ("A", 2), ("C", 1), ("D", 3) }
            .Select(v => new Vehicle { LicensePlate = v.Item1, NumberOfSeats = v.Item2, Model = "M", Color = "C" })
            .ToList();
        List<OrderCriterion<Vehicle>> criteria =
        [
            new(v => v.NumberOfSeats, direction),
            new(v => v.LicensePlate, SortDirection.Ascending)
        ];

        var roundTripped = criteria
            .Select(SerializableOrderCriterion.FromOrderCriterion)
            .Select(c => c.ToOrderCriterion<Vehicle>())
            .ToList();

        // Seats come first, then the plate ascending. Ascending gives C(1), then A and B (2, tied
        // and ordered by plate), then D(3). Descending gives D(3), A, B, C(1), with the tie still
        // ordered by plate.
        var expected = direction == SortDirection.Ascending ? new[] { "C", "A", "B", "D" } : new[] { "D", "A", "B", "C" };
        Assert.Equal(expected, vehicles.AsQueryable().OrderBy(criteria).Select(v => v.LicensePlate));
        Assert.Equal(expected, vehicles.AsQueryable().OrderBy(roundTripped).Select(v => v.LicensePlate));
    }
}
