/*
 * Gathers the frozen-tenant code, the Russian message and the HTTP 423 status, plus a body record
 * whose properties serialize as "code" and "message".
 */
using System.Text.Json.Serialization;

namespace Elladex.ErrorHandling;

public static class TenantFrozenError
{
    public const string Code = "tenant_frozen";
    public const string Message = "Идёт перенос данных компании, изменения временно недоступны";
    public const int HttpStatusCode = 423;

    /// <summary>
    /// Created once and shared by every read.
    /// </summary>
    public static TenantFrozenErrorBody Body { get; } = new(Code, Message);
}

public sealed record TenantFrozenErrorBody(
    [property: JsonPropertyName("code")]
    string Code,
    [property: JsonPropertyName("message")]
    string Message);
