using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace NationalInstruments.DAQmx.VI.SourceModel
{
    /// <summary>Compares strings using "natural" ordering.</summary>
    internal class DAQmxNameComparer : IComparer<string>
    {
        /// <summary>Compares two strings using "natural" ordering.</summary>
        public int Compare(string lhs, string rhs)
        {
            // Each path is compared one '/'-separated segment at a time, so "Dev1/ai2" and
            // "Dev1/ai10" differ only in their last segment.
            string[] lhsSegments = lhs.Split('/');
            string[] rhsSegments = rhs.Split('/');

            for (int i = 0; (i < lhsSegments.Length) && (i < rhsSegments.Length); i++)
            {
                string lhsSegment = lhsSegments[i];
                string rhsSegment = rhsSegments[i];
                Match lhsMatch = segmentPattern.Match(lhsSegment);
                Match rhsMatch = segmentPattern.Match(rhsSegment);

                // Every segment splits into runs of non-digits followed by digits, which are
                // compared pairwise until both sides run out of runs.
                for (; (lhsMatch.Success || rhsMatch.Success); lhsMatch = lhsMatch.NextMatch(), rhsMatch = rhsMatch.NextMatch())
                {
                    // A side that still has a run sorts after a side that has none, so "ai" orders
                    // before "ai0".
                    int comp = Convert.ToInt32(lhsMatch.Success) - Convert.ToInt32(rhsMatch.Success);

                    if (comp != 0)
                    {
                        return comp;
                    }

                    // NaturalComparer decides the order of each pair of runs, and the first pair
                    // that differs settles the result.
                    comp = naturalComparer.Compare(lhsMatch.Value, rhsMatch.Value);

                    if (comp != 0)
                    {
                        return comp;
                    }
                }
            }

            // When all shared segments are equal, the path with fewer segments sorts first.
            return lhsSegments.Length - rhsSegments.Length;
        }

        /// <summary>Regular expression describing a name segment with all letters followed by a number.</summary>
        private static Regex segmentPattern = new Regex(@"\D*\d*", RegexOptions.IgnoreCase);

        /// <summary>Instance of the naturalComparer. This is only used by this class.</summary>
        private static NaturalComparer naturalComparer = new NaturalComparer();
    }
}
