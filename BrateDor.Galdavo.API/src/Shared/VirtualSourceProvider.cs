/*
 * Feeds a DevExpress grid from an Entity Framework Core query through VirtualServerModeSource, in
 * batches of 35. When the grid asks for more rows, MoreRows starts LoadAsync, which cancels and
 * awaits any earlier load, then queries the next batch projected to the view model. When the
 * grid's find text is non-empty and a filter expression was given, the filtered query is read from
 * the start and paging stops. CancelAsync lets an owning dialog stop an in-flight query.
 */
using BrateDor.Galdavo.Models.Context;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;

namespace BrateDor.Galdavo.API.Shared;

public sealed class VirtualSourceProvider<TEntity, TViewModel> : ICancellable
{
    private CancellationTokenSource? _cancellationTokenSource;
    private Task _loadTask = Task.CompletedTask;
    private readonly VirtualServerModeSource _virtualData = new() { RowType = typeof(TViewModel) };

    /// <summary>
    /// One extra row is fetched per batch to detect whether more rows remain.
    /// </summary>
    private const int BatchSize = 35;
    #region ==== Accesos ====
    private readonly Expression<Func<TEntity, bool>>? _findFilter;

    private readonly SqlServerDbContext _context;
    private readonly GridControl _gridControl;
    private readonly Func<SqlServerDbContext, IQueryable<TEntity>> _source;
    private readonly Expression<Func<TEntity, TViewModel>> _selector;
    #endregion

    public VirtualSourceProvider(GridControl gridControl, SqlServerDbContext context, Func<SqlServerDbContext, IQueryable<TEntity>> source, Expression<Func<TEntity, TViewModel>> selector, Expression<Func<TEntity, bool>>? findFilter = null)
    {
        _virtualData.ConfigurationChanged += virtualDataSource_ConfigurationChanged;
        _virtualData.MoreRows += virtualDataSource_MoreRows;
        _context = context;
        _source = source;
        _findFilter = findFilter;
        _gridControl = gridControl;
        _selector = selector;
        gridControl.DataSource = _virtualData;
    }

    private async Task<VirtualServerModeRowsTaskResult> LoadAsync(VirtualServerModeRowsEventArgs e)
    {
        // Each load stores its own completion in _loadTask before awaiting the previous one. Loads
        // therefore run one at a time on the shared DbContext, which does not support concurrent
        // operations.
        await CancelAsync();
        var previousLoad = _loadTask;
        var loadCompletion = new TaskCompletionSource();
        _loadTask = loadCompletion.Task;
        await previousLoad;
        var gridView = _gridControl.MainView as GridView;
        var filter = gridView?.FindFilterText.Trim();
        var cancellationTokenSource = new CancellationTokenSource();
        var cancellationToken = cancellationTokenSource.Token;
        _cancellationTokenSource = cancellationTokenSource;
        try
        {
            var query = _source(_context);
            // The find text only decides whether the filter applies; the expression itself was
            // fixed at construction.
            if (_findFilter is not null && !string.IsNullOrEmpty(filter))
                query = query.Where(_findFilter);

            // Example: with no filter and 70 rows loaded, the query skips 70 and takes 36. If 36
            // rows arrive, the 36th is dropped and hasMoreRows is true. With a filter, it skips 0
            // and reports no more rows.
            var skip = string.IsNullOrEmpty(filter) ? e.CurrentRowCount : 0;
            var list = await query.Skip(skip).Take(BatchSize + 1).Select(_selector).ToListAsync(cancellationToken);
            var hasMoreRows = list.Count > BatchSize;
            if (hasMoreRows)
                list.RemoveAt(BatchSize);

            return new VirtualServerModeRowsTaskResult(list, hasMoreRows && string.IsNullOrEmpty(filter), e.UserData);
        }
        catch (OperationCanceledException exc) when (exc.CancellationToken == cancellationToken)
        {
            return new VirtualServerModeRowsTaskResult(Array.Empty<TViewModel>(), false, e.UserData);
        }
        finally
        {
            cancellationTokenSource.Dispose();
            // A newer load may already have replaced the field, so it is cleared only when it
            // still holds this load's source. TrySetResult then releases any load waiting on this
            // one.
            if (_cancellationTokenSource == cancellationTokenSource)
                _cancellationTokenSource = null;
            loadCompletion.TrySetResult();
        }
    }

    public void virtualDataSource_MoreRows(object sender, VirtualServerModeRowsEventArgs e)
    {
        e.RowsTask = LoadAsync(e);
    }

    public void virtualDataSource_ConfigurationChanged(object sender, VirtualServerModeRowsEventArgs e)
    {
        // Clears the UserData carried between batch requests whenever the grid's configuration
        // changes.
        e.UserData = null;
    }

    #region ==== Métodos ====
    /// <summary>
    /// Returns at once when no load is running; otherwise it cancels the current query's token and
    /// drops its source.
    /// </summary>
    public async Task CancelAsync()
    {
        if (_cancellationTokenSource is null) return;

        await _cancellationTokenSource.CancelAsync();
        _cancellationTokenSource.Dispose();
        _cancellationTokenSource = null;
    }
    #endregion
}
