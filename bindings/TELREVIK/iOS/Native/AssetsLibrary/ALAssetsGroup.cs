/*
 * Wraps a native asset group that lives outside managed code and is identified by the string key
 * Uuid, forwarding each member to a matching "__Internal" native function. Object arguments are
 * sent as their own Uuid strings, with null sent as an empty string, and returned keys or
 * serialized values are turned back into managed objects by _ObjectCache._Create or
 * _Serializer._Deserialize. The three enumeration methods store the caller's delegate in
 * _CallbackCache together with a static helper. When the native side calls back, the helper
 * unpacks an argument dictionary and queues the delegate to run on the main thread.
 */
using TELREVIK.iOS.Native.CoreGraphics;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Core;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AssetsLibrary
{	// @interface ALAssetsGroup : NSObject
	public class ALAssetsGroup : NSObject
	{
		/// <summary>
		/// These four keys are the property names meant for Value(string), which passes them
		/// unchanged to the native valueForProperty call.
		/// </summary>
		public const string PropertyType = "ALAssetsGroupPropertyType";
		public const string PropertyName = "ALAssetsGroupPropertyName";
		public const string PropertyURL = "ALAssetsGroupPropertyURL";
		public const string PropertyPersistentID = "ALAssetsGroupPropertyPersistentID";
	
		// Makes sure the extras library is initialized
		static ALAssetsGroup()
		{
			// The branch is empty because only the read matters: reading a static field of
			// _CoreExtrasInit makes the runtime run that type's static initialization before this
			// class is first used.
			if (_CoreExtrasInit._initialized)
			{
			}
		}
	
		// Creates a new UIO object
		public ALAssetsGroup(_IosBaseClass._NewHelper helper) : base(helper) { /* Native init is skipped when subclassing in C# */ }
	
		// Internal constructor used when the object has already been allocated/pointed to
		public ALAssetsGroup(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			// Binds this wrapper to an existing native object whose key is uuid, without
			// allocating a new native object.
			_Init("ALAssetsGroup", uuid);
		}
	
		// Create a new UIO object
		public ALAssetsGroup() : base(_IosBaseClass._newHelper)
		{ // alloc init
			// The native alloc/init returns the new object's key; a null or empty key means
			// creation failed, and the wrapper is then left with a null _uuid instead of being
			// registered.
			string key = UP_NSObject_alloc_init("ALAssetsGroup");
			if (key != null && key.Length > 0)
				_Init("ALAssetsGroup", key);
			else
				_uuid = null; // object ctor failed
		}
	
	
		//
		// Static members
		//
	
		// @property(readonly, nonatomic, class) BOOL ClassExists;
		public static bool ClassExists { get { return ALAssetsGroup.InstancesRespondToSelector("init"); } }
	
		// @property(readonly, getter = isEditable) BOOL editable;
        [DllImport("__Internal")]
		protected static extern bool UP_ALAssetsGroup_get_editable(string objUuid);
		/// <summary>
		/// Not cached: each read calls across to the native object again.
		/// </summary>
		public virtual bool editable { get {
				return UP_ALAssetsGroup_get_editable(Uuid);
		}}

		// +(TELREVIK.iOS.Native.Foundation.BOOL) instancesRespondToSelector:(SELECTOR)sel;
		public static bool InstancesRespondToSelector(string selectorName)
		{
			// Asks the native runtime whether instances of the class named "ALAssetsGroup" answer
			// the given selector; ClassExists uses "init" as its probe.
			return NSObject.UP_NSObject_instancesRespondToSelector("ALAssetsGroup", selectorName);
		}
	
	
	
		//
		// Instance members
		//
	
		// -(BOOL) addAsset:(ALAsset *) __attribute__((ns_consumed))asset;
        [DllImport("__Internal")]
		protected static extern bool UP_ALAssetsGroup_addAsset_(string objUuid, string asset);
		public virtual bool AddAsset(ALAsset asset)
		{
			// The returned flag comes straight from the native call; a null asset is sent as an
			// empty key.
			bool ret = UP_ALAssetsGroup_addAsset_(Uuid, ((object)asset) != null ? ((_IosBaseClass)asset).Uuid : "");
			
			return ret;
		}
	
		// -(void) enumerateAssetsAtIndexes:(NSIndexSet *) indexSet options:(NSEnumerationOptions) options usingBlock:(ALAssetsGroupEnumerationResultsBlock) enumerationBlock;
        [DllImport("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsAtIndexes_options_usingBlock_(string objUuid, string indexSet, uint options, string enumerationBlock);
		public virtual void EnumerateAssetsAtIndexes(NSIndexSet indexSet, NSEnumerationOptions options, Action<ALAsset, uint, bool> enumerationBlock)
		{
			// The options enum is passed as its raw uint value. _CallbackCache._Add keeps the
			// delegate, the static helper and this wrapper, and returns the string token that the
			// native side uses to call back; a null delegate is sent as an empty token.
			UP_ALAssetsGroup_enumerateAssetsAtIndexes_options_usingBlock_(Uuid, ((object)indexSet) != null ? ((_IosBaseClass)indexSet).Uuid : "", (uint) options, ((object)enumerationBlock) != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_enumerateAssetsAtIndexes_options_usingBlock__enumerationBlock_callback), enumerationBlock, this) : "");
		}
		/// <summary>
		/// Returns null at once, before the queued delegate runs, so the native caller gets no
		/// value back and the user code runs later on the main thread.
		/// </summary>
		private static object _enumerateAssetsAtIndexes_options_usingBlock__enumerationBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				Action<ALAsset, uint, bool> callback = _callbackGeneric as Action<ALAsset, uint, bool>;
				// The "result" entry is an object key, which _ObjectCache._Create turns into an
				// ALAsset wrapper.
				ALAsset _arg0 = _ObjectCache._Create(typeof(ALAsset), args["result"] as string) as ALAsset;
				// Convert.ChangeType accepts whatever numeric type deserialization produced: for
				// example, a long 3 becomes uint 3, while a negative value throws
				// OverflowException inside the queued work.
				uint _arg1 = (uint) Convert.ChangeType(args["index"], typeof(uint));
				bool _arg2 = (bool) Convert.ChangeType(args["stop"], typeof(bool));
				callback(_arg0, _arg1, _arg2);
			});;
			return null;
		}
	
		// -(void) enumerateAssetsUsingBlock:(ALAssetsGroupEnumerationResultsBlock) enumerationBlock;
        [DllImport("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsUsingBlock_(string objUuid, string enumerationBlock);
		public virtual void EnumerateAssetsUsingBlock(Action<ALAsset, uint, bool> enumerationBlock)
		{
			UP_ALAssetsGroup_enumerateAssetsUsingBlock_(Uuid, ((object)enumerationBlock) != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_enumerateAssetsUsingBlock__enumerationBlock_callback), enumerationBlock, this) : "");
		}
		/// <summary>
		/// Same unpacking as the indexed variant: "result", "index" and "stop" become the three
		/// delegate arguments on the main thread.
		/// </summary>
		private static object _enumerateAssetsUsingBlock__enumerationBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				Action<ALAsset, uint, bool> callback = _callbackGeneric as Action<ALAsset, uint, bool>;
				ALAsset _arg0 = _ObjectCache._Create(typeof(ALAsset), args["result"] as string) as ALAsset;
				uint _arg1 = (uint) Convert.ChangeType(args["index"], typeof(uint));
				bool _arg2 = (bool) Convert.ChangeType(args["stop"], typeof(bool));
				callback(_arg0, _arg1, _arg2);
			});;
			return null;
		}

		// -(void) enumerateAssetsWithOptions:(NSEnumerationOptions) options usingBlock:(ALAssetsGroupEnumerationResultsBlock) enumerationBlock;
        [DllImport("__Internal")]
		protected static extern void UP_ALAssetsGroup_enumerateAssetsWithOptions_usingBlock_(string objUuid, uint options, string enumerationBlock);
		public virtual void EnumerateAssets(NSEnumerationOptions options, Action<ALAsset, uint, bool> enumerationBlock)
		{
			UP_ALAssetsGroup_enumerateAssetsWithOptions_usingBlock_(Uuid, (uint) options, ((object)enumerationBlock) != null ? _CallbackCache._Add(new _CallbackCache.HelperDelegate(_enumerateAssetsWithOptions_usingBlock__enumerationBlock_callback), enumerationBlock, this) : "");
		}
		/// <summary>
		/// Same helper shape again, kept separate so each native enumeration call has its own
		/// registered callback.
		/// </summary>
		private static object _enumerateAssetsWithOptions_usingBlock__enumerationBlock_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(delegate() {
				Action<ALAsset, uint, bool> callback = _callbackGeneric as Action<ALAsset, uint, bool>;
				ALAsset _arg0 = _ObjectCache._Create(typeof(ALAsset), args["result"] as string) as ALAsset;
				uint _arg1 = (uint) Convert.ChangeType(args["index"], typeof(uint));
				bool _arg2 = (bool) Convert.ChangeType(args["stop"], typeof(bool));
				callback(_arg0, _arg1, _arg2);
			});;
			return null;
		}
	
		// -(NSInteger) numberOfAssets;
        [DllImport("__Internal")]
		protected static extern int UP_ALAssetsGroup_numberOfAssets(string objUuid);
		public virtual int NumberOfAssets()
		{
			// The native NSInteger result is received here as a 32-bit int.
			int ret = UP_ALAssetsGroup_numberOfAssets(Uuid);
			
			return ret;
		}
	
		// -(TELREVIK.iOS.Native.CoreGraphics.CGImage) posterImage;
        [DllImport("__Internal")]
		protected static extern string UP_ALAssetsGroup_posterImage(string objUuid);
		public virtual TELREVIK.iOS.Native.CoreGraphics.CGImage PosterImage()
		{
			string ret = UP_ALAssetsGroup_posterImage(Uuid);
			
			// The native call returns the poster image's key, which is wrapped as a CGImage
			// object.
			return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.CoreGraphics.CGImage), ret) as TELREVIK.iOS.Native.CoreGraphics.CGImage;
		}
	
		// -(void) setAssetsFilter:(ALAssetsFilter *) __attribute__((ns_consumed))filter;
        [DllImport("__Internal")]
		protected static extern void UP_ALAssetsGroup_setAssetsFilter_(string objUuid, string filter);
		public virtual void SetAssetsFilter(ALAssetsFilter filter)
		{
			// A null filter is sent as an empty key.
			UP_ALAssetsGroup_setAssetsFilter_(Uuid, ((object)filter) != null ? ((_IosBaseClass)filter).Uuid : "");
			
		}
	
		// -(id) valueForProperty:(NSString *) property;
        [DllImport("__Internal")]
		protected static extern string UP_ALAssetsGroup_valueForProperty_(string objUuid, string property);
		public virtual object Value(string property)
		{
			string ret = UP_ALAssetsGroup_valueForProperty_(Uuid, property);
			
			// The native side returns a serialized string, and _Serializer._Deserialize rebuilds
			// it, so the runtime type depends on the property asked for and callers must cast it.
			return _Serializer._Deserialize(ret);
		}
	
	}
}
