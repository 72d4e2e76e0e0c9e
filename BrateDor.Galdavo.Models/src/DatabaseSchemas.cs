/*
 * Holds shared string constants for database schema names.
 */
namespace BrateDor.Galdavo.Models
{
    public static class DatabaseSchemas
    {
        public const string Clients = "Clients";
    }
}
