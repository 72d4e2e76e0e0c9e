/*
 * Returns the text body at the HttpClient's base address, or null when the caller cancels.
 */
namespace BrateDor.Galdavo.API.Servicios.External;

public sealed class IpifyService {

    private HttpClient client;

    public IpifyService(HttpClient client) {
        this.client = client;
    }

    public async Task<string?> GetAsync(CancellationToken cancellationToken) {
        try {
            return await client.GetStringAsync("", cancellationToken);
        } catch (OperationCanceledException error) when (error.CancellationToken == cancellationToken) {
            return null;
        }
    }
}
