/*
 * Holds the number of records created and updated, both fixed at construction.
 */
namespace Shared.Interfaces;

public class SaveManyResult(int createdCount, int updatedCount)
{
    public int CreatedCount { get; } = createdCount;
    public int UpdatedCount { get; } = updatedCount;
}
