/*
 * Builds a Client by passing each given name, cedula, identification type and genre value
 * unchanged to its matching property.
 */
namespace BrateDor.Galdavo.Models.Clients;

public sealed partial class Client
{
    public Client(
        string firstName,
        string lastName,
        string secondName,
        string secondLastName,
        string cedula,
        Guid identificationTypeId,
        Guid genreId)
    {
        FirstName = firstName;
        LastName = lastName;
        SecondName = secondName;
        SecondLastName = secondLastName;
        Cedula = cedula;
        IdentificationTypeId = identificationTypeId;
        GenreId = genreId;
    }
}
