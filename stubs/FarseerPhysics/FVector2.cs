// Replacement for the FarseerPhysics library (not available here): its 2D vector, named FVector2 so
// it does not clash with UnityEngine.Vector2 in files that import both namespaces.
using System;

namespace Microsoft.Xna.Framework {
    public struct FVector2 {
        public float X;
        public float Y;

        public FVector2(float x, float y) {
            X = x;
            Y = y;
        }

        public static FVector2 Zero { get { return new FVector2(0, 0); } }
        public static FVector2 One { get { return new FVector2(1, 1); } }
        public static FVector2 UnitX { get { return new FVector2(1, 0); } }
        public static FVector2 UnitY { get { return new FVector2(0, 1); } }

        public float Length() {
            return (float)Math.Sqrt(X * X + Y * Y);
        }

        public float LengthSquared() {
            return X * X + Y * Y;
        }

        /// <summary>
        /// Makes this vector one unit long; a zero vector stays zero.
        /// </summary>
        public void Normalize() {
            float len = Length();
            if (len > 0) {
                X /= len;
                Y /= len;
            }
        }

        public static float Dot(FVector2 a, FVector2 b) {
            return a.X * b.X + a.Y * b.Y;
        }

        public static FVector2 operator +(FVector2 a, FVector2 b) { return new FVector2(a.X + b.X, a.Y + b.Y); }
        public static FVector2 operator -(FVector2 a, FVector2 b) { return new FVector2(a.X - b.X, a.Y - b.Y); }
        public static FVector2 operator -(FVector2 a) { return new FVector2(-a.X, -a.Y); }
        public static FVector2 operator *(FVector2 a, float s) { return new FVector2(a.X * s, a.Y * s); }
        public static FVector2 operator /(FVector2 a, float s) { return new FVector2(a.X / s, a.Y / s); }
        public static bool operator ==(FVector2 a, FVector2 b) { return a.X == b.X && a.Y == b.Y; }
        public static bool operator !=(FVector2 a, FVector2 b) { return !(a == b); }
    }
}
