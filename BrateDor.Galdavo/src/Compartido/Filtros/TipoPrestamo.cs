namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for a loan type (the Tipo a loan is registered with) and hands it to OnContinue.
    /// </summary>
    public class TipoPrestamo : FiltroSeleccion
    {
        public TipoPrestamo()
            : base("SELECCIONAR TIPO DE PRÉSTAMO", "TIPO DE PRÉSTAMO:",
                Lista("cbxTipo", "NUEVO", "REPRESTAMO", "REACTIVACION"), "SELECCIONE UN TIPO.")
        {
        }
    }
}
