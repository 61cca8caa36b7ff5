namespace Shared.Util;

public static class SupplierUtil
{
    /// <summary>
    /// What a supplier is loaded with to be edited and saved whole: its country and laying houses.
    /// </summary>
    public static readonly string[] Includes = ["Country", "SupplierLayingHouses"];
}
