/*
 * Declares one parameterless asynchronous operation, CancelAsync, returning a Task with no result.
 */
namespace BrateDor.Galdavo.API.Shared
{
    public interface ICancellable
    {
        Task CancelAsync();
    }
}
