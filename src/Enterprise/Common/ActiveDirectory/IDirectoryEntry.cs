using System;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Disposable, so callers must dispose the entries they create.
    /// </summary>
    public interface IDirectoryEntry : IDisposable
    {
        string Path { get; }

        string Name { get; }

        IChildrenCollection Children { get; }

        IPropertyCollection Properties { get; }

        /// <summary>
        /// Выполняет поиск записи в текущем каталоге по заданному LDAP-запросу
        /// и возвращает первый из найденных элементов.
        /// </summary>
        /// <param name="query">LDAP-запрос</param>
        /// <param name="attributesToLoad">атрибуты объектов, подлежащие загрузке в
        /// найденный экземпляр элемента каталога.
        /// </param>
        /// <returns>Объект, найденный по заданному запросу.</returns>
        QueryResult Find(string query, params string[] attributesToLoad);

        /// <summary>
        /// Устанавливает разрешения безопасности для каталога и владельца.
        /// </summary>
        /// <param name="sid">Идентификатор пользователя объекта AD.</param>
        /// <param name="accessType">Устанавливаемый вид разрешения.</param>
        void SetPermissions(SecurityIdentifier sid, AccessControlType accessType);

        /// <summary>
        /// Clears the entry's permissions, leaving an empty set.
        /// </summary>
        void InitPermissionsToEmpty();

        /// <summary>
        /// Сохраняет модификации, выполненные в атрибутах текущего элементы
        /// каталога в структуре каталога.
        /// </summary>
        void CommitChanges();
    }
}
