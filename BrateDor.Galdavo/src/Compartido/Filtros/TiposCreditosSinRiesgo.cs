namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks which "sin riesgo" listing to produce (clients, active or cancelled credits) and hands the choice to OnContinue.
    /// </summary>
    public class TiposCreditosSinRiesgo : FiltroSeleccion
    {
        public TiposCreditosSinRiesgo()
            : base("SELECCIONAR REPORTE SIN RIESGO", "TIPO:",
                Lista("cbxTipo", "CLIENTES", "CRÉDITOS ACTIVOS", "CRÉDITOS CANCELADOS"), "SELECCIONE UN TIPO.")
        {
        }
    }
}
