/*
 * Gathers the error codes as string constants. Since they are const, their values are copied into
 * any compiled code that uses them, and that code sees a change only once it is rebuilt.
 */
namespace Elladex.ErrorHandling
{
    public static class ErrorCodes
    {
        public const string CompanyIdRestrictionException = "wrong_company_id";
        public const string EntityNotFoundException = "not_found";
        public const string ExternalServiceException = "external_api_error";
        public const string FileUploadException = "4";
        public const string InvalidMonthNumberException = "5";
        public const string MustBeSingleException = "6";
        public const string ParseHTMLException = "7";
        public const string Validation = "validation";
        public const string UserNotFoundException = "user_not_found";
        public const string ConcurrencyConflict = "concurrency_conflict";
        public const string EntityHidden = "entity_hidden";
        /// <summary>
        /// Same text as TenantFrozenError.Code, but kept as a separate constant.
        /// </summary>
        public const string TenantFrozen = "tenant_frozen";
    }
}
