using BrateDor.Galdavo.Models.Catalogs.Loans;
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
    /// Contiene la logica de consultas de los terminos de pago.
    /// </summary>
    public sealed class PaymentTermsService
    {
        #region Private Fields
        /// <summary>
        /// Shared by every query in this service. Its methods take no branchId, so payment terms
        /// are read the same way for every session.
        /// </summary>
        private readonly SqlServerDbContext _context;
        #endregion

        #region Constructors
        /// <summary>
        /// Inicializa una instancia del servicio de consultas de terminos de pago.
        /// </summary>
        /// <param name="context">Contexto lógico utilizado para consultar los TérminosPago.</param>
        public PaymentTermsService(SqlServerDbContext context)
        {
            _context = context;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Obtiene todos los términos de pago disponibles.
        /// </summary>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades PaymentTerm.</returns>
        public async Task<ICollection<PaymentTerm>> GetAllAsync(CancellationToken cancellationToken)
        {
            // The identity selector returns PaymentTerm entities read with AsNoTracking.
            return await GetAllAsync(
                selector: term => term,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene todos los términos de pago disponibles aplicando una proyección.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="selector">Expresión utilizada para proyectar cada término de pago.</param>
        /// <param name="cancellationToken">Token para cancelar la operación.</param>
        /// <returns>Una colección del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllAsync<TResult>(Expression<Func<PaymentTerm, TResult>> selector, CancellationToken cancellationToken = default)
        {
            // Lists every payment term with no Enabled filter, in Code order. AsNoTracking keeps
            // these reads detached from the context.
            return await _context.PaymentTerms
                .AsNoTracking()
                    .OrderBy(term => term.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene los términos de pago que cumplen un predicado.
        /// </summary>
        /// <param name="predicate">Condicion aplicada sobre los términos de pago.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion de entidades PaymentTerm.</returns>
        public async Task<ICollection<PaymentTerm>> GetAllWhereAsync(Expression<Func<PaymentTerm, bool>> predicate, CancellationToken cancellationToken)
        {
            // The identity selector returns tracked entities, unlike GetAllAsync.
            return await GetAllWhereAsync(
                predicate: predicate,
                selector: term => term,
                cancellationToken: cancellationToken
            );
        }

        /// <summary>
        /// Obtiene los términos de pago filtrados y proyectados.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="predicate">Condicion aplicada sobre los términos de pago.</param>
        /// <param name="selector">Expresion utilizada para proyectar cada término de pago.</param>
        /// <param name="cancellationToken">Token para cancelar la operacion.</param>
        /// <returns>Una coleccion del resultado proyectado.</returns>
        public async Task<ICollection<TResult>> GetAllWhereAsync<TResult>(Expression<Func<PaymentTerm, bool>> predicate, Expression<Func<PaymentTerm, TResult>> selector, CancellationToken cancellationToken)
        {
            // The predicate is applied in the database, so it must be translatable by EF Core, or
            // the query throws when it runs.
            return await _context.PaymentTerms
                    .Where(predicate)
                    .OrderBy(term => term.Code)
                    .Select(selector)
                    .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Obtiene un término de pago por id.
        /// </summary>
        /// <param name="id">Identificador del término de pago solicitado.</param>
        /// <param name="cancellationToken">Token para cancelar la operación.</param>
        /// <returns>El término de pago solicitado o null.</returns>
        public async Task<PaymentTerm?> GetAsync(Guid id, CancellationToken cancellationToken)
        {
            return await GetAsync(id, term => term, cancellationToken);
        }

        /// <summary>
        /// Obtiene un término de pago por id con proyección.
        /// </summary>
        /// <typeparam name="TResult">Tipo de salida de la consulta.</typeparam>
        /// <param name="id">Identificador del término de pago solicitado.</param>
        /// <param name="selector">Expresión utilizada para proyectar el término de pago.</param>
        /// <param name="cancellationToken">Token para cancelar la operación.</param>
        /// <returns>El resultado proyectado o null.</returns>
        public async Task<TResult?> GetAsync<TResult>(Guid id, Expression<Func<PaymentTerm, TResult>> selector, CancellationToken cancellationToken)
        {
            // Returns null when the Id does not exist. The selector runs in the database, so it
            // must be translatable too.
            return await _context.PaymentTerms
                    .Where(term => term.Id == id)
                    .Select(selector)
                    .FirstOrDefaultAsync(cancellationToken);

        }
        #endregion
    }
}
