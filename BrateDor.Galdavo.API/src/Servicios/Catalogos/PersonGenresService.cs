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
    /// Contiene la logica de consultas de los generos de persona.
    /// </summary>
    public sealed class PersonGenresService
    {
        #region Private Fields
        /// <summary>
        /// Shared by every query in this service. The same tracking rules apply as in the other
        /// catalog services.
        /// </summary>
        private readonly SqlServerDbContext _context;
        #endregion

        #region Constructors
        /// <summary>
        /// Inicializa una instancia del servicio de consultas de generos de persona.
        /// </summary>
        /// <param name="context">Contexto logico utilizado para consultar los GenerosPersona.</param>
        public PersonGenresService(SqlServerDbContext context)
        {
            _context = context;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Obtiene todos los generos de persona.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades PersonGenre.</returns>
        public async Task<ICollection<PersonGenre>> GetAllAsync(int branchId, CancellationToken cancellationToken)
        {
            // The identity selector returns PersonGenre entities read with AsNoTracking.
            return await GetAllAsync(
                branchId: branchId,
                selector: genre => genre,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene todos los generos de persona aplicando una proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada genero de persona.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllAsync<TResult>(int branchId, Expression<Func<PersonGenre, TResult>> selector, CancellationToken cancellationToken = default)
        {
            // Lists every gender, ordered by Code, with no Enabled filter. AsNoTracking keeps the
            // results detached.
            return await _context.PersonGenres
                .AsNoTracking()
                    .OrderBy(genre => genre.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene los generos de persona que cumplen un predicado.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los generos de persona.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades PersonGenre.</returns>
        public async Task<ICollection<PersonGenre>> GetAllWhereAsync(int branchId, Expression<Func<PersonGenre, bool>> predicate, CancellationToken cancellationToken)
        {
            // The identity selector returns tracked entities, because the query below does not use
            // AsNoTracking.
            return await GetAllWhereAsync(
                branchId: branchId,
                predicate: predicate,
                selector: genre => genre,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene los generos de persona filtrados y proyectados.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="predicate">Condicion aplicada sobre los generos de persona.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada genero de persona.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(int branchId, Expression<Func<PersonGenre, bool>> predicate, Expression<Func<PersonGenre, TResult>> selector, CancellationToken cancellationToken)
        {
            // The caller's predicate is the only filter and must translate to SQL. A predicate
            // that matches nothing gives an empty list.
            return await _context.PersonGenres
                    .Where(predicate)
                    .OrderBy(genre => genre.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene un genero de persona por id.
        /// </summary>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del genero de persona solicitado.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El genero de persona solicitado o null.</returns>
        public async Task<PersonGenre?> GetAsync(int branchId, Guid id, CancellationToken cancellationToken)
        {
            return await GetAsync(branchId, id, genre => genre, cancellationToken);
        }

        /// <summary>
        /// Obtiene un genero de persona por id con proyeccion.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="branchId">Identificador del contexto ingresado en la sesion del usuario.</param>
        /// <param name="id">Identificador del genero de persona solicitado.</param>
        /// <param name="selector">Expresion utilizada para proyectar el genero de persona.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>El resultado proyectado o null.</returns>
        public async Task<TResult?> GetAsync<TResult>(int branchId, Guid id, Expression<Func<PersonGenre, TResult>> selector, CancellationToken cancellationToken)
        {
            // Returns null when no row has this Id. Without an ordering, the row returned for a
            // duplicated Id would be undefined.
            return await _context.PersonGenres
                    .Where(genre => genre.Id == id)
                    .Select(selector)
                    .FirstOrDefaultAsync(cancellationToken);

        }
        #endregion
    }
}
