/*
 * Shared search flow for screens that filter a branch-wide list. BuscarAsync trims the text and
 * rejects fewer than three characters. It loads the list once through the caller's cargar with a
 * cancellable token, then applies filtrar to the cached list and shows the matches in the given
 * grid. CancelAsync cancels a load still in flight.
 */
using BrateDor.Galdavo.API.Shared;
using DevExpress.XtraGrid;

namespace BrateDor.Galdavo.Compartido.Buscar
{
    /// <summary>
    /// A search screen over the branch's list of T: the list is fetched once and then searched locally
    /// on every click. BuscarClientes and PrestamosComercialesHistorial search this way.
    /// </summary>
    public class BusquedaLocal<T> : BaseForm, ICancellable
    {
        private CancellationTokenSource? _cancellationToken;
        /// <summary>
        /// Null until a load succeeds; a failed or cancelled load leaves it null so the next search
        /// retries, and after that it is reused for the form's lifetime.
        /// </summary>
        private List<T>? _lista;

        protected async Task BuscarAsync(string texto, GridControl gridControl, string sinResultados,
            Func<CancellationToken, Task<List<T>>> cargar, Func<List<T>, string, IEnumerable<T>> filtrar)
        {
            // For example "  ab " trims to "ab", length 2, and is rejected before any request.
            texto = texto.Trim();
            if (texto.Length < 3)
            {
                Dialogos.MostrarMensaje(this, "INGRESE AL MENOS 3 CARACTERES PARA BUSCAR", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (_lista is null)
            {
                var cts = _cancellationToken = new CancellationTokenSource();
                try
                {
                    _lista = await cargar(cts.Token);
                }
                catch (OperationCanceledException) when (cts.IsCancellationRequested) { return; }
                catch (HttpRequestException ex)
                {
                    Dialogos.MostrarMensaje(this, ex.Message, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                finally
                {
                    if (ReferenceEquals(_cancellationToken, cts))
                        _cancellationToken = null;
                    cts.Dispose();
                }
            }

            // ToList runs the filter once, so the grid and the empty check below use the same
            // results.
            var encontrados = filtrar(_lista, texto).ToList();
            gridControl.DataSource = encontrados;

            if (encontrados.Count == 0)
                Dialogos.MostrarMensaje(this, sinResultados, "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public async Task CancelAsync()
        {
            var cts = Interlocked.Exchange(ref _cancellationToken, null);
            if (cts is null) return;
            await cts.CancelAsync();
        }
    }
}
