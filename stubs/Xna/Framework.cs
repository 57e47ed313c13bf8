// Stand-in of the XNA 3.1 value types and helpers of namespace Microsoft.Xna.Framework (Rectangle, Point, Vector2, Vector4, MathHelper, PlayerIndex).
using System;

namespace Microsoft.Xna.Framework
{
    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }

    // Only the target of a using alias in the code.
    public struct Point
    {
    }

    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float Length()
        {
            return (float)Math.Sqrt(X * X + Y * Y);
        }
    }

    public struct Vector4
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Vector4(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }
    }

    public static class MathHelper
    {
        public static float ToRadians(float degrees)
        {
            return (float)(degrees * Math.PI / 180.0);
        }

        public static float ToDegrees(float radians)
        {
            return (float)(radians * 180.0 / Math.PI);
        }
    }

    /// <summary>
    /// Only One is defined here; XNA 3.1 also has Two, Three and Four.
    /// </summary>
    public enum PlayerIndex
    {
        One = 0
    }
}
