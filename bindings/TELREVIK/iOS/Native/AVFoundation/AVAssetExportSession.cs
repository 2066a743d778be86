/*
 * Wraps a native AVAssetExportSession object by its string Uuid and forwards property reads,
 * writes and method calls to exported native functions through P/Invoke. Wrapped objects such as
 * the asset and output URL are passed as their Uuid strings, with null sent as an empty string,
 * and object results are turned back into wrappers through _ObjectCache._Create. Asynchronous
 * operations register the caller's delegate with _CallbackCache, pass the returned key to native
 * code, and later receive the native reply in a static callback that decodes an argument
 * dictionary and invokes the delegate on the main thread. A session is normally built from an
 * asset and a preset name, configured through the settable properties, then started with
 * ExportAsynchronously.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;
using TELREVIK.Utils;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVAssetExportSession : NSObject {

		/// <summary>
		/// Preset names are plain strings handed to the native side as presetName; these constants
		/// only spare callers from typing them.
		/// </summary>
		public const string AVAssetExportPresetAppleM4A = "AVAssetExportPresetAppleM4A";

		public const string AVAssetExportPresetPassthrough = "AVAssetExportPresetPassthrough";

		public const string AVAssetExportPresetLowQuality = "AVAssetExportPresetLowQuality";

		public const string AVAssetExportPresetMediumQuality = "AVAssetExportPresetMediumQuality";

		public const string AVAssetExportPresetHighestQuality = "AVAssetExportPresetHighestQuality";

		public const string AVAssetExportPreset1920x1080 = "AVAssetExportPreset1920x1080";

		public const string AVAssetExportPreset960x540 = "AVAssetExportPreset960x540";

		public const string AVAssetExportPreset640x480 = "AVAssetExportPreset640x480";

		public const string AVAssetExportPreset1280x720 = "AVAssetExportPreset1280x720";

		/// <summary>
		/// registers external methods DllImports for instance/static methods
		/// </summary>
		static AVAssetExportSession () {
			// Touching the static field forces _MediaPlayerInit's type initializer to run before
			// this class is used.
			if (_MediaPlayerInit._initialized) { }
		}

		public AVAssetExportSession (_NewHelper helper) : base (helper) { }

		public AVAssetExportSession (_NewHelper helper, string uuid) : base (helper) {
			_Init ("AVAssetExportSession", uuid);
		}

		/// <summary>
		/// Allocates a session with plain init and no asset or preset; a null or empty Uuid from
		/// native leaves _uuid null.
		/// </summary>
		public AVAssetExportSession () : base (_newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("AVAssetExportSession");
			if (uuid != null && uuid.Length > 0) {
	   			_Init ("AVAssetExportSession", uuid);
			} else {
				_uuid = null;
			}
		}

		#region static
		/// <summary>
		/// Reports whether instances of the native class answer "init", which serves as a check
		/// that the class exists.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector ("init"); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_allExportPresets")]
    	protected extern static string UP_AVAssetExportSession_allExportPresets();

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_")]
    	protected extern static void UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_(string presetName, string asset, string outputFileType, string handler);

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_")]
    	protected extern static string UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_(string asset);

		public static bool InstancesRespondToSelector (string selectorName) {
			return UP_NSObject_instancesRespondToSelector ("AVAssetExportSession", selectorName);
		}

		public static object[] AllExportPresets () {  // string[]
			// The preset list comes back as one serialized string; the result is null if it does
			// not decode to an array.
			return _Serializer._Deserialize (UP_AVAssetExportSession_allExportPresets()) as object[];
		}

		public static void DetermineCompatibilityOfExportPreset (string presetName, AVAsset asset, string outputFileType, Action<bool> handler) {
			// A null asset becomes an empty Uuid string and a null handler becomes an empty key,
			// so the native side gets no callback to call back.
			UP_AVAssetExportSession_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler_ (presetName, (asset != null) ? (((_IosBaseClass)asset).Uuid) : "", outputFileType, (handler != null) ? _CallbackCache._Add (_determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler__handler_callback, handler, null) : "");
		}

		/// <summary>
		/// Receives the native reply for DetermineCompatibilityOfExportPreset; args holds the
		/// decoded reply, and the delegate is the one stored when the handler was registered.
		/// </summary>
		static object _determineCompatibilityOfExportPreset_withAsset_outputFileType_completionHandler__handler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The user delegate is queued for the main thread instead of running on the thread
			// that delivered the native reply.
			CoreXT.RunOnMainThread (delegate {
				Action<bool> _callback = _callbackGeneric as Action<bool>;
				// Convert.ChangeType accepts several encodings, so a reply of the string "True" or
				// the number 1 both become true; a missing "compatible" key throws from the
				// dictionary indexer.
				bool compatible = (bool) Convert.ChangeType (args["compatible"], typeof (bool)); 
				_callback (compatible);
			});
			// The callback runs later on the main thread, so nothing is returned to the caller
			// that dispatched the native reply.
			return null;
		}

		public static object[] ExportPresetsCompatible (AVAsset asset) {  // string[]
			// Asks the native side which preset names fit the given asset; null asset is sent as
			// an empty Uuid.
			return _Serializer._Deserialize (UP_AVAssetExportSession_exportPresetsCompatibleWithAsset_((asset != null) ? ((_IosBaseClass)asset).Uuid : "")) as object[];
		}
		#endregion static

		#region instance

		#region properties
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_asset")]
    	protected extern static string UP_AVAssetExportSession_get_asset(string objUuid);
		/// <summary>
		/// The native getter returns the asset's Uuid, which is turned into an AVAsset wrapper
		/// through the object cache.
		/// </summary>
		public virtual AVAsset asset { get { string uuid = UP_AVAssetExportSession_get_asset (Uuid); return _ObjectCache._Create (typeof (AVAsset), uuid) as AVAsset; }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_error")]
    	protected extern static string UP_AVAssetExportSession_get_error(string objUuid);
		/// <summary>
		/// The error object is fetched by Uuid and wrapped as an NSError through the object cache,
		/// like the asset property.
		/// </summary>
		public virtual NSError error { get { string uuid = UP_AVAssetExportSession_get_error (Uuid); return _ObjectCache._Create (typeof (NSError), uuid) as NSError; }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_estimatedOutputFileLength")]
    	protected extern static long UP_AVAssetExportSession_get_estimatedOutputFileLength(string objUuid);
		public virtual long estimatedOutputFileLength { get { return UP_AVAssetExportSession_get_estimatedOutputFileLength (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_fileLengthLimit")]
    	protected extern static long UP_AVAssetExportSession_get_fileLengthLimit(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_set_fileLengthLimit")]
    	protected extern static void UP_AVAssetExportSession_set_fileLengthLimit(string objUuid, long value);
		/// <summary>
		/// Both accessors pass the long straight through; no range check is done on the managed
		/// side.
		/// </summary>
		public virtual long fileLengthLimit { get { return UP_AVAssetExportSession_get_fileLengthLimit (Uuid); } set { UP_AVAssetExportSession_set_fileLengthLimit (Uuid, value); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_outputFileType")]
    	protected extern static string UP_AVAssetExportSession_get_outputFileType(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_set_outputFileType")]
    	protected extern static void UP_AVAssetExportSession_set_outputFileType(string objUuid, string value);
		public virtual string outputFileType { get { return UP_AVAssetExportSession_get_outputFileType (Uuid); } set { UP_AVAssetExportSession_set_outputFileType (Uuid, value); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_outputURL")]
    	protected extern static string UP_AVAssetExportSession_get_outputURL(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_set_outputURL")]
    	protected extern static void UP_AVAssetExportSession_set_outputURL(string objUuid, string value);
		/// <summary>
		/// The setter sends the URL's Uuid, or an empty string for null, while the getter rebuilds
		/// an NSURL wrapper from the returned Uuid.
		/// </summary>
		public virtual NSURL outputURL { get { string uuid = UP_AVAssetExportSession_get_outputURL (Uuid); return _ObjectCache._Create (typeof (NSURL), uuid) as NSURL; } set { UP_AVAssetExportSession_set_outputURL (Uuid, (value != null) ? (((_IosBaseClass)value).Uuid) : ""); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_presetName")]
    	protected extern static string UP_AVAssetExportSession_get_presetName(string objUuid);
		/// <summary>
		/// Read only here; the preset is fixed by the two-argument constructor.
		/// </summary>
		public virtual string presetName { get { return UP_AVAssetExportSession_get_presetName (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_progress")]
    	protected extern static float UP_AVAssetExportSession_get_progress(string objUuid);
		/// <summary>
		/// Read fresh from native on every access, so polling it reflects the current export
		/// progress.
		/// </summary>
		public virtual float progress { get { return UP_AVAssetExportSession_get_progress (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_shouldOptimizeForNetworkUse")]
    	protected extern static bool UP_AVAssetExportSession_get_shouldOptimizeForNetworkUse(string objUuid);
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_set_shouldOptimizeForNetworkUse")]
    	protected extern static void UP_AVAssetExportSession_set_shouldOptimizeForNetworkUse(string objUuid, bool value);
		public virtual bool shouldOptimizeForNetworkUse { get { return UP_AVAssetExportSession_get_shouldOptimizeForNetworkUse (Uuid); } set { UP_AVAssetExportSession_set_shouldOptimizeForNetworkUse (Uuid, value); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_status")]
    	protected extern static int UP_AVAssetExportSession_get_status(string objUuid);
		/// <summary>
		/// The native int is cast to the enum without validation, so a value the enum does not name
		/// still converts.
		/// </summary>
		public virtual AVAssetExportSessionStatus status { get { int val = UP_AVAssetExportSession_get_status (Uuid); return (AVAssetExportSessionStatus)val; }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_get_supportedFileTypes")]
    	protected extern static string UP_AVAssetExportSession_get_supportedFileTypes(string objUuid);
		/// <summary>
		/// Decoded from a serialized string; null when the result is not an array.
		/// </summary>
		public virtual object[] supportedFileTypes { get { return _Serializer._Deserialize (UP_AVAssetExportSession_get_supportedFileTypes (Uuid)) as object[] ; }}

		#endregion properties

		#region methods
		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_cancelExport")]
    	protected extern static void UP_AVAssetExportSession_cancelExport(string objUuid);
		public virtual void CancelExport () {
			// Forwards the cancel request for this session's Uuid to the native side.
			UP_AVAssetExportSession_cancelExport (Uuid);
		}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_")]
    	protected extern static void UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_(string objUuid, string handler);
		public virtual void DetermineCompatibleFileTypes (Action<object[]> handler) {
			// Unlike the static compatibility check, this registration passes this as the third
			// argument to _CallbackCache._Add.
			UP_AVAssetExportSession_determineCompatibleFileTypesWithCompletionHandler_ (Uuid, (handler != null) ? _CallbackCache._Add (_determineCompatibleFileTypesWithCompletionHandler__handler_callback, handler, this) : "");
		}

		static object _determineCompatibleFileTypesWithCompletionHandler__handler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread (delegate {
				Action<object[]> _callback = _callbackGeneric as Action<object[]>;
				// The file types arrive as a serialized value under "compatibleFileTypes" and are
				// decoded again here; a non-array result gives the handler null.
				object[] compatibleFileTypes = _Serializer._Deserialize (args["compatibleFileTypes"]) as object[]; 
				_callback (compatibleFileTypes);
			});
			return null;
		}

		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_")]
    	protected extern static void UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_(string objUuid, string handler);
		public virtual void ExportAsynchronously (Action handler) {
			// The completion handler is stored under a cache key and the key is passed to native
			// code; a null handler sends an empty key.
			UP_AVAssetExportSession_exportAsynchronouslyWithCompletionHandler_ (Uuid, (handler != null) ? _CallbackCache._Add (_exportAsynchronouslyWithCompletionHandler__handler_callback, handler, this) : "");
		}

		static object _exportAsynchronouslyWithCompletionHandler__handler_callback (Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread (delegate {
				Action _callback = _callbackGeneric as Action;
				// The handler takes no arguments, so the result must be read afterwards from
				// status, error or outputURL on this session.
				_callback ();
			});
			return null;
		}


		[DllImport ("__Internal", EntryPoint = "UP_AVAssetExportSession_alloc_initWithAsset_presetName_")]
    	protected extern static string UP_AVAssetExportSession_alloc_initWithAsset_presetName_(string className, string asset, string presetName);
		public AVAssetExportSession (AVAsset asset, string presetName) : base (_newHelper) {
			// Creates the native session from the asset's Uuid and the preset name in one call; a
			// null asset is sent as an empty Uuid.
			string uuid = UP_AVAssetExportSession_alloc_initWithAsset_presetName_("AVAssetExportSession", (asset != null) ? ((_IosBaseClass)asset).Uuid : "", presetName);
			if (uuid != null && uuid.Length > 0) {
	   			_Init ("AVAssetExportSession", uuid);
			} else {
				// An empty or null Uuid means the native side could not create the session, so the
				// wrapper stays unbound with a null _uuid.
				_uuid = null;
			}
		}

		#endregion methods

		#endregion instance
	}
}
