/*
 * Holds a map region as a center coordinate plus a span, and converts it to and from the JSON text
 * used by the native bridge. _Serialize builds the object text by hand and hands each field to
 * _Serializer, while _Deserialize accepts either a string or an already parsed dictionary.
 * Equality and hashing combine both fields.
 */
using System;
using System.Collections.Generic;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MapKit {

  public struct MKCoordinateRegion {
    public TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D center;
    public MKCoordinateSpan span;

    public MKCoordinateRegion(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D center = default(TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D), MKCoordinateSpan span = default(MKCoordinateSpan)) {
      this.center = center;
      this.span = span;
    }

    public string _Serialize() {
      return "{"
      + "\"center\":" + TELREVIK.iOS.Native.Internals._Serializer._Serialize(center) + ","
      + "\"span\":" + TELREVIK.iOS.Native.Internals._Serializer._Serialize(span)
      + "}";
    }

    /// <summary>
    /// A string is parsed first; any other input must already be a Dictionary&lt;string,
    /// object&gt;, otherwise args is null and the indexer throws, and a missing "center" or "span"
    /// key throws KeyNotFoundException.
    /// </summary>
    public static MKCoordinateRegion _Deserialize(object json) {
      Dictionary<string, object> args = ((json is string) ? Json.Deserialize(json as string) : json) as Dictionary<string, object>;
      // Unboxing to the struct throws if _Serializer returns null for the entry.
      TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D center = (TELREVIK.iOS.Native.CoreLocation.CLLocationCoordinate2D) TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["center"]);
      MKCoordinateSpan span = (MKCoordinateSpan) TELREVIK.iOS.Native.Internals._Serializer._Deserialize(args["span"]);
      return new MKCoordinateRegion(center, span);
    }

    public override string ToString() {
      return string.Format("(center:{0}, span:{1})", center, span);
    }

    public override int GetHashCode() {
      // Shifting the span hash by two stops equal hashes from cancelling: with both hashes 5,
      // plain XOR gives 0, while 5 ^ 20 gives 17.
      return (center.GetHashCode() << 0) ^ (span.GetHashCode() << 2);
    }

    public override bool Equals(object other) {
      if (!(other is MKCoordinateRegion)) {
        return false;
      }
      MKCoordinateRegion rhs = (MKCoordinateRegion) other;
      // Equals compares fields with Equals while the operators below use ==, so a change to one
      // path should be mirrored in the other.
      return center.Equals(rhs.center) && span.Equals(rhs.span);
    }

    public static bool operator ==(MKCoordinateRegion lhs, MKCoordinateRegion rhs) {
      return lhs.center == rhs.center && lhs.span == rhs.span;
    }

    public static bool operator !=(MKCoordinateRegion lhs, MKCoordinateRegion rhs) {
      return lhs.center != rhs.center || lhs.span != rhs.span;
    }
  }
}
