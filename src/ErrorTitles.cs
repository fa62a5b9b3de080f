/*
 * Keeps the Russian user-facing titles for database constraint errors and for concurrency
 * conflicts as string constants.
 */
namespace Elladex.ErrorHandling
{
    public static class ErrorTitles
    {
        public const string StringDataRightTruncation = "Превышена максимальная длина";
        public const string NumericValueOutOfRange = "Числовое переполнение";
        public const string NotNullViolation = "Не удается вставить значение null";
        public const string UniqueViolation = "Нарушение уникального ограничения";
        public const string ForeignKeyViolation = "Невозможно удалить запись, так как у нее есть связи с другими данными";

        /// <summary>
        /// Paired with the longer detail below, which asks the user to refresh the page and retry;
        /// ErrorCodes.ConcurrencyConflict holds the matching code.
        /// </summary>
        public const string ConcurrencyConflict = "Запись была изменена другим пользователем";
        public const string ConcurrencyConflictDetail = "Данные были изменены другим пользователем или процессом. Обновите страницу и повторите операцию.";
    }
}
