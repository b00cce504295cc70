/*
 * Sends a user a plain-text mail saying that their scan was too large to deliver. The address
 * comes from the caller, for example one read from the device session through
 * GetEmailIdFromSession. NotifyUserOnExcessFileSizeAsync checks the address, reads the customer's
 * scan-to-email settings for the asset, and sends one message over SMTP. A missing address or SMTP
 * server ends the call with an error log and no exception.
 */
using System;
using System.Net.Mail;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.Implementation
{
    /// <summary>
    /// Reads the user's address from the device session, and sends the mail through the SMTP
    /// server of the customer's scan-to-email settings, from their sender address.
    /// </summary>
    public class NotificationEmailHandler : INotificationEmailHandler
    {
        private readonly ISessionService _sessionService;
        private readonly ISppSettingsService _sppSettingsService;
        private readonly ILogProvider _logger;

        public NotificationEmailHandler(ISessionService sessionService, ISppSettingsService sppSettingsService, ILogProvider logger)
        {
            _sessionService = sessionService;
            _sppSettingsService = sppSettingsService;
            _logger = logger;
        }

        public async Task<string> GetEmailIdFromSession(Guid assetId)
        {
            // A missing session or user at any step yields null instead of an exception.
            return (await _sessionService.GetSessionAsync(assetId).ConfigureAwait(false))?.User?.EmailAddress;
        }

        public async Task NotifyUserOnExcessFileSizeAsync(Guid customerId, Guid assetId, string emailAddress, AccessToken accessToken)
        {
            // A null and an empty address are treated alike: the method logs and returns normally.
            if (string.IsNullOrEmpty(emailAddress))
            {
                _logger.Runtime.LogError(Vendor.Common, $"[NotificationEmailHandler.NotifyUserOnExcessFileSizeAsync] No email address to tell of the too large scan on asset {assetId}.");
                return;
            }

            var settings = await _sppSettingsService.GetScanToEmailSettingsAsync(customerId, assetId).ConfigureAwait(false);
            // The null-conditional also covers the settings themselves being null.
            if (string.IsNullOrEmpty(settings?.SmtpServer))
            {
                _logger.Runtime.LogError(Vendor.Common, $"[NotificationEmailHandler.NotifyUserOnExcessFileSizeAsync] Customer {customerId} has no SMTP server to send from.");
                return;
            }

            // Unset settings fall back to port 25 with no SSL/TLS. For example, SmtpPort null and
            // EnableSslTls null connect to the server on port 25 in plain text.
            using (var client = new SmtpClient(settings.SmtpServer, settings.SmtpPort ?? 25) { EnableSsl = settings.EnableSslTls ?? false })
            using (var message = new MailMessage(settings.FromAddress, emailAddress))
            {
                message.Subject = "Your scan was not delivered";
                message.Body = $"The scan you started on printer {assetId} was larger than the size allowed and was not delivered. Please scan fewer pages at a time, or at a lower resolution.";
                await client.SendMailAsync(message).ConfigureAwait(false);
            }
        }
    }
}
