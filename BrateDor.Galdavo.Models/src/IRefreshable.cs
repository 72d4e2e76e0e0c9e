/*
 * Contract for types that reload their data asynchronously through CargarDatos, which returns a
 * Task to await.
 */
using System.Threading.Tasks;

namespace BrateDor.Galdavo.Models;

public interface IRefreshable
{
    Task CargarDatos();
}
