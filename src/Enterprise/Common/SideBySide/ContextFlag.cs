/*
 * Bit flags, held in a uint, that mark which fields of the unmanaged activation context structure
 * are filled in.
 */
using System;

namespace Enterprise.Common.SideBySide
{
    [Flags]
    internal enum ContextFlag : uint
    {
        NoneValid = 0,
        ProcessorArchitectureValid = 1 << 0,
        LangIdValid = 1 << 1,
        AssemblyDirectoryValid = 1 << 2,
        ResourceNameValid = 1 << 3,
        SetProcessDefault = 1 << 4,
        ApplicationNameValid = 1 << 5,
        /// <summary>
        /// Bit 6 is skipped, so this flag is 128.
        /// </summary>
        HModuleValid = 1 << 7,
    }
}
