/*
 * Wraps a native local search request identified by a uuid string. Its query text and region are
 * exposed as properties that read or write the native object on every access. MKLocalSearch's
 * request constructor reads this object's Uuid to pass the request to native code.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit
{
	[SuppressMessage("Microsoft.Policy.LibraryRules", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "iOS does not support JIT.")]
	public class MKLocalSearchRequest : NSObject
	{
		[DllImport("__Internal")]
		protected extern static string UP_MKLocalSearchRequest_get_naturalLanguageQuery(string objUuid);


		[DllImport("__Internal")]
		protected extern static void UP_MKLocalSearchRequest_set_naturalLanguageQuery(string objUuid, string value);


		[DllImport("__Internal")]
		protected extern static string UP_MKLocalSearchRequest_get_region(string objUuid);


		[DllImport("__Internal")]
		protected extern static void UP_MKLocalSearchRequest_set_region(string objUuid, string value);


		static MKLocalSearchRequest()
		{
			if (_MapsInit._initialized) { }
		}

#pragma warning disable 1591

		public MKLocalSearchRequest(_IosBaseClass._NewHelper helper) : base(helper) { }

		public MKLocalSearchRequest(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKLocalSearchRequest", uuid);
		}

		/// <summary>
		/// A null or empty uuid from alloc_init leaves _uuid null instead of binding to a native
		/// object.
		/// </summary>
		public MKLocalSearchRequest() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MKLocalSearchRequest");
			if(uuid != null && uuid.Length > 0)
			{
				_Init("MKLocalSearchRequest", uuid);
			}
			else
			{

				_uuid = null;

			}

		}

		public static bool ClassExists
		{
			get	{ return InstancesRespondToSelector("init"); }
		}
		/// <summary>
		/// The query string crosses the boundary as is in both directions, with no serialization.
		/// </summary>
		public virtual string naturalLanguageQuery
		{
			get	{
					string ret = UP_MKLocalSearchRequest_get_naturalLanguageQuery(this.Uuid);
					return ret;
					}
			set	{
						UP_MKLocalSearchRequest_set_naturalLanguageQuery(this.Uuid, value);
					}
		}

		/// <summary>
		/// Each get deserializes a fresh value from the native string, and each set serializes the
		/// given value. The native request sees a new region only through this setter.
		/// </summary>
		public virtual TELREVIK.iOS.Native.MapKit.MKCoordinateRegion region
		{
			get	{
					string ret = UP_MKLocalSearchRequest_get_region(this.Uuid);
					return (TELREVIK.iOS.Native.MapKit.MKCoordinateRegion)_Serializer._Deserialize(ret);
					}
			set	{
						UP_MKLocalSearchRequest_set_region(this.Uuid, _Serializer._Serialize(value));
					}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("MKLocalSearchRequest", selectorName);
		}
#pragma warning restore 1591




	}




}
