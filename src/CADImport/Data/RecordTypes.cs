/*
 * Plain data holders with no behaviour of their own: a raw record of two indices, a kind byte and
 * an X/Y value pair, a pair of points, a list of int-keyed objects, and an int overlaid by two
 * 16-bit words.
 */
namespace CADImport.Data {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using CADImport;

    [Serializable]
    internal class RawRecord
    {
        internal int IndexA;
        internal int IndexB;
        internal byte Kind;
        internal double ValueX;
        internal double ValueY;
    }

    [Serializable]
    internal class PointPair
    {
        public DPoint point1;
        public DPoint point2;

        public PointPair(DPoint pt1, DPoint pt2)
        {
            this.point1 = pt1;
            this.point2 = pt2;
        }

        public PointPair()
        {
            this.point1 = DPoint.Empty;
            this.point2 = DPoint.Empty;
        }
    }

    [Serializable]
    internal class KeyedObjectList : List<KeyValuePair<int, object>>
    {
    }

    /// <summary>
    /// Explicit layout makes value, word0 and word1 share the same four bytes; on a little-endian
    /// host, value 0x00020001 reads back as word0 = 1 and word1 = 2.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    internal class IntWordUnion
    {
        [FieldOffset(0)]
        public int value;
        [FieldOffset(0)]
        public ushort word0;
        [FieldOffset(2)]
        public ushort word1;

        /// <summary>
        /// Writing value sets both words at once, because they overlay the same storage.
        /// </summary>
        public IntWordUnion(int val)
        {
            this.value = val;
        }
    }
}
