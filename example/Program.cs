/*
 * Builds a hatch pattern with two dash lengths, clones it, disposes the original, then prints the
 * copy's dashes and whether the original's line list became null.
 */
namespace Example
{
    using System;
    using CADImport;

    internal static class Program
    {
        private static void Main()
        {
            HatchPatternData pattern = new HatchPatternData();
            pattern.baseP.X = 1.0;
            pattern.offset.Y = 0.25;
            pattern.lines = new CADCollection<double> { 0.5, -0.25 };
            pattern.dashNum = pattern.lines.Count;

            // The clone is taken before Dispose, while the original still holds its dash list.
            HatchPatternData copy = (HatchPatternData) pattern.Clone();
            pattern.Dispose();

            Console.WriteLine("Copy's dashes: " + string.Join(", ", copy.lines));
            Console.WriteLine("Original's lines is null: " + (pattern.lines == null));
        }
    }
}
