/*
 * Wraps a native circular region that lives in code linked into the app and reached through
 * "__Internal" imports; the C# object holds only an identifier string (Uuid), which every native
 * call takes first. Constructors either ask native code to allocate a region and keep the
 * identifier it returns, or, in the helper overloads, wrap an identifier that already exists.
 * Coordinates cross the boundary as JSON text, written and read by _Serializer.
 */
using System.Runtime.InteropServices;

using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Utility;

namespace TELREVIK.iOS.Native.CoreLocation
{
	/// <summary>
	/// Class CLCircularRegion : CLRegion
	/// <see href="https://developer.apple.com/library/ios/documentation/CoreLocation/Reference/CLCircularRegion_Class/Reference/Reference.html#//apple_ref/doc/uid/TP40008070" />
	/// </summary>
	public class CLCircularRegion : CLRegion
	{
		/// <summary>
		/// Returns the center as JSON text, which the center property turns back into a struct.
		/// </summary>
		[DllImport("__Internal")]
		protected static extern string UP_CLCircularRegion_get_center(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern double UP_CLCircularRegion_get_radius(string objUuid);
		
		[DllImport("__Internal")]
		protected static extern bool UP_CLCircularRegion_containsCoordinate_(string objUuid, string coordinate);
		
		[DllImport("__Internal")]
		protected static extern string UP_CLCircularRegion_alloc_initWithCenter_radius_identifier_(string className, string center, double radius, string identifier);
		
		
		//--------------------------------------------------------------------------------
		// CLCircularRegion
		//--------------------------------------------------------------------------------
		
		static CLCircularRegion()
		{
			if (!_PersonalInit._initialized)
			{
				return;
			}
		}
		
		public CLCircularRegion(_IosBaseClass._NewHelper helper) : base(helper)
		{}
		
		/// <summary>
		/// Wraps an existing native identifier without asking native code to allocate a new object.
		/// </summary>
		public CLCircularRegion(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("CLCircularRegion", uuid);
		}
		
		public CLCircularRegion() : base(_IosBaseClass._newHelper)
		{
			// The native allocation returns an identifier. A null or empty one means no object was
			// created, so _uuid is left null and _Init is not called.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("CLCircularRegion");
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLCircularRegion", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		/// <summary>
		/// Returns true if the class CLCircularRegion exists, false otherwise
		/// </summary>
		public static new bool ClassExists
		{
			get
			{
				// The class is taken to exist when its instances respond to "init".
				return InstancesRespondToSelector("init");
			}
		}
		
		public virtual CLLocationCoordinate2D center
		{
			get
			{
				string jsonResult = UP_CLCircularRegion_get_center(Uuid);
				// The JSON must deserialize to a boxed CLLocationCoordinate2D. The unboxing cast
				// throws for any other result, including null.
				return (CLLocationCoordinate2D)_Serializer._Deserialize(jsonResult);
			}
		}
		
		public virtual double radius
		{
			get
			{
				return UP_CLCircularRegion_get_radius(Uuid);
			}
		}
		
		public CLCircularRegion(CLLocationCoordinate2D center, double radius, string identifier) : base(_IosBaseClass._newHelper)
		{
			// The center goes to native code as JSON and the radius as a plain double; the same
			// empty-identifier rule as the parameterless constructor applies.
			string uuid = UP_CLCircularRegion_alloc_initWithCenter_radius_identifier_("CLCircularRegion", _Serializer._Serialize(center), radius, identifier);
			if (uuid != null && uuid.Length > 0)
			{
				_Init("CLCircularRegion", uuid);
			}
			else
			{
				this._uuid = null;
			}
		}
		
		public new static bool InstancesRespondToSelector(string selectorName)
		{
			return Foundation.NSObject.UP_NSObject_instancesRespondToSelector("CLCircularRegion", selectorName);
		}
		
		public override bool ContainsCoordinate(CLLocationCoordinate2D coordinate)
		{
			// Overrides the base region test: the coordinate is serialized to JSON and the native
			// region decides whether it contains it.
			return UP_CLCircularRegion_containsCoordinate_(Uuid, _Serializer._Serialize(coordinate));
		}
	}
}
