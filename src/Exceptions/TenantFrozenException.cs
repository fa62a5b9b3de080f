using System;

namespace Elladex.ErrorHandling.Exceptions
{
    /// <summary>
    /// Исключение, выбрасываемое при попытке записи в замороженную компанию.
    /// </summary>
    public sealed class TenantFrozenException : OperationCanceledException
    {
        /// <summary>
        /// Идентификатор замороженной компании.
        /// </summary>
        public Guid CompanyId { get; }

        /// <summary>
        /// Создает новый экземпляр исключения <see cref="TenantFrozenException"/>.
        /// </summary>
        /// <param name="companyId">Идентификатор замороженной компании.</param>
        public TenantFrozenException(Guid companyId)
            : base($"Компания {companyId} заморожена на время переноса данных, запись отложена")
        {
            // This type derives from OperationCanceledException, not CustomException, so any
            // cancellation catch also catches it, and it has no ErrorCode or HttpStatusCode.
            CompanyId = companyId;
        }
    }
}
