/*
 * Kinds of address. Other is 0, so an unset value defaults to Other.
 */
namespace BrateDor.Galdavo.Models.Shared;

public enum AddressType
{
    Other = 0,
    Home = 1,
    Business = 2
}
