using BrateDor.Galdavo.API.Servicios.Transacciones;

namespace BrateDor.Galdavo.Compartido.Filtros
{
    /// <summary>
    /// Asks for one of the branch's general cash counts and hands its id to OnContinue.
    /// </summary>
    public class Arqueo : FiltroSeleccion
    {
        public Arqueo(ArqueosApiService arqueosApiService)
            : base("SELECCIONAR ARQUEO", "ARQUEO:",
                Busqueda("sleArqueo", ("Id", "CÓDIGO"), ("Fecha", "FECHA"), ("Estado", "ESTADO"), ("Total", "TOTAL")),
                "SELECCIONE UN ARQUEO.", async () => await arqueosApiService.GeneralesAsync())
        {
        }
    }
}
