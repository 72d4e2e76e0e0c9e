/*
 * Immutable positional record that groups one borrower's name, days overdue, outstanding balances,
 * branch and phone into a single value.
 */
namespace BrateDor.Galdavo.API.Servicios.Prestamos;

public sealed record AvisoCobroDatos(
    string Nombre,
    int DiasEnMora,
    decimal SaldoCapital,
    decimal SaldoInteres,
    decimal SaldoOtrosCargos,
    decimal SaldoEnMora,
    bool Fake,
    int BranchId,
    string Phone,
    decimal TotalMora
);
