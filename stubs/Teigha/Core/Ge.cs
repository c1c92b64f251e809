// Stand-in for the Teigha SDK's geometry and colour values (Teigha.Core).
namespace Teigha.Core
{
    public class OdGePoint2d
    {
        public double x;
        public double y;

        public override string ToString()
        {
            return string.Format("({0}, {1})", x, y);
        }
    }

    public class OdGePoint3d
    {
        public double x;
        public double y;
        public double z;

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }

    public class OdGeVector3d
    {
        public double x;
        public double y;
        public double z;

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }

    public class OdGeQuaternion
    {
        public double w = 1;
        public double x;
        public double y;
        public double z;
    }

    public class OdGeMatrix2d
    {
        /// <summary>
        /// This stub's matrix is always the identity and has no way to set or transform its
        /// entries, unlike the SDK's matrix.
        /// </summary>
        private readonly double[,] _entries = { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };

        public double this[int row, int column]
        {
            get { return _entries[row, column]; }
        }
    }

    public class OdCmEntityColor
    {
        private readonly byte _red;
        private readonly byte _green;
        private readonly byte _blue;

        public OdCmEntityColor(byte red, byte green, byte blue)
        {
            _red = red;
            _green = green;
            _blue = blue;
        }

        public byte red() { return _red; }

        public byte green() { return _green; }

        public byte blue() { return _blue; }
    }
}
