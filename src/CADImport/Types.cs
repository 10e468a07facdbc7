/*
 * Declares simple point and text-layout value types, and a list type that clones by copying its
 * elements into a new list and disposes by emptying itself. A helper disposes any object that
 * supports disposal.
 */
namespace CADImport
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public struct DPoint
    {
        public static readonly DPoint Empty = new DPoint();
        public double X;
        public double Y;
        public double Z;
    }

    [Serializable]
    internal struct CAD2DPoint
    {
        public double X;
        public double Y;
    }

    [Serializable]
    internal struct FontParams
    {
    }

    [Serializable]
    internal struct CADTextPos
    {
    }

    [Serializable]
    internal struct ParagraphParams
    {
        public double forcedStepY;
    }

    [Serializable]
    public class CADCollection<T> : List<T>, ICloneable, IDisposable
    {
        public object Clone()
        {
            // The copy is shallow, so reference-type elements are shared by both lists.
            CADCollection<T> copy = new CADCollection<T>();
            copy.AddRange(this);
            return copy;
        }

        public void Dispose()
        {
            this.Clear();
        }
    }

    internal static class CADConst
    {
        public static void DisposeObject(object obj)
        {
            // A null or non-disposable argument makes the cast yield null, so nothing happens.
            IDisposable disposable = obj as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
    }
}
