/*
 * Holds the latitude and longitude extent of a map region as two doubles and converts it to and
 * from the bridge's JSON text. Numbers are written with the invariant culture, so the text
 * _Serialize produces reads back through _Deserialize whatever the device locale.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.MapKit {

  public struct MKCoordinateSpan {
    public double latitudeDelta;
    public double longitudeDelta;

    public MKCoordinateSpan(double latitudeDelta = 0, double longitudeDelta = 0) {
      this.latitudeDelta = latitudeDelta;
      this.longitudeDelta = longitudeDelta;
    }

    /// <summary>
    /// For deltas 0.5 and 0.25 this yields {"latitudeDelta":0.5,"longitudeDelta":0.25}; with a
    /// comma-decimal locale and no InvariantCulture the numbers would come out as 0,5 and split the
    /// JSON.
    /// </summary>
    public string _Serialize() {
      return "{"
      + "\"latitudeDelta\":" + latitudeDelta.ToString(CultureInfo.InvariantCulture) + ","
      + "\"longitudeDelta\":" + longitudeDelta.ToString(CultureInfo.InvariantCulture)
      + "}";
    }

    public static MKCoordinateSpan _Deserialize(object json) {
      // Non-string input must already be a Dictionary<string, object>, otherwise args is null and
      // the lookups below throw.
      Dictionary<string, object> args = ((json is string) ? Json.Deserialize(json as string) : json) as Dictionary<string, object>;
      // Convert.ChangeType accepts whatever numeric type the parser produced, so an integer 1
      // becomes 1.0; a missing key throws KeyNotFoundException.
      double latitudeDelta = (double) System.Convert.ChangeType(args["latitudeDelta"], typeof(double));
      double longitudeDelta = (double) System.Convert.ChangeType(args["longitudeDelta"], typeof(double));
      return new MKCoordinateSpan(latitudeDelta, longitudeDelta);
    }

    public override string ToString() {
      // Formats with the current culture, unlike _Serialize, so the decimal separator here follows
      // the device locale.
      return string.Format("(latitudeDelta:{0}, longitudeDelta:{1})", latitudeDelta, longitudeDelta);
    }

    public override int GetHashCode() {
      return (latitudeDelta.GetHashCode() << 0) ^ (longitudeDelta.GetHashCode() << 2);
    }

    public override bool Equals(object other) {
      if (!(other is MKCoordinateSpan)) {
        return false;
      }
      MKCoordinateSpan rhs = (MKCoordinateSpan) other;
      // double.Equals treats NaN as equal to NaN while the == operator below does not, so a span
      // with a NaN delta equals itself only through Equals.
      return latitudeDelta.Equals(rhs.latitudeDelta) && longitudeDelta.Equals(rhs.longitudeDelta);
    }

    public static bool operator ==(MKCoordinateSpan lhs, MKCoordinateSpan rhs) {
      return lhs.latitudeDelta == rhs.latitudeDelta && lhs.longitudeDelta == rhs.longitudeDelta;
    }

    public static bool operator !=(MKCoordinateSpan lhs, MKCoordinateSpan rhs) {
      return lhs.latitudeDelta != rhs.latitudeDelta || lhs.longitudeDelta != rhs.longitudeDelta;
    }
  }
}
