/*
 * Contract for sending one email asynchronously, with a boolean reporting the outcome.
 */
namespace BrateDor.Galdavo.API.Servicios.Compartidos
{
    public interface IEmailService
    {
        Task<bool> SendEmailAsync(
            string recipient,
            string subject,
            string message,
            CancellationToken cancellationToken = default);
    }
}
