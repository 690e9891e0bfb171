/*
 * Compresses one file into a new ZIP archive by driving the non-public ZIP archive type in the
 * WindowsBase assembly, reached only through reflection. Compress creates the archive at the
 * output path, adds one entry named after the input's file name, and copies the input bytes into
 * that entry's stream in fixed-size chunks. The nested wrapper holds the reflected archive as
 * IDisposable together with the deflate option used for every entry it adds. A missing type,
 * method or instance is reported as ApplicationException. Exceptions thrown inside invoked members
 * reach callers unwrapped.
 */
namespace Enterprise.Common.Helpers
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows;

    /// <remarks>
    /// <para>ZIP 圧縮展開 .NET Framework アーキテクチャ</para>
    /// <para>http://msdn.microsoft.com/ja-jp/magazine/cc160876.aspx</para>
    /// <para>.NET ではじめる ZIP ファイルの扱い方（展開と圧縮）</para>
    /// <para>http://www.atmarkit.co.jp/fdotnet/dotnettips/708zip/zip.html</para>
    /// </remarks>
    public static class ZipArchiveHelper
    {
        /// <summary>
        /// Name of the static factory on the archive type; it is called with path, mode, access,
        /// share and streaming flag in that order.
        /// </summary>
        private const string CreateMethodName = "OpenOnFile";
        /// <summary>
        /// Resolved from the assembly that holds System.Windows.Point; if it is absent,
        /// GetZipArchiveType throws ApplicationException.
        /// </summary>
        private const string ZipArchiveTypeName = "MS.Internal.IO.Zip.ZipArchive";

        private const string AddFileMethodName = "AddFile";
        /// <summary>
        /// Passed as the factory's last argument, so the archive is opened in non-streaming mode.
        /// </summary>
        private const bool Streaming = false;
        private const FileAccess Access = FileAccess.ReadWrite;

        private const string GetStreamMethodName = "GetStream";
        /// <summary>
        /// Used for the AddFile and GetStream lookups, which are non-public instance members on the
        /// archive and entry objects.
        /// </summary>
        private const BindingFlags NonPublicInstanceBindingFlags =
            BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// ストリームのコピーを行うためのバイト配列のサイズです。
        /// </summary>
        private const int BufferSize = 4096;

        public static void Compress(string inputFileName, string outputFileName, DeflateOption deflateOption)
        {
            Guard.CheckNotEmpty(inputFileName, "inputFileName");
            Guard.CheckNotEmpty(outputFileName, "outputFileName");

            // The archive is opened before the input file, so the output is created with
            // FileMode.Create, replacing any existing file, even when opening the input then
            // fails.
            using (var zipArchive = new ZipArchive(outputFileName, deflateOption))
            using (var sourceStream = new FileStream(inputFileName, FileMode.Open, FileAccess.Read))
            {
                // The entry is named with Path.GetFileName, so the directory part of the input
                // path is not stored.
                CopyStream(sourceStream, zipArchive.AddFile(inputFileName));
            }
        }

        /// <summary>
        /// Reads until Read returns 0 and writes only the bytes read; a 10,000-byte source is
        /// written as 4096, 4096 and 1808 bytes.
        /// </summary>
        private static void CopyStream(Stream source, Stream target)
        {
            var buffer = new byte[BufferSize];
            int readCount;

            while ((readCount = source.Read(buffer, 0, BufferSize)) > 0)
            {
                target.Write(buffer, 0, readCount);
            }
        }

        /// <summary>
        ///  ZIP アーカイブです。
        /// </summary>
        /// <see cref="MS.Internal.IO.Zip.ZipArchive">
        /// http://referencesource.microsoft.com/PresentationCore/Shared/MS/Internal/IO/Zip/ZipArchive.cs.html
        /// </see>
        private sealed class ZipArchive : IDisposable
        {
            private readonly DeflateOption _deflateOption;
            /// <summary>
            /// Typed only as IDisposable because the archive type is not public; every other call
            /// on it goes through reflection.
            /// </summary>
            private readonly IDisposable _zipArchive;

            public ZipArchive(string outputFileName, DeflateOption deflateOption)
            {
                _deflateOption = deflateOption;
                _zipArchive = CreateZipArchive(outputFileName);
            }

            public Stream AddFile(string inputFileName)
            {
                MethodInfo addMethodInfo = _zipArchive.GetType().GetMethod(AddFileMethodName, NonPublicInstanceBindingFlags);
                Guard.CheckTrue(addMethodInfo != null, () => CreateNotFoundMethodException(AddFileMethodName));

                // Arguments follow the non-public AddFile signature: entry name, Deflated method,
                // then the stored deflate option.
                var zipFileInfo = Invoke(
                    _zipArchive,
                    addMethodInfo,
                    Path.GetFileName(inputFileName),
                    CompressionMethod.Deflated,
                    _deflateOption
                );
                // AddFile returns an entry object whose non-public GetStream gives the writable
                // stream for the entry's data.
                MethodInfo zipFileInfoMethod = zipFileInfo.GetType().GetMethod(GetStreamMethodName, NonPublicInstanceBindingFlags);
                Guard.CheckTrue(zipFileInfoMethod != null, () => CreateNotFoundMethodException(GetStreamMethodName));

                // FileMode.Open is used because AddFile has already created the entry.
                return (Stream)Invoke(zipFileInfo, zipFileInfoMethod, FileMode.Open, FileAccess.ReadWrite);
            }

            public void Dispose()
            {
                _zipArchive.Dispose();
            }

            /// <summary>
            /// Unwraps TargetInvocationException so callers see the exception the invoked member
            /// threw.
            /// </summary>
            private static object Invoke(object obj, MethodInfo methodInfo, params object[] parameters)
            {
                object result;
                try
                {
                    result = methodInfo.Invoke(obj, parameters);
                }
                catch (TargetInvocationException e)
                {
                    if (e.InnerException != null)
                    {
                        throw e.InnerException;
                    }
                    // With no inner exception, the TargetInvocationException itself propagates.
                    throw;
                }
                return result;
            }

            private static Exception CreateNotFoundMethodException(string methodName)
            {
                return new ApplicationException(string.Format("Method '{0}' not found", methodName));
            }

            private static Type GetTypeFromWindowsBase()
            {
                // Point serves only to reach the WindowsBase assembly.
                return typeof(Point);
            }

            private static Type GetZipArchiveType()
            {
                Type type = GetTypeFromWindowsBase().Assembly.GetType(ZipArchiveTypeName);
                Guard.CheckTrue(type != null, () => new ApplicationException(string.Format("Type '{0}' not found", ZipArchiveTypeName)));
                return type;
            }

            private static IDisposable CreateZipArchive(string zipFileName)
            {
                // A null target is passed to Invoke below because the factory is static.
                var createMethodInfo = GetZipArchiveType().GetMethod(
                    CreateMethodName,
                    BindingFlags.NonPublic | BindingFlags.Static
                );
                Guard.CheckTrue(createMethodInfo != null, () => CreateNotFoundMethodException(CreateMethodName));

                var zipArchive = Invoke(
                    null,
                    createMethodInfo,
                    zipFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None, Streaming
                );
                // A null factory result is reported here rather than surfacing later as a failed
                // cast or null Dispose.
                Guard.CheckTrue(zipArchive != null, () => new ApplicationException(string.Format("Instance of '{0}' is not created", ZipArchiveTypeName)));

                return (IDisposable)zipArchive;
            }
        }

        /// <summary>
        /// 圧縮方法を表します。
        /// </summary>
        /// <see cref="MS.Internal.IO.Zip.CompressionMethod">
        /// http://referencesource.microsoft.com/PresentationCore/Shared/MS/Internal/IO/Zip/ZipArchive.cs.html
        /// </see>
        private enum CompressionMethod : ushort
        {
            /// <summary>
            /// DEFLATE 圧縮方式を表します。
            /// </summary>
            Deflated = 8
        }
    }
}
