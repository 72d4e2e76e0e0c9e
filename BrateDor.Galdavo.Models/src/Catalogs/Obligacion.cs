/*
 * Catalog in Catalogs.ObligationTypes with unique names; Clientes navigates to the Client rows
 * that reference an entry.
 */
using BrateDor.Galdavo.Models.Clients;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace BrateDor.Galdavo.Models.Catalogs;

[Table("ObligationTypes", Schema = "Catalogs")]
[Index(nameof(Name), IsUnique = true)]
public sealed class Obligacion : Catalog
{
    public ICollection<Client> Clientes { get; init; } = new List<Client>();
}
