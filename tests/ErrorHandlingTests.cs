/*
 * Tests check the error types from a caller's side. Subclasses of CustomException must keep the
 * code, title, status, message and inner exception they are given. A frozen-company write must
 * surface as OperationCanceledException rather than as a CustomException. The frozen response must
 * be status 423 with fixed code and message keys.
 */
using System;
using System.Linq;
using System.Text.Json;
using Elladex.ErrorHandling.Exceptions;
using Xunit;

namespace Elladex.ErrorHandling.Tests;

public class ErrorHandlingTests
{
    // A caller's own exceptions: one leaves HttpStatusCode alone, one chooses a status.
    private sealed class CallerException : CustomException
    {
        public CallerException(string message, Exception innerException) : base(message, innerException) { }
        public override string ErrorCode => ErrorCodes.Validation;
        public override string ErrorTitle => ErrorTitles.UniqueViolation;
    }

    private sealed class CallerConflictException : CustomException
    {
        public CallerConflictException(string message) : base(message) { }
        public override string ErrorCode => ErrorCodes.ConcurrencyConflict;
        public override string ErrorTitle => ErrorTitles.ConcurrencyConflict;
        public override int? HttpStatusCode => 409;
    }

    [Fact]
    public void TenantFrozenCodeIsTheResponseCode()
    {
        Assert.Equal(TenantFrozenError.Code, ErrorCodes.TenantFrozen);
    }

    [Fact]
    public void CallerExceptionKeepsCodeTitleStatusMessageAndInnerException()
    {
        var inner = new InvalidOperationException("duplicate key");
        // ThrowsAny accepts subclasses, and the cast picks its Action overload, since a lambda
        // that only throws also fits Func overloads.
        CustomException caught = Assert.ThrowsAny<CustomException>((Action)(() => throw new CallerException("Name is taken", inner)));

        Assert.Equal(ErrorCodes.Validation, caught.ErrorCode);
        Assert.Equal(ErrorTitles.UniqueViolation, caught.ErrorTitle);
        Assert.Equal("Name is taken", caught.Message);
        Assert.Same(inner, caught.InnerException);
        // A subclass that does not override HttpStatusCode reports null here.
        Assert.Null(caught.HttpStatusCode);
        // The status is read through the base type, so the virtual override decides it.
        Assert.Equal(409, ((CustomException)new CallerConflictException("stale")).HttpStatusCode);
    }

    [Fact]
    public void FrozenCompanyWriteIsCaughtAsCancellationAndNamesTheCompany()
    {
        var companyId = Guid.NewGuid();
        // This stays null if nothing is thrown, which makes IsType fail below.
        OperationCanceledException caught = null;
        try
        {
            throw new TenantFrozenException(companyId);
        }
        catch (OperationCanceledException e)
        {
            caught = e;
        }

        var frozen = Assert.IsType<TenantFrozenException>(caught);
        Assert.Equal(companyId, frozen.CompanyId);
        Assert.Contains(companyId.ToString(), frozen.Message);
        // A catch (CustomException) clause would therefore not catch a frozen-company write.
        Assert.IsNotAssignableFrom<CustomException>(frozen);
    }

    [Fact]
    public void FrozenResponseIs423WithCodeAndMessageKeysUnderAnyNamingPolicy()
    {
        // SnakeCaseUpper would rename a plain property Code to CODE, so lowercase keys show that
        // the body's names ignore the policy.
        var options = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseUpper };
        using var body = JsonDocument.Parse(JsonSerializer.Serialize(TenantFrozenError.Body, options));

        // This checks the key order and that no other key is written.
        Assert.Equal(new[] { "code", "message" }, body.RootElement.EnumerateObject().Select(p => p.Name));
        Assert.Equal(TenantFrozenError.Code, body.RootElement.GetProperty("code").GetString());
        Assert.Equal(TenantFrozenError.Message, body.RootElement.GetProperty("message").GetString());
        Assert.Equal(423, TenantFrozenError.HttpStatusCode);
    }
}
