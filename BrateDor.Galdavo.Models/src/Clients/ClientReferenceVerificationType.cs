/*
 * Ways a client reference can be verified. OnSite is 1, so Phone is 2 and 0 matches no member.
 */
namespace BrateDor.Galdavo.Models.Clients;

public enum ClientReferenceVerificationType
{
    OnSite = 1,
    Phone
}
