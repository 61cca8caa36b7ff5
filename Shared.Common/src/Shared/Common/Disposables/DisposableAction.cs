namespace Shared.Common.Disposables;

/// <summary>
/// Runs an action once, on the first Dispose.
/// </summary>
public sealed class DisposableAction(Action action) : IDisposable
{
    private Action? _action = action;

    public void Dispose() => Interlocked.Exchange(ref _action, null)?.Invoke();
}
