/*
 * Reads cash-count records (ArqueoIndividual) through an EF Core context, and every query uses
 * AsNoTracking, so edits to returned objects are not picked up by SaveChanges. Each list or lookup
 * method comes in a pair. The entity overload passes an identity selector to a generic overload,
 * which filters, sorts newest Fecha first and projects inside the database query.
 * ConteoFinalizadosAsync runs two grouped queries in turn and packs them into a Conteo.
 * GetTotalIndividualAsync projects one record's employee fields and amount sums into a Totales.
 */
using BrateDor.Galdavo.Models.Arqueo;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System.Linq.Expressions;

namespace BrateDor.Galdavo.API.Servicios.Transacciones
{
    public sealed class ArqueoIndividualService(SqlServerDbContext context) : IService<ArqueoIndividual, string>
    {
        /// <summary>
        /// Every query shares this one context. The two queries in ConteoFinalizadosAsync are
        /// awaited one after the other because an EF Core context does not support overlapping
        /// operations.
        /// </summary>
        private SqlServerDbContext _context = context;

        public async Task<List<ArqueoIndividual>> GetAllAsync()
            => await GetAllAsync(x => x);
        public async Task<List<TResult>> GetAllAsync<TResult>(Expression<Func<ArqueoIndividual, TResult>> selector)
            => await _context.ArqueosIndividuales
                .AsNoTracking()
                .Select(arqueo => arqueo)
                .OrderByDescending(x => x.Fecha)
                .Select(selector)
                .ToListAsync();
        /// <summary>
        /// sucursalId is compared with BranchId, and cancellationToken reaches only the final
        /// ToListAsync.
        /// </summary>
        public async Task<List<ArqueoIndividual>> GetAllAsync(int sucursalId, CancellationToken cancellationToken)
            => await GetAllAsync(sucursalId, x => x, cancellationToken);
        public async Task<List<TResult>> GetAllAsync<TResult>(int sucursalId, Expression<Func<ArqueoIndividual, TResult>> selector, CancellationToken cancellationToken)
            => await _context.ArqueosIndividuales
                .AsNoTracking()
                .Where(arqueo => arqueo.BranchId == sucursalId)
                .OrderByDescending(x => x.Fecha)
                .Select(selector)
                .ToListAsync(cancellationToken);
        public async Task<ArqueoIndividual?> GetAsync(string id)
            => await GetAsync(id, x => x);
        /// <summary>
        /// Returns null, or the default of TResult, when no record has this id. The selector runs
        /// in SQL, so only the projected columns are read.
        /// </summary>
        public async Task<TResult?> GetAsync<TResult>(string id, Expression<Func<ArqueoIndividual, TResult>> selector)
            => await _context.ArqueosIndividuales
                .AsNoTracking()
                .Where(arqueo => arqueo.Id == id)
                .Select(selector)
                .FirstOrDefaultAsync();

        public async Task<List<ArqueoIndividual>> GetByGeneralAsync(string generalId)
            => await GetByGeneralAsync(generalId, x => x);
        /// <summary>
        /// Lists the records whose Ida equals generalId, newest first, and returns an empty list
        /// when none match.
        /// </summary>
        public async Task<List<TResult>> GetByGeneralAsync<TResult>(string generalId, Expression<Func<ArqueoIndividual, TResult>> selector)
            => await _context.ArqueosIndividuales
                .AsNoTracking()
                .Where(arqueo => arqueo.Ida == generalId)
                .OrderByDescending(x => x.Fecha)
                .Select(selector)
                .ToListAsync();
        /// <summary>
        /// Sums Cantidad per denomination for each currency. For example, córdoba rows of
        /// denomination 100 with Cantidad 3 and 2 give the entry 100 → 5. If the id is missing or
        /// Estado is not exactly "FINALIZADO", both dictionaries come back empty, not null.
        /// </summary>
        public async Task<Conteo> ConteoFinalizadosAsync(string id)
        {
            var cordobas = await _context.Cordobas
                .AsNoTracking()
                .Where(cordoba => cordoba.ArqueoIndividual.Id == id && cordoba.ArqueoIndividual.Estado == "FINALIZADO")
                .GroupBy(cordoba => cordoba.Denominacion)
                .OrderBy(denominacion => denominacion.Key)
                .Select(denominacion => new
                {
                    denominacion.Key,
                    Cantidad = denominacion.Sum(x => x.Cantidad)
                })
                .ToListAsync();

            var dolares = await _context.Dolares
                .AsNoTracking()
                .Where(dolar => dolar.ArqueoIndividual.Id == id && dolar.ArqueoIndividual.Estado == "FINALIZADO")
                .GroupBy(dolar => dolar.Denominacion)
                .OrderBy(denominacion => denominacion.Key)
                .Select(denominacion => new
                {
                    denominacion.Key,
                    Cantidad = denominacion.Sum(x => x.Cantidad)
                })
                .ToListAsync();

            // GroupBy already made each denomination key unique, so ToDictionary cannot meet a
            // duplicate key.
            return new Conteo(
                cordobas.ToDictionary(x => x.Key, x => x.Cantidad),
                dolares.ToDictionary(x => x.Key, x => x.Cantidad)
            );
        }
        /// <summary>
        /// Returns null when the id matches nothing. The receipt, deposit and disbursement sums are
        /// computed inside the database query.
        /// </summary>
        public async Task<Totales?> GetTotalIndividualAsync(string id)
            => await _context.ArqueosIndividuales
                .AsNoTracking()
                .Where(arqueo => arqueo.Id == id)
                .Select(arqueo => new Totales(
                    arqueo.Empleado.Nombre,
                    arqueo.Empleado.Cargo.Name,
                    arqueo.Recibos.Select(recibo => recibo.Monto).Sum(),
                    arqueo.Depositos.Select(deposito => deposito.Monto).Sum(),
                    arqueo.Desembolsos.Select(desembolso => desembolso.Monto).Sum()
                ))
                .FirstOrDefaultAsync();

        /// <summary>
        /// Maps each denomination value to its total count, with one dictionary per currency.
        /// </summary>
        public record Conteo(
            Dictionary<decimal, int> Cordobas,
            Dictionary<decimal, int> Dolares
        );
        public record Totales(
            string Nombre,
            string Cargo,
            decimal Recibos,
            decimal Depositos,
            decimal Desembolsos
        );
    }
}
