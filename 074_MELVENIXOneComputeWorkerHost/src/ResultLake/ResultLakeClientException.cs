/*
 * Exception carrying the HTTP status code and request URI of a failed Result Lake request, besides
 * the message and optional inner exception.
 */
using System.Net;

namespace MELVENIX.One.Compute.WorkerHost.ResultLake;

/// <summary>
/// WorkerExecutor.Retry logs this type with its status code and URI, then stops retrying at once
/// instead of waiting for another try.
/// </summary>
public class ResultLakeClientException(
    string message, HttpStatusCode statusCode, string uri, Exception? innerException = null)
    : Exception(message, innerException)
{
    public HttpStatusCode StatusCode { get; } = statusCode;
    public string Uri { get; } = uri;
}
