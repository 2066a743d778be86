/*
 * Holds a 2D float vector and converts it to and from a small JSON object with keys "dx" and "dy".
 * It also provides value equality and hashing over both components.
 */
using UnityEngine;
using System;
using TELREVIK.iOS.Native.Internals;
using System.Collections.Generic;
using System.Globalization;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.CoreGraphics;

namespace TELREVIK.iOS.Native.CoreGraphics {
    public struct CGVector {
        public float dx;
        public float dy;

        public CGVector(float dx=0, float dy=0) {
            this.dx = dx;
            this.dy = dy;
        }

        /// <summary>
        /// Formats with InvariantCulture so the decimal separator is always a period, whatever the
        /// device locale; (1.5, -2) becomes {"dx":1.5,"dy":-2}.
        /// </summary>
        public string _Serialize() {
            return "{\"dx\":" + dx.ToString(CultureInfo.InvariantCulture) + ",\"dy\":" + dy.ToString(CultureInfo.InvariantCulture) + "}";
        }
        
        /// <summary>
        /// Accepts either a JSON string or an already-parsed object. If the result is not a
        /// Dictionary&lt;string, object&gt;, or a key is missing, the lookups below throw.
        /// </summary>
        public static CGVector _Deserialize(object json) {
            var parsed = ((json is string) ? Json.Deserialize((string)json) : json) as Dictionary<string, object>;
            float out_dx = (float)Convert.ChangeType(parsed["dx"], typeof(float));
            float out_dy = (float)Convert.ChangeType(parsed["dy"], typeof(float));
            return new CGVector(out_dx, out_dy);
        }

        public override string ToString() {
            return String.Format("(dx:{0}, dy:{1})", dx, dy);
        }

        public override int GetHashCode() {
            return (this.dx.GetHashCode()<<0) ^ (this.dy.GetHashCode()<<2);
        }

        /// <summary>
        /// float.Equals treats two NaN components as equal here, while the == operator below
        /// reports them unequal.
        /// </summary>
        public override bool Equals(object other) {
            if (!(other is CGVector))
                return false;
            CGVector o = (CGVector)other;
            return this.dx.Equals(o.dx) && this.dy.Equals(o.dy);
        }

        public static bool operator ==(CGVector lhs, CGVector rhs) {
            return lhs.dx == rhs.dx && lhs.dy == rhs.dy;
        }

        public static bool operator !=(CGVector lhs, CGVector rhs) {
            return lhs.dx != rhs.dx || lhs.dy != rhs.dy;
        }
    }
}
