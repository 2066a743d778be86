/*
 * Value type describing one tile address: column x, row y, zoom z and a scale factor. It converts
 * itself to and from the JSON text used on the native bridge, and defines value equality and
 * hashing over all four fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TELREVIK.SharedCode;
using TELREVIK.Utils;
using _Init = TELREVIK.iOS.Native.Internals._MapsInit;
using _Serializer = TELREVIK.iOS.Native.Internals._Serializer;
using _ObjectCache = TELREVIK.iOS.Native.Internals._ObjectCache;
using _CallbackCache = TELREVIK.iOS.Native.Internals._CallbackCache;
using _IosBaseClass = TELREVIK.iOS.Native.Internals._IosBaseClass;
using _IosBaseCollection = TELREVIK.iOS.Native.Internals._IosBaseCollection;
using _IosBaseDelegate = TELREVIK.iOS.Native.Internals._IosBaseDelegate;

#pragma warning disable 67, 108, 114

namespace TELREVIK.iOS.Native.MapKit
{
    public struct MKTileOverlayPath
    {
        public int x;
        public int y;
        public int z;
        public float contentScaleFactor;
        
        /// <summary>
        /// Every argument defaults to zero, so new MKTileOverlayPath() and this constructor with no
        /// arguments both give an all-zero path.
        /// </summary>
        public MKTileOverlayPath(int x=0, int y=0, int z=0, float contentScaleFactor=0f)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.contentScaleFactor = contentScaleFactor;
        }

        public string _Serialize()
        {
            // Builds the JSON by hand; the float uses invariant culture so the decimal mark is
            // always a dot. For x=3, y=5, z=4 and 2.5 the result is
            // {"x":3,"y":5,"z":4,"contentScaleFactor":2.5}.
            return "{\"x\":" + x +
                ",\"y\":" + y +
                ",\"z\":" + z +
                ",\"contentScaleFactor\":" + contentScaleFactor.ToString(CultureInfo.InvariantCulture) +
                "}";
        }

        public static MKTileOverlayPath _Deserialize(object json)
        {
            // Accepts either JSON text, which is parsed first, or an already parsed dictionary;
            // anything that is not a dictionary leaves _dict null and the next line throws.
            Dictionary<string, object> _dict = (json is string ? Json.Deserialize((string)json) : json)
                as Dictionary<string, object>;
            
            // Convert.ChangeType accepts whatever numeric type the JSON parser produced; a missing
            // key throws KeyNotFoundException.
            int x = (int)Convert.ChangeType(_dict["x"], typeof(int));
            int y = (int)Convert.ChangeType(_dict["y"], typeof(int));
            int z = (int)Convert.ChangeType(_dict["z"], typeof(int));
            float contentScaleFactor = (float)Convert.ChangeType(_dict["contentScaleFactor"], typeof(float));
            
            return new MKTileOverlayPath(x, y, z, contentScaleFactor);
        }

        public override string ToString()
        {
            return string.Format("(x:{0}, y:{1}, z:{2}, contentScaleFactor:{3})", x, y, z, contentScaleFactor);
        }

        public override int GetHashCode()
        {
            // Shifts each field's hash by a different amount before XOR so swapped values hash
            // differently; for x=1, y=1, z=1 the integer part is 1 ^ 4 ^ 16 = 21 before the scale
            // term.
            return (x.GetHashCode()<<0) 
                ^ (y.GetHashCode()<<2) 
                ^ (z.GetHashCode()<<4) 
                ^ (contentScaleFactor.GetHashCode()<<6);
        }
        
        public override bool Equals(object other)
        {
            // Any non-MKTileOverlayPath argument, including null, compares unequal.
            if(!(other is MKTileOverlayPath)) {
                return false;
            }
            
            MKTileOverlayPath casted = (MKTileOverlayPath)other;
            // Uses float.Equals for the scale factor, so two NaN values count as equal here but
            // not under the == operator.
            return x.Equals(casted.x)
                && y.Equals(casted.y)
                && z.Equals(casted.z)
                && contentScaleFactor.Equals(casted.contentScaleFactor);
        }
        
        public static bool operator ==(MKTileOverlayPath lhs, MKTileOverlayPath rhs)
        {
            return lhs.x==rhs.x
                && lhs.y==rhs.y
                && lhs.z==rhs.z
                && lhs.contentScaleFactor==rhs.contentScaleFactor;
        }
        
        public static bool operator !=(MKTileOverlayPath lhs, MKTileOverlayPath rhs)
        {
            return lhs.x!=rhs.x
                || lhs.y!=rhs.y
                || lhs.z!=rhs.z
                || lhs.contentScaleFactor!=rhs.contentScaleFactor;
        }
    }
}
