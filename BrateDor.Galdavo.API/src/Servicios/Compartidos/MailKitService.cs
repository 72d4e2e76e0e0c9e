/*
 * Sends HTML email over SMTP with MailKit, using the Account, Password and Host from EmailOptions.
 * Both public methods check the recipient and build a MimeMessage from one fixed sender address.
 * They then pass it to SendAsync, which opens a new connection for each message, authenticates,
 * sends and disconnects. Errors during that exchange come back as false rather than exceptions,
 * unless the token was cancelled. The attachment variant builds a multipart/mixed body that holds
 * the HTML part plus a file read from disk and labelled application/pdf.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using MailKit.Net.Smtp;
using Microsoft.Extensions.Options;
using MimeKit;
using MimeKit.Utils;

namespace BrateDor.Galdavo.API.Servicios.Compartidos;

/// <summary>
/// Each setting is marked Required through data annotations, and Account must also have email
/// address form.
/// </summary>
public sealed class EmailOptions
{
    [Required, EmailAddress]
    public required string Account { get; init; }

    [Required]
    public required string Password { get; init; }

    /// <summary>SMTP server, reached on port 587.</summary>
    [Required]
    public required string Host { get; init; }
}

public sealed class MailKitService(IOptions<EmailOptions> emailOptions) : IEmailService
{
    /// <summary>
    /// Built once per service instance with a fixed display name, so every message has the same
    /// From address.
    /// </summary>
    private readonly MailboxAddress _address = new("BrateDor - Galdavo", emailOptions.Value.Account);

    public async Task<bool> SendEmailAsync(
        string recipient,
        string subject,
        string content,
        CancellationToken cancellationToken = default
    )
    {
        // A malformed recipient returns false before any connection is made.
        if (!MailboxAddress.TryParse(recipient, out var destinatario))
            return false;

        var message = new MimeMessage
        {
            From = { _address },
            To = { destinatario },
            Subject = subject,
            Body = new TextPart("html")
            {
                Text = content,
            },
        };

        return await SendAsync(message, cancellationToken);
    }

    public async Task<bool> SendEmailWithAsync(
        string recipient,
        string subject,
        string content,
        string attachmentFilePath,
        CancellationToken cancellationToken = default
    )
    {
        if (!MailboxAddress.TryParse(recipient, out var destinatario))
            return false;

        // The attachment file is opened here, outside SendAsync's try block, so a missing or
        // unreadable path throws instead of returning false. Disposing the message when the method
        // exits releases that file stream.
        using var message = new MimeMessage
        {
            From = { this._address },
            To = { destinatario },
            Subject = subject,
            Body = new Multipart("mixed")
            {
                new TextPart("html")
                {
                    Text = content,
                },
                new MimePart("application", "pdf")
                {
                    Content = new MimeContent(File.OpenRead(attachmentFilePath)),
                    ContentDisposition = new ContentDisposition(ContentDisposition.Attachment),
                    ContentTransferEncoding = ContentEncoding.Base64,
                    FileName = Path.GetFileName(attachmentFilePath),
                },
            }
        };

        return await SendAsync(message, cancellationToken);
    }

    private async Task<bool> SendAsync(
        MimeMessage message,
        CancellationToken cancellationToken = default
    )
    {
        // No connection is reused: every send connects, authenticates and disconnects on its own
        // client, which is disposed on exit.
        using var client = new SmtpClient();

        try
        {
            // With Auto on port 587, MailKit upgrades the connection through STARTTLS when the
            // server offers it.
            await client.ConnectAsync(emailOptions.Value.Host, 587, MailKit.Security.SecureSocketOptions.Auto, cancellationToken);
            await client.AuthenticateAsync(emailOptions.Value.Account, emailOptions.Value.Password, cancellationToken);

            var response = await client.SendAsync(message, cancellationToken);
            // True only when the server returned a response. Connection, authentication or send
            // failures return false; a cancellation still throws.
            var result = response is not null;

            // Runs after the result is taken but inside the try, so a failure while sending QUIT
            // still turns a delivered message into false.
            await client.DisconnectAsync(true, cancellationToken);

            return result;
        }
        catch (Exception) when (!cancellationToken.IsCancellationRequested)
        {
            return false;
        }
    }
}
