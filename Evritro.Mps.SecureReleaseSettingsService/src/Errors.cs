/*
 * Builds every user-facing Error of the service in one place. Each public factory fixes an error
 * code, an HTTP status, a user message and an admin message. It then passes them, with an optional
 * anonymous parameters object, to the private Error helper, which adds Context as the error
 * context. Seven of the eleven factories reuse the generic user message and put the specific
 * detail only in the admin message and parameters.
 */
using System;
using System.Net;
using Evritro.Exceptions;

namespace Evritro.Mps.SecureReleaseSettingsService;

/// <summary>
///     Used to generate <see cref="Evritro.Exceptions.Error" /> instances.
///     This keeps the definitions for all errors seen by users (e.g. in the UI) in 1 place.
/// </summary>
[Localizable]
public static class Errors
{
    /// <summary>
    ///     Error context.
    /// </summary>
    public static string Context => "SecureReleaseSettingsService";

    /// <summary>
    /// Shared user message for failures whose detail is meant only for the admin message.
    /// </summary>
    private const string GenericErrorUserMessage =
        "Oops! Something went wrong. If this problem persists, please contact your Administrator.";

    /// <summary>
    /// Maps to 503, with the name of the unavailable service as its parameter.
    /// </summary>
    public static Error ServiceUnavailable(string service) => Error(
        "ServiceUnavailable",
        HttpStatusCode.ServiceUnavailable, GenericErrorUserMessage,
        "The operation failed due to a temporary error. Please try again later.",
        new
        {
            Service = service
        });

    public static Error UnhandledException(string exceptionName) => Error(
        "UnhandledException",
        HttpStatusCode.InternalServerError, GenericErrorUserMessage,
        "The operation failed due to an unhandled exception.",
        new
        {
            ExceptionName = exceptionName
        });

    /// <summary>
    /// The {{Parameter}} placeholder has the same name as the Parameter property of the anonymous
    /// object, and each factory pairs its placeholders with properties this way.
    /// </summary>
    public static Error InvalidParameter(string parameter) => Error(
        "InvalidParameter",
        HttpStatusCode.BadRequest, GenericErrorUserMessage,
        "The operation failed due to an invalid {{Parameter}}.", new
        {
            Parameter = parameter
        });

    /// <summary>
    /// Maps to 404, with the missing customer id as the CustomerId parameter.
    /// </summary>
    public static Error CustomerNotFound(Guid customerId) => Error("CustomerNotFound", HttpStatusCode.NotFound,
        GenericErrorUserMessage, "Customer {{CustomerId}} not found.", new
        {
            CustomerId = customerId
        });

    /// <summary>
    /// Both ids are sent as parameters, so the admin message can name the profile and its customer.
    /// </summary>
    public static Error ProfileNotFound(Guid customerId, Guid profileId) => Error("ProfileNotFound",
        HttpStatusCode.NotFound,
        GenericErrorUserMessage, "Profile {{ProfileId}} with Customer {{CustomerId}} not found.", new
        {
            CustomerId = customerId, ProfileId = profileId
        });

    /// <summary>
    /// The user and admin messages are the same text, and no parameters are passed, so the helper
    /// gets null.
    /// </summary>
    public static Error InvalidProfileName() =>
        Error("InvalidProfileName", HttpStatusCode.BadRequest, "Profile name can not be null or empty.",
            "Profile name can not be null or empty.");

    /// <summary>
    /// Maps to 409 Conflict, with the clashing name and the customer as parameters.
    /// </summary>
    public static Error DuplicateProfileName(Guid customerId, string profileName) =>
        Error("DuplicateProfileName", HttpStatusCode.Conflict, "Profile name already in use.",
            "Profile name {{ProfileName}} for customer {{CustomerId}} already in user.", new
            {
                ProfileName = profileName, CustomerId = customerId
            });

    /// <summary>
    /// Maps to 403 Forbidden, unlike the validation errors, which map to 400.
    /// </summary>
    public static Error DeleteDefaultProfileNotAllowed(Guid customerId, Guid profileId) =>
        Error("DeleteDefaultProfileNotAllowed", HttpStatusCode.Forbidden,
            "Delete default profile is not allowed.",
            "Delete customer {{CustomerId}} default profile {{ProfileId}} is not allowed.", new
            {
                CustomerId = customerId, ProfileId = profileId
            });

    /// <summary>
    /// The free-text reason goes in as the Message parameter and fills {{Message}} in the admin
    /// message.
    /// </summary>
    public static Error InvalidProfileRequest(string message) => Error("InvalidProfileRequest",
        HttpStatusCode.BadRequest,
        "Invalid profile request", "Invalid profile request due to {{Message}}", new
        {
            Message = message
        });

    /// <summary>
    /// Reports 404 NotFound, the same status as a missing customer; licenseBundles is passed as a
    /// single string under the Licenses name.
    /// </summary>
    public static Error CustomerNotLicensed(Guid customerId, string licenseBundles) =>
        Error("CustomerNotLicensed", HttpStatusCode.NotFound,
            GenericErrorUserMessage, "Customer {{CustomerId}} not licensed for license {{Licenses}}.", new
            {
                CustomerId = customerId, Licenses = licenseBundles
            });

    /// <summary>
    /// The error text is passed only as the lowercase "error" parameter; the admin message has no
    /// placeholder for it.
    /// </summary>
    public static Error FailedToGetAdminAccessToken(string errorMessage) =>
        Error("FailedToGetAdminAccessToken", HttpStatusCode.InternalServerError,
            GenericErrorUserMessage, "The operation failed due to an unhandled exception.",
            new
            {
                error = errorMessage
            });

    /// <summary>
    /// parameters defaults to null for factories that have no placeholders.
    /// </summary>
    private static Error Error(string errorCode, HttpStatusCode httpStatusCode, string userMessage,
        string adminMessage, object parameters = null)
    {
        return new Error(Context, errorCode, httpStatusCode, userMessage, adminMessage, parameters);
    }
}
