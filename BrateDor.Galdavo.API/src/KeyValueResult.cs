/*
 * Pairs an identifier of any key type with a string value.
 */
namespace BrateDor.Galdavo.API;

public record KeyValueResult<TKey>(TKey Id, string Value);
