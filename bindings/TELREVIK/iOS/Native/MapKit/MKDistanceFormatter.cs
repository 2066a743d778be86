using System;
using System.Runtime.InteropServices;
using UnityEngine;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit {

  /// <summary>
  /// Converts between distances in meters, the unit MapKit's formatter works in, and localized
  /// text.
  /// </summary>
  public class MKDistanceFormatter : NSFormatter {

    #region native methods
    [DllImport("__Internal")]
    protected static extern string UP_MKDistanceFormatter_get_locale(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDistanceFormatter_set_locale(string objUuid, string value);

    [DllImport("__Internal")]
    protected static extern int UP_MKDistanceFormatter_get_units(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDistanceFormatter_set_units(string objUuid, int value);

    [DllImport("__Internal")]
    protected static extern int UP_MKDistanceFormatter_get_unitStyle(string objUuid);

    [DllImport("__Internal")]
    protected static extern void UP_MKDistanceFormatter_set_unitStyle(string objUuid, int value);

    [DllImport("__Internal")]
    protected static extern double UP_MKDistanceFormatter_distanceFromString_(string objUuid, string distance);

    [DllImport("__Internal")]
    protected static extern string UP_MKDistanceFormatter_stringFromDistance_(string objUuid, double distance);

    #endregion

    /// <summary>
    /// Reading the flag forces the static initialization of _MapsInit before this class is first
    /// used. The empty branch is deliberate.
    /// </summary>
    static MKDistanceFormatter() {
      if (_MapsInit._initialized) {
      }
    }

    public MKDistanceFormatter(_IosBaseClass._NewHelper helper): base(helper) {}
    public MKDistanceFormatter(_IosBaseClass._NewHelper helper, string uuid): base(helper) {
      this._Init("MKDistanceFormatter", uuid);
    }
    public MKDistanceFormatter(): base(_IosBaseClass._newHelper) {
      string uuid = UP_NSObject_alloc_init("MKDistanceFormatter");
      if (uuid != null && uuid.Length > 0) {
        this._Init("MKDistanceFormatter", uuid);
      } else {
        this._uuid = null;
      }
    }

/**
 * static properties
 */

    /// <summary>
    /// Checks whether the class <code>MKDistanceFormatter</code> exists.
    /// </summary>
    public static bool ClassExists {
      get {
        return InstancesRespondToSelector("init");
      }
    }

/**
 * properties
 */

    /// <summary>
    /// The locale to use to produce distance strings.
    /// </summary>
    public virtual NSLocale locale {
      get {
        string _retval = UP_MKDistanceFormatter_get_locale(this.Uuid);
        return _ObjectCache._Create(typeof(NSLocale), _retval) as NSLocale;
      }
      set {
        // Setting null sends an empty handle string instead of a locale.
        UP_MKDistanceFormatter_set_locale(this.Uuid, (value != null) ? value.Uuid : "");
      }
    }

    /// <summary>
    /// The preferred distance units for the output strings.
    /// </summary>
    public virtual MKDistanceFormatterUnits units {
      get {
        int _retval = UP_MKDistanceFormatter_get_units(this.Uuid);
        // The native integer is cast without a check. An unknown value yields an enum value that
        // has no named member.
        return (MKDistanceFormatterUnits)_retval;
      }
      set {
        UP_MKDistanceFormatter_set_units(this.Uuid, (int)value);
      }
    }

    /// <summary>
    /// The preferred style for the unit strings.
    /// </summary>
    public virtual MKDistanceFormatterUnitStyle unitStyle {
      get {
        int _retval = UP_MKDistanceFormatter_get_unitStyle(this.Uuid);
        return (MKDistanceFormatterUnitStyle)_retval;
      }
      set {
        // The enum is sent as its underlying integer, so its members must match the native values.
        UP_MKDistanceFormatter_set_unitStyle(this.Uuid, (int)value);
      }
    }

/**
 * static methods
 */

    /// <summary>
    /// Checks whether instances of the class <code>MKDistanceFormatter</code> support a selector.
    /// </summary>
    /// <param name="selectorName">selector name</param>
    public static bool InstancesRespondToSelector(string selectorName) {
      return NSObject.UP_NSObject_instancesRespondToSelector("MKDistanceFormatter", selectorName);
    }

    /// <summary>
    /// Returns the distance in units corresponding to a given string.
    /// </summary>
    /// <param name="distance">distance</param>
    public virtual double Distance(string distance) {
      // The text is marshalled to native code as is, and a null string is passed as null. The
      // result is in meters.
      double _retval = UP_MKDistanceFormatter_distanceFromString_(this.Uuid, distance);
      return _retval;
    }

    /// <summary>
    /// Returns a string representing a measured distance.
    /// </summary>
    /// <param name="distance">distance</param>
    public virtual string String(double distance) {
      // The output follows the current locale, units and unitStyle, so set those before
      // formatting. For example, the same 1000 meters may read in kilometers or miles.
      string _retval = UP_MKDistanceFormatter_stringFromDistance_(this.Uuid, distance);
      return _retval;
    }

  }
}
