using BrateDor.Galdavo.Models.Catalogs.Economy;
using BrateDor.Galdavo.Models.Context;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace BrateDor.Galdavo.API.Servicios.Catalogos
{
    /// <summary>
    /// Contiene la logica de consultas de los sectores economicos.
    /// </summary>
    public sealed class EconomicSectorsService
    {
        #region Private Fields
        /// <summary>
        /// Shared by every query in this service, so its lifetime and thread use follow whatever
        /// scope the container gives the context.
        /// </summary>
        private readonly SqlServerDbContext _context;
        #endregion

        #region Constructors
        /// <summary>
        /// Inicializa una instancia del servicio de consultas de sectores economicos.
        /// </summary>
        /// <param name="context">Contexto logico utilizado para consultar los SectoresEconomicos.</param>
        public EconomicSectorsService(SqlServerDbContext context)
        {
            _context = context;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Obtiene todos los sectores economicos habilitados.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades EconomicSector.</returns>
        public async Task<ICollection<EconomicSector>> GetAllAsync(int branchId, CancellationToken cancellationToken)
        {
            // The identity selector returns tracked EconomicSector entities with their enabled
            // activities loaded by the filtered Include below.
            return await GetAllAsync(
                branchId: branchId,
                selector: sector => sector,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene los sectores economicos habilitados aplicando una proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada sector economico.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllAsync<TResult>(int branchId, Expression<Func<EconomicSector, TResult>> selector, CancellationToken cancellationToken = default)
        {
            // No AsNoTracking here, so returned sectors and activities are attached to the context
            // and change with it until it is disposed.
            return await _context.EconomicSectors
                .Include(x => x.Activities.Where(activity => activity.Enabled))
                    .Where(sector => sector.Enabled)
                    .OrderBy(sector => sector.Name)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene las actividades economicas habilitadas cuyo codigo no termina en 00.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada actividad economica.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllActivitiesAsync<TResult>(int branchId, Expression<Func<EconomicActivity, TResult>> selector, CancellationToken cancellationToken = default)
        {
            // Codes that are multiples of 100 are excluded, so 1200 is dropped and 1201 is kept. A
            // null or empty match gives an empty list, not an error.
            return await _context.EconomicActivities
                .Where(activity => activity.Enabled && activity.Code % 100 != 0)
                    .OrderBy(activity => activity.Code.ToString())
                    .ThenBy(activity => activity.Name)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene los sectores economicos que cumplen un predicado.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los sectores economicos.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades EconomicSector.</returns>
        public async Task<ICollection<EconomicSector>> GetAllWhereAsync(int branchId, Expression<Func<EconomicSector, bool>> predicate, CancellationToken cancellationToken)
        {
            // The identity selector returns full sectors, with every activity loaded whether
            // enabled or not.
            return await GetAllWhereAsync(
                branchId: branchId,
                predicate: predicate,
                selector: sector => sector,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene los sectores economicos filtrados y proyectados.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los sectores economicos.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada sector economico.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(int branchId, Expression<Func<EconomicSector, bool>> predicate, Expression<Func<EconomicSector, TResult>> selector, CancellationToken cancellationToken)
        {
            // Unlike GetAllAsync, this does not filter by Enabled and includes all activities, so
            // the caller's predicate alone decides which sectors come back.
            return await _context.EconomicSectors
                .Include(x => x.Activities)
                    .Where(predicate)
                    .OrderBy(sector => sector.Name)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene un sector economico por id.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del sector economico solicitado.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El sector economico solicitado o null.</returns>
        public async Task<EconomicSector?> GetAsync(int branchId, Guid id, CancellationToken cancellationToken)
        {
            return await GetAsync(branchId, id, sector => sector, cancellationToken);
        }

        /// <summary>
        /// Obtiene un sector economico por id con proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del sector economico solicitado.</param>
        /// <param name="selector">Expresion utilizada para proyectar el sector economico.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El resultado proyectado o null.</returns>
        public async Task<TResult?> GetAsync<TResult>(int branchId, Guid id, Expression<Func<EconomicSector, TResult>> selector, CancellationToken cancellationToken)
        {
            // Looks up by Id only, so a disabled sector is still returned. With no match the
            // result is null. The ordering only fixes which row wins if more than one row matches.
            return await _context.EconomicSectors
                .Include(x => x.Activities)
                    .Where(sector => sector.Id == id)
                    .OrderBy(sector => sector.Name)
                    .Select(selector)
                    .FirstOrDefaultAsync(cancellationToken);

        }
        #endregion
    }
}
