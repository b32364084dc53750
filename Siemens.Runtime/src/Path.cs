/*
 * Computes a relative path from the first path to the second: both are split on the platform
 * directory separator, the leading segments they share (compared case-insensitively) are counted,
 * then one ".." is emitted for each remaining segment of the first path, followed by the remaining
 * segments of the second.
 */
using System;
using FrameworkIO = System.IO;

namespace Siemens.Runtime
{
    public static class Path
    {
        /// <summary>
        /// Calculates the relative local path between two paths
        /// </summary>
        public static string GetRelativePath(string actualPath, string relatedPath)
        {
            int i;
            string[] arrRelatedSplit;
            int iSameWaySplits = 0;
            // Leading and trailing separators are trimmed first, so a path such as "\a\b\" splits
            // into "a" and "b", with no empty first or last segment.
            string[] arrActualSplit = actualPath.Trim(FrameworkIO.Path.DirectorySeparatorChar).Split(FrameworkIO.Path.DirectorySeparatorChar);
            string sRelativePath;
            int j;
            int k;

            arrRelatedSplit = relatedPath.Trim(FrameworkIO.Path.DirectorySeparatorChar).Split(FrameworkIO.Path.DirectorySeparatorChar);
            for (i = 0; i < Math.Min(arrActualSplit.Length, arrRelatedSplit.Length); i++)
            {
                // Segments are lowercased on both sides, so "Dir" and "dir" count as the same
                // segment.
                if (!arrActualSplit[i].ToLower().Equals(arrRelatedSplit[i].ToLower()))
                {
                    break;
                }
                iSameWaySplits++;
            }
            if (iSameWaySplits == 0)
            {
                // With no shared first segment, relatedPath is returned exactly as passed,
                // untrimmed and not relative.
                return relatedPath;
            }

            sRelativePath = string.Empty;
            // Example with the Windows separator: actual "a\b\c" and related "a\d" share one
            // segment, so this loop builds "..\.." and the loop below appends "\d", giving
            // "..\..\d".
            for (j = iSameWaySplits; j < arrActualSplit.Length; j++)
            {
                if (j > iSameWaySplits)
                {
                    sRelativePath += FrameworkIO.Path.DirectorySeparatorChar;
                }
                sRelativePath += "..";
            }
            if (sRelativePath.Length == 0)
            {
                // This runs when actualPath is fully contained in relatedPath. For example, "a\b"
                // and "a\b\c" give ".\c", and two equal paths give ".".
                sRelativePath = ".";
            }

            for (k = iSameWaySplits; k < arrRelatedSplit.Length; k++)
            {
                sRelativePath += FrameworkIO.Path.DirectorySeparatorChar;
                sRelativePath += arrRelatedSplit[k];
            }

            return sRelativePath;
        }
    }
}
