using BrateDor.Galdavo.Models.Catalogs.Person;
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
    /// Contiene la logica de consultas de los tipos de identificacion.
    /// </summary>
    public sealed class IdentificationTypesService
    {
        #region Private Fields
        /// <summary>
        /// Shared by every query in this service. Results from the unprojected GetAllAsync are not
        /// tracked, while the Where and Get paths return tracked entities.
        /// </summary>
        private readonly SqlServerDbContext _context;
        #endregion

        #region Constructors
        /// <summary>
        /// Inicializa una instancia del servicio de consultas de tipos de identificacion.
        /// </summary>
        /// <param name="context">Contexto logico utilizado para consultar los TiposIdentificacion.</param>
        public IdentificationTypesService(SqlServerDbContext context)
        {
            _context = context;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Obtiene todos los tipos de identificacion.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades IdentificationType.</returns>
        public async Task<ICollection<IdentificationType>> GetAllAsync(int branchId, CancellationToken cancellationToken)
        {
            // The identity selector returns IdentificationType entities read with AsNoTracking, so
            // changes to them are not saved through this context.
            return await GetAllAsync(
                branchId: branchId,
                selector: type => type,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene todos los tipos de identificacion aplicando una proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada tipo de identificacion.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllAsync<TResult>(int branchId, Expression<Func<IdentificationType, TResult>> selector, CancellationToken cancellationToken = default)
        {
            // No Enabled filter is applied, so every identification type is listed, ordered by
            // Code.
            return await _context.IdentificationTypes
                .AsNoTracking()
                    .OrderBy(type => type.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene los tipos de identificacion que cumplen un predicado.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los tipos de identificacion.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades IdentificationType.</returns>
        public async Task<ICollection<IdentificationType>> GetAllWhereAsync(int branchId, Expression<Func<IdentificationType, bool>> predicate, CancellationToken cancellationToken)
        {
            // The identity selector yields tracked entities, because the filtered query below has
            // no AsNoTracking.
            return await GetAllWhereAsync(
                branchId: branchId,
                predicate: predicate,
                selector: type => type,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene los tipos de identificacion filtrados y proyectados.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los tipos de identificacion.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada tipo de identificacion.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(int branchId, Expression<Func<IdentificationType, bool>> predicate, Expression<Func<IdentificationType, TResult>> selector, CancellationToken cancellationToken)
        {
            // The caller's predicate is the only filter. A predicate that matches nothing gives an
            // empty list.
            return await _context.IdentificationTypes
                    .Where(predicate)
                    .OrderBy(type => type.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene un tipo de identificacion por id.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del tipo de identificacion solicitado.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El tipo de identificacion solicitado o null.</returns>
        public async Task<IdentificationType?> GetAsync(int branchId, Guid id, CancellationToken cancellationToken)
        {
            return await GetAsync(branchId, id, type => type, cancellationToken);
        }

        /// <summary>
        /// Obtiene un tipo de identificacion por id con proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del tipo de identificacion solicitado.</param>
        /// <param name="selector">Expresion utilizada para proyectar el tipo de identificacion.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El resultado proyectado o null.</returns>
        public async Task<TResult?> GetAsync<TResult>(int branchId, Guid id, Expression<Func<IdentificationType, TResult>> selector, CancellationToken cancellationToken)
        {
            // Returns null when no row has this Id. No ordering is applied, so if Ids were
            // duplicated, which row comes back would be undefined.
            return await _context.IdentificationTypes
                    .Where(type => type.Id == id)
                    .Select(selector)
                    .FirstOrDefaultAsync(cancellationToken);

        }
        #endregion
    }
}
