using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Natural Comparer for sorting strings in a more natural order (i.e. 5 is less than 10).
/// </summary>
internal class NaturalComparer : IComparer<String>
{
    [DllImport("shlwapi.dll", CharSet = CharSet.Unicode)]
    private static extern int StrCmpLogical(string x, string y);

    /// <summary>
    /// StrCmpLogical treats digit runs as numbers, so "Dev5" sorts before "Dev10"; the result is
    /// its sign, as IComparer requires.
    /// </summary>
    public int Compare(string x, string y)
    {
        return StrCmpLogical(x, y);
    }
}
