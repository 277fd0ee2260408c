namespace WELMEVEX.Core.Business;

using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Security.Principal;
using WELMEVEX.Core.Business.Properties;
using WELMEVEX.Security;
using WELMEVEX.Security.SecurityTokenService.Common.Extensions;
using Unity;
using QuaneNex = WELMEVEX.Core.QuaneNex.Business.Contract;

#region Extra Classes

/// <summary>
/// Represents a status value that is written as a result of a mailing attempt.
/// </summary>
public class ErrorStatus
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ErrorStatus"/> class.
    /// </summary>
    public ErrorStatus()
    {
        // A new status starts as success with no errors; any failure below sets Success to false.
        this.Errors = new List<MailError>();
        this.Success = true;
    }

    /// <summary>
    /// Gets or sets the error list for the mailing attempts.
    /// </summary>
    /// <value>The errors.</value>
    public List<MailError> Errors { get; set; }

    /// <summary>
    /// Gets or sets a general error message in the result object.
    /// </summary>
    /// <value>General message of error.</value>
    public string GeneralErrorMessage { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="ErrorStatus"/> is success.
    /// </summary>
    /// <value>The flag that represents if any error has happened or not in sending email.</value>
    public bool Success { get; set; }
}

/// <summary>
/// Represets the properties for email-failure setttings.
/// </summary>
public class MailError
{
    /// <summary>
    /// Gets or sets the email.
    /// </summary>
    /// <value>The email.</value>
    public MailMessage Email { get; set; }

    /// <summary>
    /// Gets or sets the error message.
    /// </summary>
    /// <value>The error message.</value>
    public string ErrorMessage { get; set; }
}
#endregion

/// <summary>
/// Provides extended mailing functionality to the system.
/// </summary>
public static class ServerMail
{
    #region Public Static Functions

    /// <summary>
    /// Provide mailing ability to the server.
    /// Optional: If the mail server resides in other enterprise of the user, mails can be sent
    /// from the mail server of other enterprises. This feature is also known as Cross-Domain Mailing.
    /// </summary>
    /// <param name="emailList">The email list.</param>
    /// <returns>Result object indicating statistical data on mailing attempts.</returns>
    public static ErrorStatus MassMailing(IEnumerable<MailMessage> emailList)
    {
        // The sender is the current principal's enterprise, with a limit of 10 failed sends before
        // the batch is abandoned.
        return MassMailing(
            emailList,
            ((IPrincipal)UserContext.CurrentPrincipal).Identity.GetEnterpriseName(),
            10);
    }

    /// <summary>
    /// Provide mailing ability to the server.
    /// Optional: If the mail server resides in other enterprise of the user, mails can be sent
    /// from the mail server of other enterprises. This feature is also known as Cross-Domain Mailing.
    /// </summary>
    /// <param name="emailList">The email list that is going to be sent.</param>
    /// <param name="enterpriseName">The enterprise name whose mail server is going to send emails.</param>
    /// <param name="errorCountLimit">The number of errors to permit before SMTP server is considered invalid.</param>
    /// <returns>Result object indicating statistical data on mailing attempts.</returns>
    public static ErrorStatus MassMailing(IEnumerable<MailMessage> emailList, string enterpriseName, int errorCountLimit = 10)
    {
        ErrorStatus result = new ErrorStatus();
        var numErrors = 0;
        MailAddress senderEmailAddress = null;
        var mailConfig = ContainerFactory.Resolve<QuaneNex.ISystemBusiness>().GetEnterpriseMailConfig(enterpriseName);

        // Without a configured server nothing is attempted; the message carries a fixed code
        // followed by the enterprise name.
        if (mailConfig == null || string.IsNullOrEmpty(mailConfig.ServerAddress))
        {
            result.Success = false;
            result.GeneralErrorMessage = Resources.MassMailingGeneralError + @"E3333" + enterpriseName;
            return result;
        }

        using (var smtpClient = new SmtpClient(mailConfig.ServerAddress))
        {
            smtpClient.EnableSsl = mailConfig.UseSSLEncryption;
            smtpClient.Port = mailConfig.ServerPort;
            // Windows authentication uses the process identity; otherwise explicit credentials
            // from the enterprise configuration are attached.
            smtpClient.UseDefaultCredentials = mailConfig.UseWindowsAuthentication;

            if (!mailConfig.UseWindowsAuthentication)
            {
                NetworkCredential credentials = new NetworkCredential(mailConfig.UserName, mailConfig.Password, mailConfig.Domain);
                smtpClient.Credentials = credentials;
            }

            // Every message is sent from the enterprise's configured address, overwriting whatever
            // From each message carried.
            senderEmailAddress = new MailAddress(mailConfig.EmailAddress);

            foreach (var email in emailList)
            {
                try
                {
                    // The limit is checked before each send, so with the limit at 10 the tenth
                    // failure stops the loop, and the remaining messages are neither sent nor
                    // listed in Errors. A limit of zero or less sends nothing.
                    if (numErrors >= errorCountLimit)
                    {
                        // Error-limit is exceeded.
                        result.GeneralErrorMessage = Resources.MassMailingTooManyErrors;
                        result.Success = false;
                        return result;
                    }

                    email.From = senderEmailAddress;
                    smtpClient.Send(email);
                }
                catch (Exception ex)
                {
                    // One failed message does not stop the batch; it is recorded with its
                    // exception text and sending continues.
                    result.Success = false;
                    AddMailFailure(result.Errors, email, ex.Message);
                    numErrors++;
                }
            }
        }
        return result;
    }

    #endregion

    #region Private Static Functions
    private static void AddMailFailure(List<MailError> mailError, MailMessage currentEmail, string exceptionMessage)
    {
        MailError emailError = new MailError();
        emailError.Email = currentEmail;
        emailError.ErrorMessage = exceptionMessage;
        mailError.Add(emailError);
    }

    #endregion
}
