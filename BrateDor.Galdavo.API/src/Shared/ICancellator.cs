/*
 * Declares one parameterless asynchronous operation, EnsureCancelledAsync, returning a Task with
 * no result.
 */
namespace BrateDor.Galdavo.API.Shared
{
    public interface ICancellator
    {
        Task EnsureCancelledAsync();
    }
}
