/*
 * Declares asynchronous reads over models: listing all, listing by sucursalId with cancellation,
 * or fetching one by key, each optionally projected.
 */
namespace BrateDor.Galdavo.API.Servicios
{
    using BrateDor.Galdavo.Models;
    using System.Linq.Expressions;

    /// <summary>
    /// The in modifier makes TKey contravariant; TModel must be or derive from Keyed&lt;TKey&gt;.
    /// </summary>
    public interface IService<TModel, in TKey>
        where TModel : Keyed<TKey>
    {
        Task<List<TModel>> GetAllAsync();

        Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<TModel, TResult>> selector);

        Task<List<TModel>> GetAllAsync(int sucursalId, CancellationToken cancellationToken);

        Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, Expression<Func<TModel, TResult>> selector, CancellationToken cancellationToken);

        Task<TModel> GetAsync(TKey id);

        Task<TResult> GetAsync<TResult>(TKey id, Expression<Func<TModel, TResult>> selector);
    }
}
