namespace Enterprise.Common.ActiveDirectory
{
    /// <summary>
    /// Creates directory entries by LDAP path.
    /// </summary>
    public interface IDirectoryEntryFactory
    {
        /// <summary>
        /// Создает объект для работы с записью каталога по заданному пути.
        /// </summary>
        /// <param name="path">Путь пути адресации LDAP, по которым осуществляется
        /// подключение к базе данных каталогов.</param>
        /// <returns>Объект для работы с записью из директории по переданному пути.</returns>
        IDirectoryEntry CreateDirectoryEntry(string path);

        /// <summary>
        /// Reports whether an entry exists at the given path.
        /// </summary>
        bool Exists(string path);
    }
}
