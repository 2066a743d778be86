/*
 * Exposes a native heading reading as read-only properties. Each property makes one call into
 * linked native code with the object's Uuid and returns the value unchanged, except the timestamp,
 * which is converted from seconds into a local DateTime. Instances come either from native
 * allocation in the parameterless constructor or from wrapping an existing identifier through the
 * helper overloads.
 */
using System;
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Utility;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Class CLHeading : NSObject
	/// <see href="https://developer.apple.com/library/ios/documentation/CoreLocation/Reference/CLHeading_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40007036" />
	/// </summary>
	public class CLHeading : Foundation.NSObject
	{
		//--------------------------------------------------------------------------------
		// Constants
		//--------------------------------------------------------------------------------
		
		public const double kCLHeadingFilterNone = -1.0;
		
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_headingAccuracy(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_magneticHeading(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_timestamp(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_trueHeading(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_x(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_y(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLHeading_get_z(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLHeading_description(string objUuid);
		
		
		//--------------------------------------------------------------------------------
		// CLHeading
		//--------------------------------------------------------------------------------
		
		static CLHeading()
		{
			if (!_PersonalInit._initialized)
			{
				return;
			}
		}
		
		public CLHeading(_IosBaseClass._NewHelper helper) : base(helper)
		{}
		
		/// <summary>
		/// Wraps an identifier that already exists rather than allocating a new heading object.
		/// </summary>
		public CLHeading(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("CLHeading", uuid);
		}
		
		public CLHeading() : base(_IosBaseClass._newHelper)
		{
			// A null or empty identifier from the native allocation means no object exists, so
			// _uuid is left null and _Init is not called.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLHeading");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLHeading", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// Returns true if the class CLHeading exists, false otherwise
		/// </summary>
		public static new bool ClassExists
		{
			get
			{
				// Class existence is inferred from whether instances respond to "init".
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual double headingAccuracy
		{
			get
			{
				return UP_CLHeading_get_headingAccuracy(Uuid);
			}
		}
		
		public virtual double magneticHeading
		{
			get
			{
				return UP_CLHeading_get_magneticHeading(Uuid);
			}
		}
		
		public virtual DateTime timestamp
		{
			get
			{
				// Native code returns seconds since 1970-01-01. The epoch DateTime has Unspecified
				// kind, which ToLocalTime treats as UTC before shifting to the device's time zone.
				// For example, 86400 gives 1970-01-02 00:00 UTC, returned in local time.
				DateTime result = (new DateTime(1970, 1, 1)).AddSeconds(UP_CLHeading_get_timestamp(Uuid)).ToLocalTime();
				return result;
			}
		}
		
		public virtual double trueHeading
		{
			get
			{
				return UP_CLHeading_get_trueHeading(Uuid);
			}
		}
		
		public virtual double x
		{
			get
			{
				return UP_CLHeading_get_x(Uuid);
			}
		}
		
		public virtual double y
		{
			get
			{
				return UP_CLHeading_get_y(Uuid);
			}
		}
		
		public virtual double z
		{
			get
			{
				return UP_CLHeading_get_z(Uuid);
			}
		}
		
		/// <summary>
		/// Hides the base lookup so that the selector check always targets the CLHeading class
		/// name.
		/// </summary>
		public new static bool InstancesRespondToSelector(string selectorName)
		{
			return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLHeading", selectorName);
		}
		
		/// <summary>
		/// <para>
		/// Returns a string containing a description of the receiver in geographic terms.
		/// </para>
		/// </summary>
		public virtual string Description()
		{
			// Returns the native description string without change.
			return UP_CLHeading_description(Uuid);
		}
	}
}
