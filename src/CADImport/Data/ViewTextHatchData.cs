/*
 * Holds view, text and hatch-pattern state as public fields. TextState and HatchPatternData each
 * build a new instance field by field in Clone. Their Dispose methods hand an owned member to
 * CADConst.DisposeObject, and HatchPatternData then clears its line list.
 */
namespace CADImport.Data {
    using System;
    using CADImport;

    [Serializable]
    internal class ViewTransform
    {
        public DPoint offset;
        public DPoint scale;
        public double DeltaX;
        public double DeltaY;
    }

    [Serializable]
    internal class TextState : ICloneable, IDisposable
    {
        public FontParams fontParams;
        public bool hasLine;
        public CAD2DPoint offset;
        public ParagraphParams paragraphParams;
        public CADTextPos textPos;

        public object Clone()
        {
            // Every member is a value type, so assigning it gives the copy its own value.
            return new TextState { fontParams = this.fontParams, hasLine = this.hasLine, offset = this.offset, paragraphParams = this.paragraphParams, textPos = this.textPos };
        }

        /// <summary>
        /// Only forcedStepY gets a non-default start; NaN compares unequal to every value,
        /// including itself, so readers must test it with double.IsNaN.
        /// </summary>
        public TextState()
        {
            this.paragraphParams.forcedStepY = double.NaN;
        }

        public void Dispose()
        {
            CADConst.DisposeObject(this.paragraphParams);
        }
    }
}

namespace CADImport
{
    using System;

    [Serializable]
    public class HatchPatternData : ICloneable, IDisposable
    {
        public float lineAngle;
        public DPoint baseP;
        public DPoint offset;
        public int dashNum;
        public CADCollection<double> lines;
        public bool isDash;

        /// <summary>
        /// baseP and offset are not assigned here and keep their default values.
        /// </summary>
        public HatchPatternData()
        {
            this.lineAngle = 0.0f;
            this.dashNum = 0;
            this.lines = null;
            this.isDash = false;
        }

        /// <summary>
        /// A non-null lines gets its own Clone call instead of sharing the reference; a null list
        /// leaves the copy's lines null, as the constructor set it.
        /// </summary>
        public object Clone()
        {
            HatchPatternData data = new HatchPatternData();
            data.baseP = this.baseP;
            data.dashNum = this.dashNum;
            data.isDash = this.isDash;
            data.lineAngle = this.lineAngle;
            if (this.lines != null)
            {
                data.lines = (CADCollection<double>) this.lines.Clone();
            }
            data.offset = this.offset;
            return data;
        }

        public void Dispose()
        {
            CADConst.DisposeObject(this.lines);
            // With lines null after disposal, a later Clone skips the list, and a second Dispose
            // passes null to DisposeObject.
            this.lines = null;
        }
    }
}
