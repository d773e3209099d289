// Stand-in for the engine's math types (UnityEngine): vectors, rotations in degrees, Mathf.
using System;

namespace UnityEngine {
    public static class Mathf {
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Round(float f) { return (float)Math.Round(f); }
    }

    public struct Vector2 {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }
        public override string ToString() { return "(" + x.ToString("F2") + ", " + y.ToString("F2") + ", " + z.ToString("F2") + ")"; }

        static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

        /// <summary>Critically damped spring towards target over about smoothTime, in the frame's deltaTime.</summary>
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime) {
            float dt = Time.deltaTime;
            if (dt <= 0) return current;
            smoothTime = Math.Max(0.0001f, smoothTime);
            float omega = 2f / smoothTime, k = omega * dt;
            float exp = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
            Vector3 change = current - target;
            Vector3 temp = (currentVelocity + change * omega) * dt;
            currentVelocity = (currentVelocity - temp * omega) * exp;
            Vector3 output = target + (change + temp) * exp;
            if (Dot(target - current, output - target) > 0) {
                output = target;
                currentVelocity = Vector3.zero;
            }
            return output;
        }
    }

    public struct Quaternion {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }
        const double Rad = Math.PI / 180;

        static Quaternion Axis(double deg, int i) {
            double h = deg * Rad / 2, s = Math.Sin(h);
            return new Quaternion(i == 0 ? (float)s : 0, i == 1 ? (float)s : 0, i == 2 ? (float)s : 0, (float)Math.Cos(h));
        }

        /// <summary>Rotates about z, then x, then y, as the engine does.</summary>
        public static Quaternion Euler(float x, float y, float z) { return Axis(y, 1) * Axis(x, 0) * Axis(z, 2); }
        public static Quaternion Euler(Vector3 e) { return Euler(e.x, e.y, e.z); }

        public static Quaternion operator *(Quaternion a, Quaternion b) {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
                a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        static float Deg(double rad) {
            double d = rad / Rad % 360;
            if (d < 0) d += 360;
            if (d > 359.9999) d = 0;
            return (float)d;
        }

        /// <summary>Read back in 0..360 on each axis.</summary>
        public Vector3 eulerAngles {
            get {
                double X = x, Y = y, Z = z, W = w;
                double m12 = 2 * (Y * Z - W * X), m02 = 2 * (X * Z + W * Y), m22 = 1 - 2 * (X * X + Y * Y);
                double m10 = 2 * (X * Y + W * Z), m11 = 1 - 2 * (X * X + Z * Z);
                double ax = Math.Asin(Math.Max(-1, Math.Min(1, -m12)));
                if (Math.Abs(m12) > 0.999999) {
                    double m00 = 1 - 2 * (Y * Y + Z * Z), m20 = 2 * (X * Z - W * Y);
                    return new Vector3(Deg(ax), Deg(Math.Atan2(-m20, m00)), 0);
                }
                return new Vector3(Deg(ax), Deg(Math.Atan2(m02, m22)), Deg(Math.Atan2(m10, m11)));
            }
        }

        static float Dot(Quaternion a, Quaternion b) { return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w; }

        public static float Angle(Quaternion a, Quaternion b) {
            float d = Math.Min(Math.Abs(Dot(a, b)), 1f);
            return d > 0.999999f ? 0 : (float)(Math.Acos(d) * 2 / Rad);
        }

        public void ToAngleAxis(out float angle, out Vector3 axis) {
            double n = Math.Sqrt(Dot(this, this));
            double W = n > 0 ? w / n : 1;
            angle = (float)(2 * Math.Acos(Math.Max(-1, Math.Min(1, W))) / Rad);
            double s = Math.Sqrt(1 - W * W);
            axis = s < 1e-6 ? new Vector3(1, 0, 0) : new Vector3((float)(x / n / s), (float)(y / n / s), (float)(z / n / s));
        }

        public static Quaternion Slerp(Quaternion a, Quaternion b, float t) {
            t = Math.Max(0, Math.Min(1, t));
            float d = Dot(a, b);
            if (d < 0) { b = new Quaternion(-b.x, -b.y, -b.z, -b.w); d = -d; }
            double ka = 1 - t, kb = t;
            if (d < 0.9995f) {
                double th = Math.Acos(d), s = Math.Sin(th);
                ka = Math.Sin((1 - t) * th) / s;
                kb = Math.Sin(t * th) / s;
            }
            var r = new Quaternion((float)(ka * a.x + kb * b.x), (float)(ka * a.y + kb * b.y), (float)(ka * a.z + kb * b.z), (float)(ka * a.w + kb * b.w));
            float m = (float)Math.Sqrt(Dot(r, r));
            return new Quaternion(r.x / m, r.y / m, r.z / m, r.w / m);
        }
    }
}
