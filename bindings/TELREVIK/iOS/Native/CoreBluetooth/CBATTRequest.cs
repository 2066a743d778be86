/*
 * Wraps a native attribute request that the managed side knows only by a string handle, its Uuid.
 * Every property calls an exported native function with that handle. Object results come back as
 * handle strings, which _ObjectCache._Create turns into managed wrappers; the as cast gives null
 * if the wrapper is of another type. Before any member runs, the static constructor reads
 * _BluetoothInit._initialized so that native Bluetooth setup has already happened.
 */
using System.Runtime.InteropServices;

using Fnd=TELREVIK.iOS.Native.Foundation;
using Int=TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.CoreBluetooth
{
	// @interface CBATTRequest : NSObject
	public class CBATTRequest : Fnd.NSObject
	{
		#region Extern
		[DllImport("__Internal")]
		protected extern static string UP_CBATTRequest_get_central(string objUuid);
		[DllImport("__Internal")]
		protected extern static string UP_CBATTRequest_get_characteristic(string objUuid);
		[DllImport("__Internal")]
		protected extern static uint UP_CBATTRequest_get_offset(string objUuid);
		[DllImport("__Internal")]
		protected extern static string UP_CBATTRequest_get_value(string objUuid);
		[DllImport("__Internal")]
		protected extern static void UP_CBATTRequest_set_value(string objUuid, string value);
		#endregion
		
		/// <summary>
		/// Reading the flag forces _BluetoothInit's static constructor to run before this type is
		/// used. The if body is empty because only the read matters.
		/// </summary>
		static CBATTRequest()
		{
			if (Int._BluetoothInit._initialized)
			{
			}
		}
		
		// @cond
		public CBATTRequest(Int._IosBaseClass._NewHelper helper) : base (helper)
		{
		}
		
		/// <summary>
		/// Adopts an existing native handle through _Init instead of allocating a new native
		/// object.
		/// </summary>
		public CBATTRequest(Int._IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			_Init("CBATTRequest", uuid);
		}
		// @endcond
		
		public CBATTRequest() : base (Int._IosBaseClass._newHelper)
		{
			string uuid = Int._IosBaseClass.UP_NSObject_alloc_init("CBATTRequest");
			// If native allocation returns a null or empty handle, _Init is skipped and the
			// wrapper keeps a null _uuid.
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CBATTRequest", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		
		// Properties
		// @property (readonly, nonatomic) CBCentral *central
		public virtual CBCentral central
		{
			get
			{
				string result = UP_CBATTRequest_get_central(this.Uuid);
				return Int._ObjectCache._Create(typeof(CBCentral), result) as CBCentral;
			}
		}
		// @property (readonly, nonatomic) CBCharacteristic *characteristic
		public virtual CBCharacteristic characteristic
		{
			get
			{
				// The native side answers with the characteristic's handle string, and that string
				// is wrapped the same way as central.
				string result = UP_CBATTRequest_get_characteristic(this.Uuid);
				return Int._ObjectCache._Create(typeof(CBCharacteristic), result) as CBCharacteristic;
			}
		}
		// @property (readonly, nonatomic) NSUInteger offset
		public virtual uint offset
		{
			get
			{
				// The value comes straight from the native call as a uint, with no conversion or
				// check here.
				return UP_CBATTRequest_get_offset(this.Uuid);
			}
		}
		// @property (readwrite, nonatomic) NSData *value
		public virtual Fnd.NSData value
		{
			get
			{
				string result = UP_CBATTRequest_get_value(this.Uuid);
				return Int._ObjectCache._Create(typeof(Fnd.NSData), result) as Fnd.NSData;
			}
			set
			{
				// A null value is sent as an empty handle string rather than as null.
				UP_CBATTRequest_set_value(this.Uuid, ( value != null ? value.Uuid : "" ));
			}
		}
		
		// Class Methods
		// Responds to selector
		public static bool ClassExists
		{
			get
			{
				// Whether the class exists is tested at run time by asking if its instances
				// respond to init.
				return InstancesRespondToSelector("init");
			}
		}
		
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return Fnd.NSObject.UP_NSObject_instancesRespondToSelector("CBATTRequest", selectorName);
		}
		
	}
}
