using System;

namespace Enterprise.Common
{
    /// <summary>
    /// Данные параметры используются для файлов и директорий.
    /// </summary>
    public interface IPathInfoProvider
    {
        /// <summary>
        /// Время создания файла или директории по местному времени.
        /// </summary>
        /// <param name="path">Путь к файлу или директории</param>
        DateTime GetLocalCreationTime(string path);
    }
}
