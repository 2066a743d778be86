/*
 * Wraps a native AVAsset object identified by a string Uuid, forwarding each property read and the
 * one method call to an exported native function through P/Invoke against "__Internal". Objects
 * cross the boundary as Uuid strings, and a null argument is sent as an empty string. Scalar
 * results come back directly, while arrays and structs come back as strings decoded by
 * _Serializer._Deserialize. An instance is allocated natively by the parameterless constructor,
 * adopted from an existing Uuid through the helper constructor, or obtained from _ObjectCache via
 * Asset.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utils;
using UnityEngine;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVAsset : NSObject {

		/// <summary>
		/// registers external methods DllImports for instance/static methods
		/// </summary>
		static AVAsset () {
			// Reading the static field makes _MediaPlayerInit's type initializer run before any
			// AVAsset member is used, so the empty body is deliberate.
			if (_MediaPlayerInit._initialized) { }
		}

		/// <summary>
		/// Passes the helper to the base without calling _Init, so no native Uuid is bound here.
		/// </summary>
		public AVAsset (_NewHelper helper) : base (helper) { }

		/// <summary>
		/// Binds this wrapper to a native object that already exists under the given Uuid rather
		/// than allocating a new one.
		/// </summary>
		public AVAsset (_NewHelper helper, string uuid) : base (helper) {
			_Init ("AVAsset", uuid);
		}

		/// <summary>
		/// Asks the native side to alloc and init an AVAsset and keeps the returned Uuid as this
		/// wrapper's identity.
		/// </summary>
		public AVAsset () : base (_newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init ("AVAsset");
			if (uuid != null && uuid.Length > 0) {
	   			_Init ("AVAsset", uuid);
			} else {
				// A null or empty Uuid means native allocation failed; the wrapper is left with a
				// null _uuid instead of being initialised.
				_uuid = null;
			}
		}

		#region static
		/// <summary>
		/// Probes the native class for "init", so it reports whether the AVAsset class is available
		/// at runtime.
		/// </summary>
		public static bool ClassExists { get { return InstancesRespondToSelector ("init"); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_assetWithURL_")]
    	protected extern static string UP_AVAsset_assetWithURL_(string URL);

		public static bool InstancesRespondToSelector (string selectorName) {
			return UP_NSObject_instancesRespondToSelector ("AVAsset", selectorName);
		}

		public static AVAsset Asset (NSURL URL) {  // NSURL
			// A null URL is sent as an empty string; the native call returns the Uuid of the
			// created asset.
			string uuid = UP_AVAsset_assetWithURL_((URL != null) ? ((_IosBaseClass)URL).Uuid : "");
			// The Uuid is turned into a managed wrapper by the cache; the "as" cast yields null if
			// the cache returns something other than an AVAsset.
			return _ObjectCache._Create (typeof (AVAsset), uuid) as AVAsset;
		}

		#endregion static

		#region instance

		#region properties
		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_availableChapterLocales")]
    	protected extern static string UP_AVAsset_get_availableChapterLocales(string objUuid);
		/// <summary>
		/// The native array arrives as a serialized string; "as object[]" gives null when the
		/// decoded value is not an array.
		/// </summary>
		public virtual object[] availableChapterLocales { get { return _Serializer._Deserialize (UP_AVAsset_get_availableChapterLocales (Uuid)) as object[] ; }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_availableMediaCharacteristicsWithMediaSelectionOptions")]
    	protected extern static string UP_AVAsset_get_availableMediaCharacteristicsWithMediaSelectionOptions(string objUuid);
		public virtual object[] availableMediaCharacteristicsWithMediaSelectionOptions { get { return _Serializer._Deserialize (UP_AVAsset_get_availableMediaCharacteristicsWithMediaSelectionOptions (Uuid)) as object[] ; }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_compatibleWithSavedPhotosAlbum")]
    	protected extern static bool UP_AVAsset_get_compatibleWithSavedPhotosAlbum(string objUuid);
		public virtual bool compatibleWithSavedPhotosAlbum { get { return UP_AVAsset_get_compatibleWithSavedPhotosAlbum (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_composable")]
    	protected extern static bool UP_AVAsset_get_composable(string objUuid);
		public virtual bool composable { get { return UP_AVAsset_get_composable (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_exportable")]
    	protected extern static bool UP_AVAsset_get_exportable(string objUuid);
		public virtual bool exportable { get { return UP_AVAsset_get_exportable (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_hasProtectedContent")]
    	protected extern static bool UP_AVAsset_get_hasProtectedContent(string objUuid);
		public virtual bool hasProtectedContent { get { return UP_AVAsset_get_hasProtectedContent (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_lyrics")]
    	protected extern static string UP_AVAsset_get_lyrics(string objUuid);
		public virtual string lyrics { get { return UP_AVAsset_get_lyrics (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_naturalSize")]
    	protected extern static string UP_AVAsset_get_naturalSize(string objUuid);
		/// <summary>
		/// This is an unboxing cast, so it throws if deserialization yields null or a value that is
		/// not a Size.
		/// </summary>
		public virtual Size naturalSize { get { return (Size) _Serializer._Deserialize (UP_AVAsset_get_naturalSize (Uuid)); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_playable")]
    	protected extern static bool UP_AVAsset_get_playable(string objUuid);
		public virtual bool playable { get { return UP_AVAsset_get_playable (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_preferredRate")]
    	protected extern static float UP_AVAsset_get_preferredRate(string objUuid);
		public virtual float preferredRate { get { return UP_AVAsset_get_preferredRate (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_preferredTransform")]
    	protected extern static string UP_AVAsset_get_preferredTransform(string objUuid);
		/// <summary>
		/// Same unboxing rule as naturalSize: a null or non-Matrix4x4 result makes the cast throw.
		/// </summary>
		public virtual Matrix4x4 preferredTransform { get { return (Matrix4x4) _Serializer._Deserialize (UP_AVAsset_get_preferredTransform (Uuid)); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_preferredVolume")]
    	protected extern static float UP_AVAsset_get_preferredVolume(string objUuid);
		public virtual float preferredVolume { get { return UP_AVAsset_get_preferredVolume (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_providesPreciseDurationAndTiming")]
    	protected extern static bool UP_AVAsset_get_providesPreciseDurationAndTiming(string objUuid);
		public virtual bool providesPreciseDurationAndTiming { get { return UP_AVAsset_get_providesPreciseDurationAndTiming (Uuid); }}

		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_get_readable")]
    	protected extern static bool UP_AVAsset_get_readable(string objUuid);
		public virtual bool readable { get { return UP_AVAsset_get_readable (Uuid); }}

		#endregion properties

		#region methods
		[DllImport ("__Internal", EntryPoint = "UP_AVAsset_cancelLoading")]
    	protected extern static void UP_AVAsset_cancelLoading(string objUuid);

		public virtual void CancelLoading () {
			// Forwards the cancel request for this object's Uuid to the native side.
			UP_AVAsset_cancelLoading (Uuid);
		}

		#endregion methods

		#endregion instance
	}
}
