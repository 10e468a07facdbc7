/*
 * Checks that a hatch pattern clone outlives disposal of its source, that a text state starts with
 * a NaN forced step and clones its members, that a union splits an int into words, and that CGM
 * constants hold fixed names and sizes.
 */
namespace CADImport.Tests
{
    using System.Collections.Generic;
    using Cgm;
    using CADImport.Data;
    using Xunit;

    public class DataTests
    {
        [Fact]
        public void HatchPatternCloneKeepsItsLinesWhenOriginalIsDisposed()
        {
            HatchPatternData original = new HatchPatternData();
            original.lineAngle = 45.0f;
            original.lines = new CADCollection<double> { 1.0, -0.5 };
            // The list reference is kept so the test can see that Dispose empties that same list,
            // even though the field itself ends up null.
            CADCollection<double> originalLines = original.lines;

            HatchPatternData copy = (HatchPatternData) original.Clone();
            original.Dispose();

            Assert.Equal(new List<double> { 1.0, -0.5 }, copy.lines);
            Assert.Equal(45.0f, copy.lineAngle);
            Assert.Empty(originalLines);
            Assert.Null(original.lines);
            // A pattern that never had lines must clone to null lines, not to an empty collection.
            Assert.Null(((HatchPatternData) new HatchPatternData().Clone()).lines);
        }

        [Fact]
        public void TextStateStartsWithNaNStepAndCloneCopiesMembers()
        {
            TextState state = new TextState();
            Assert.True(double.IsNaN(state.paragraphParams.forcedStepY));

            state.hasLine = true;
            state.offset.X = 2.0;
            state.paragraphParams.forcedStepY = 1.5;
            TextState copy = (TextState) state.Clone();

            Assert.True(copy.hasLine);
            Assert.Equal(2.0, copy.offset.X);
            Assert.Equal(1.5, copy.paragraphParams.forcedStepY);
        }

        [Fact]
        public void IntWordUnionSplitsValueIntoWords()
        {
            // 0x00030002 has 2 in its low 16 bits and 3 in its high 16 bits, so word0 takes the
            // low half and word1 the high half.
            IntWordUnion union = new IntWordUnion(0x00030002);
            Assert.Equal(2, union.word0);
            Assert.Equal(3, union.word1);
        }

        [Fact]
        public void CgmConstantsHoldNamesAndSizes()
        {
            Assert.Equal("WEBCGM", CgmConstants.cnstFormat3);
            Assert.Equal("PROFILEID:", CgmConstants.constProfileId);
            // The product equals 1.0 only if cnstDigitDiv is 1/16384.
            Assert.Equal(1.0, CgmConstants.cnstDigitDiv * 16384);
            Assert.Equal(210.0, CgmConstants.cnstA4Width);
            Assert.Equal(297.0, CgmConstants.cnstA4Height);
        }
    }
}
