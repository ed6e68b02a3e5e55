/*
 * Treats two FileAccess entries as equal when their FilePath strings match exactly, using ordinal
 * and case-sensitive string equality, and hashes by that same path, so queued files are told apart
 * by path alone; two nulls count as equal.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Daz_to_VAR_Converter_2
{
    class FileAccessEqualityComparer : IEqualityComparer<FileAccess>
    {
        public bool Equals(FileAccess x, FileAccess y)
        {
            if (x == null && y == null)
            {
                return true;
            }
            if (x == null || y == null)
            {
                return false;
            }

            if (x.FilePath == y.FilePath)
            {
                return true;
            }

            return false;
        }

        public int GetHashCode([DisallowNull] FileAccess obj)
        {
            return obj.FilePath.GetHashCode();
        }
    }
}
