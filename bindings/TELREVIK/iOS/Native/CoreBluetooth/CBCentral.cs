/*
 * Exposes the read-only properties of a native central object through its string handle, calling
 * one exported function per property with this wrapper's Uuid. Both identifier and UUID have their
 * own native getter, and each result is wrapped as an NSUUID by _ObjectCache._Create. Construction
 * and the static Bluetooth initialization check follow the same steps as CBATTRequest.
 */
using System.Runtime.InteropServices;

using Fnd=TELREVIK.iOS.Native.Foundation;
using Int=TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	// @interface CBCentral : NSObject < NSCopying >
	public class CBCentral : Fnd.NSObject
	{
		#region Extern
		[DllImport("__Internal")]
		protected extern static string UP_CBCentral_get_identifier(string objUuid);
		[DllImport("__Internal")]
		protected extern static uint UP_CBCentral_get_maximumUpdateValueLength(string objUuid);
		[DllImport("__Internal")]
		protected extern static string UP_CBCentral_get_UUID(string objUuid);
		#endregion
		
		static CBCentral()
		{
			// Reading the flag forces _BluetoothInit's static constructor to run first. Only the
			// read matters here.
			if (Int._BluetoothInit._initialized)
			{
			}
		}
		
		// @cond
		public CBCentral(Int._IosBaseClass._NewHelper helper) : base (helper)
		{
		}
		
		public CBCentral(Int._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init("CBCentral", uuid);
		}
		// @endcond
		
		public CBCentral() : base (Int._IosBaseClass._newHelper)
		{
			string uuid = Int._IosBaseClass.UP_NSObject_alloc_init("CBCentral");
			// If native allocation returns null or an empty string, _Init is skipped and _uuid is
			// set to null.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CBCentral", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		// Properties
		// @property (readonly, nonatomic) NSUUID *identifier
		public virtual Fnd.NSUUID identifier
		{
			get
			{
				string result = UP_CBCentral_get_identifier(this.Uuid);
				return Int._ObjectCache._Create(typeof(Fnd.NSUUID), result) as Fnd.NSUUID;
			}
		}
		// @property (readonly, nonatomic) NSUInteger maximumUpdateValueLength
		public virtual uint maximumUpdateValueLength
		{
			get
			{
				// The length comes back directly as a uint from native code and is not checked or
				// converted here.
				return UP_CBCentral_get_maximumUpdateValueLength(this.Uuid);
			}
		}
		// @property (readonly, nonatomic) NSUUID *UUID
		public virtual Fnd.NSUUID UUID
		{
			get
			{
				string result = UP_CBCentral_get_UUID(this.Uuid);
				// This getter is separate from identifier and calls its own native export, though
				// both produce NSUUID wrappers.
				return Int._ObjectCache._Create(typeof(Fnd.NSUUID), result) as Fnd.NSUUID;
			}
		}
		
		// Class Methods
		// Responds to selector
		public static bool ClassExists
		{
			get
			{
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return Fnd.NSObject.UP_NSObject_instancesRespondToSelector("CBCentral", selectorName);
		}
		
	}
}
