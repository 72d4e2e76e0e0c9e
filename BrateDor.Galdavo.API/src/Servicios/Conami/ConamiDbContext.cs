using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;

namespace BrateDor.Galdavo.API.Servicios.Conami
{
    /// <summary>
    /// Exposes the report table functions as composable queries; each call is translated to SQL and
    /// never runs the C# body.
    /// </summary>
    public sealed class ConamiDbContext : DbContext
    {
        public ConamiDbContext(DbContextOptions<ConamiDbContext> options) : base(options)
        {
        }

        /// <summary>
        /// Obtiene los analistas activos dentro de un periodo de cierre determinado.
        /// </summary>
        public IQueryable<IccAnalista> GetAnalistasAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetAnalistasAsync(date, cierreMensualId));

        /// <summary>
        /// Obtiene el resumen de colocaciones agrupado por tipo de operación.
        /// </summary>
        public IQueryable<IccColocaciones> GetColocacionesAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetColocacionesAsync(date, cierreMensualId));

        /// <summary>
        /// Obtiene el detalle de créditos con colocaciones en el periodo indicado.
        /// </summary>
        public IQueryable<IccCredito> GetCreditosAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetCreditosAsync(date, cierreMensualId));

        /// <summary>
        /// Obtiene los vínculos persona-crédito con colocaciones en el periodo indicado.
        /// </summary>
        public IQueryable<IccCreditoPersona> GetCreditosPersonasAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetCreditosPersonasAsync(date, cierreMensualId));

        /// <summary>
        /// Obtiene los participantes únicos de créditos con colocaciones en el periodo indicado.
        /// </summary>
        public IQueryable<IccPersona> GetPersonasAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetPersonasAsync(date, cierreMensualId));

        /// <summary>
        /// Obtiene el resumen de recuperaciones agrupado por tipo de operación.
        /// </summary>
        public IQueryable<IccRecuperacion> GetRecuperacionesAsync(DateOnly date, int cierreMensualId)
            => this.FromExpression(() => GetRecuperacionesAsync(date, cierreMensualId));

        /// <summary>
        /// Each mapping finds its method by name and the exact parameter list (DateOnly, int);
        /// changing either signature makes the lookup return null and the mapping fail when the
        /// model is built.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base call runs first so the function mappings below are added on top of the
            // default model.
            base.OnModelCreating(modelBuilder);

            // Every function lives in the Reportes schema and takes the close date and the monthly
            // close id in that order, matching the C# parameters.
            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetAnalistasAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_analista");

            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetColocacionesAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_colocaciones");

            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetCreditosAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_creditos");

            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetCreditosPersonasAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_credito_persona");

            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetPersonasAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_persona");

            modelBuilder
                .HasDbFunction(typeof(ConamiDbContext).GetMethod(nameof(GetRecuperacionesAsync), [
                typeof(DateOnly),
                typeof(int)]))
                .HasSchema("Reportes")
                .HasName("fn_icc_recuperaciones");
        }
    }
}
