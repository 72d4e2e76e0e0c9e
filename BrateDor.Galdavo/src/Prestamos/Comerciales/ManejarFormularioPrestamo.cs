namespace BrateDor.Galdavo.Prestamos.Comerciales;

/// <summary>
/// What a caller does with a PrestamosComercialesNuevo it opens for a client it already found.
/// </summary>
public interface IManejarFormularioPrestamo;

/// <summary>
/// Default handler, bound to the form it was built for.
/// </summary>
public sealed class ManejarFormularioPrestamo(PrestamosComercialesNuevo formulario) : IManejarFormularioPrestamo
{
    public PrestamosComercialesNuevo Formulario { get; } = formulario;
}
