/*
 * Wraps a native local search object by its uuid string and exposes its searching flag, Cancel,
 * and a Start that reports back through a managed callback. Start stores the caller's Action in
 * _CallbackCache, together with a static dispatcher and this instance, and sends the cache key to
 * native code. When native code calls back, the dispatcher reads the response and error uuids from
 * the argument dictionary. It wraps them with _ObjectCache._Create and invokes the Action through
 * CoreXT.RunOnMainThread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;

namespace TELREVIK.iOS.Native.MapKit
{
	[SuppressMessage("Microsoft.Policy.LibraryRules", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies", Justification = "iOS does not support JIT.")]
	public class MKLocalSearch : NSObject
	{
		[DllImport("__Internal")]
		protected extern static bool UP_MKLocalSearch_get_searching(string objUuid);


		[DllImport("__Internal")]
		protected extern static void UP_MKLocalSearch_cancel(string objUuid);


		[DllImport("__Internal")]
		protected extern static string UP_MKLocalSearch_alloc_initWithRequest_(string className, string request);


		[DllImport("__Internal")]
		protected extern static void UP_MKLocalSearch_startWithCompletionHandler_(string objUuid, string completionHandler);


		/// <summary>
		/// Reading _MapsInit._initialized forces that type's initialization before this class is
		/// used.
		/// </summary>
		static MKLocalSearch()
		{
			if (_MapsInit._initialized) { }
		}

#pragma warning disable 1591

		public MKLocalSearch(_IosBaseClass._NewHelper helper) : base(helper) { }

		public MKLocalSearch(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			_Init("MKLocalSearch", uuid);
		}

		public MKLocalSearch() : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MKLocalSearch");
			if(uuid != null && uuid.Length > 0)
			{
				_Init("MKLocalSearch", uuid);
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
		/// Reads the native flag on every access; nothing is cached on the managed side.
		/// </summary>
		public virtual bool searching
		{
			get	{
					bool ret = UP_MKLocalSearch_get_searching(this.Uuid);
					return ret;
					}
		}

		/// <summary>
		/// A null request is sent as an empty string; otherwise its Uuid is read through the
		/// _IosBaseClass cast. A null or empty uuid back from native leaves _uuid null.
		/// </summary>
		public MKLocalSearch(TELREVIK.iOS.Native.MapKit.MKLocalSearchRequest request) : base(_IosBaseClass._newHelper)
		{
			string uuid = UP_MKLocalSearch_alloc_initWithRequest_("MKLocalSearch", request == null ? "" : ((_IosBaseClass)request).Uuid);
			if(uuid != null && uuid.Length > 0)
			{
				_Init("MKLocalSearch", uuid);
			}
			else
			{

				_uuid = null;

			}

		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector("MKLocalSearch", selectorName);
		}
#pragma warning restore 1591


		public virtual void Cancel()
		{

					UP_MKLocalSearch_cancel(this.Uuid);
		}

		/// <summary>
		/// A null completionHandler is sent as an empty string, and nothing is added to
		/// _CallbackCache.
		/// </summary>
		public virtual void Start(System.Action<TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse, TELREVIK.iOS.Native.Foundation.NSError> completionHandler)
		{

				UP_MKLocalSearch_startWithCompletionHandler_(this.Uuid, completionHandler == null ? "" : _CallbackCache._Add(_startWithCompletionHandler__completionHandler_callback, completionHandler, this));
		}
		private static object _startWithCompletionHandler__completionHandler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) 
		{
			// The whole body is handed to RunOnMainThread rather than run here. The as casts give
			// null for a delegate of another type or a non-string argument. Indexing args throws
			// KeyNotFoundException if the response or error key is absent.
			TELREVIK.Core.CoreXT.RunOnMainThread(    delegate() {  System.Action<TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse, TELREVIK.iOS.Native.Foundation.NSError> _callback = _callbackGeneric as System.Action<TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse, TELREVIK.iOS.Native.Foundation.NSError>;
		TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse response = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse), args["response"] as string) as TELREVIK.iOS.Native.MapKit.MKLocalSearchResponse;
		TELREVIK.iOS.Native.Foundation.NSError error = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
		_callback(response, error);
					} );
					// Returns null to the native side in every case.
					return null;
		}

	}




}
