using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace Shared.Extensions;

/// <summary>
/// LINQ utility extensions
/// </summary>
public static class LinqExtensions
{
}
