using System;
using System.Text.Json;
using Elladex.ErrorHandling;
using Elladex.ErrorHandling.Exceptions;

// A caller's own exception, with a code and a title from the catalogue and a status.
try
{
    throw new StaleRecordException(ErrorTitles.ConcurrencyConflictDetail);
}
catch (CustomException e)
{
    Console.WriteLine($"{e.ErrorCode} | {e.ErrorTitle} | {e.HttpStatusCode} | {e.Message}");
}

// A write to each frozen company given as an argument, answered as a handler would.
foreach (var arg in args)
{
    var companyId = Guid.Parse(arg);
    try
    {
        throw new TenantFrozenException(companyId);
    }
    catch (OperationCanceledException e)
    {
        Console.WriteLine($"{companyId}: {TenantFrozenError.HttpStatusCode} {JsonSerializer.Serialize(TenantFrozenError.Body)} | {e.Message}");
    }
}

class StaleRecordException : CustomException
{
    public StaleRecordException(string message) : base(message) { }
    public override string ErrorCode => ErrorCodes.ConcurrencyConflict;
    public override string ErrorTitle => ErrorTitles.ConcurrencyConflict;
    public override int? HttpStatusCode => 409;
}
