/*
 * Exposes the native file manager to managed code by forwarding each call to a platform-invoke
 * entry point in the process image, keyed by the string Uuid of the native object this wrapper is
 * bound to. Arguments cross the boundary as strings or numbers. Wrapper objects travel as their
 * Uuid, or an empty string when null. Dictionaries, arrays and plain objects are turned into text
 * by _Serializer, and flag enums are cast to uint. Results come back as plain strings, as
 * serialized text that _Serializer rebuilds, or as a Uuid that _ObjectCache turns into a wrapper
 * of the requested type; notification events go through the default NSNotificationCenter, and the
 * one callback-taking method parks its delegate in _CallbackCache so native code can call back
 * into a static dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Internals;



namespace TELREVIK.iOS.Native.Foundation
{
/// <summary>
/// Every public instance method is virtual, so a subclass built through the helper constructors can
/// override single calls while the rest keep forwarding to native code.
/// </summary>
public class NSFileManager : NSObject
{

/// <summary>
/// Handed to NSNotificationCenter unchanged as the notification name by both
/// UbiquityIdentityDidChange events, so observers match on this exact text.
/// </summary>
public const string NSUbiquityIdentityDidChangeNotification = "NSUbiquityIdentityDidChangeNotification";


/// <summary>
/// Ties each handler to this instance by passing this as the observed object; add and remove send
/// the identical name, object and handler, so a -= with the same delegate mirrors the earlier +=.
/// </summary>
public event EventHandler<NSNotificationEventArgs> UbiquityIdentityDidChange
{
	add
	{
		NSNotificationCenter.DefaultCenter().AddObserver(NSUbiquityIdentityDidChangeNotification, this, value);
	}
	remove
	{
		NSNotificationCenter.DefaultCenter().RemoveObserver(NSUbiquityIdentityDidChangeNotification, this, value);
	}
}

/// <summary>
/// Passes null as the notification name, unlike UbiquityIdentityDidChange, so the registration is
/// not narrowed to one name, though it is still scoped to this instance through this.
/// </summary>
public event EventHandler<NSNotificationEventArgs> AllNotifications
{
	add
	{
		NSNotificationCenter.DefaultCenter().AddObserver(null, this, value);
	}
	remove
	{
		NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value);
	}
}





/// <summary>
/// Reading _CoreExtrasInit._initialized forces that type's static initialization to have run before
/// any member of NSFileManager is used; the value itself is not acted on.
/// </summary>
static NSFileManager()
{
	if (_CoreExtrasInit._initialized)
	{
	}
}
public NSFileManager(_IosBaseClass._NewHelper helper) : base(helper)
{
	// This is an inheritance helper. The subclass must instantiate an object
	// then call _Init().
}
/// <summary>
/// The class name given to _Init is fixed to NSFileManager, even when this constructor is reached
/// from a subclass.
/// </summary>
public NSFileManager(_IosBaseClass._NewHelper helper, string uuid) : base(helper)
{
	// This is an inheritance helper for restoring 
	// a serialized pointer on a subclass.
	_Init("NSFileManager", uuid);
}


/// <summary>
/// Allocates and initializes a fresh native instance by class name, then binds this wrapper to the
/// Uuid that comes back.
/// </summary>
public NSFileManager() : base(_IosBaseClass._newHelper)
{
	string uuid = _IosBaseClass.UP_NSObject_alloc_init("NSFileManager");
	// A null or empty Uuid means the native allocation produced nothing; _Init is skipped and
	// _uuid is set to null, so the wrapper stays unbound rather than being registered under an
	// empty id.
	if (uuid != null  &&  uuid.Length > 0)
		_Init("NSFileManager", uuid);
	else
		_uuid = null;
}
/// <summary>
/// True when NSFileManager instances answer the init selector, which serves here as the test that
/// the native class is present at all.
/// </summary>
public static bool ClassExists
{
	get
	{
		return InstancesRespondToSelector("init");
	}
}

/// <summary>
/// Asks by the literal class name NSFileManager, so the answer concerns that class, not a subclass
/// this wrapper might be.
/// </summary>
public static bool InstancesRespondToSelector(string selectorName)
{
	return NSObject.UP_NSObject_instancesRespondToSelector("NSFileManager", selectorName);
}




[DllImport("__Internal")]
protected static extern string UP_NSFileManager_defaultManager();

/// <summary>
/// Wraps the shared manager's Uuid through _ObjectCache._Create; the as cast yields null instead of
/// throwing if the cache returns an object of some other type.
/// </summary>
public static TELREVIK.iOS.Native.Foundation.NSFileManager DefaultManager()
{
	string resultUuid = UP_NSFileManager_defaultManager();
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSFileManager), resultUuid) as TELREVIK.iOS.Native.Foundation.NSFileManager;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_attributesOfFileSystemForPath_error_(string objUuid, string path, string error);

/// <summary>
/// Each NSError parameter in this class is sent as its Uuid, or as an empty string when the caller
/// passes null; for example AttributesOfFileSystem("/tmp", null) sends Uuid, "/tmp" and "". The
/// reply is serialized text that _Serializer rebuilds, and as returns null if the result is not a
/// Dictionary&lt;object,object&gt;.
/// </summary>
public virtual Dictionary<object,object> AttributesOfFileSystem(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_attributesOfFileSystemForPath_error_(Uuid, path, error != null ? error.Uuid : "");
	return _Serializer._Deserialize(result) as Dictionary<object,object>;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_attributesOfItemAtPath_error_(string objUuid, string path, string error);

/// <summary>
/// Same round trip as AttributesOfFileSystem, through the attributesOfItemAtPath entry point
/// instead.
/// </summary>
public virtual Dictionary<object,object> AttributesOfItemAtPath(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_attributesOfItemAtPath_error_(Uuid, path, error != null ? error.Uuid : "");
	return _Serializer._Deserialize(result) as Dictionary<object,object>;
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_changeCurrentDirectoryPath_(string objUuid, string path);

/// <summary>
/// The path string is passed as is; unlike wrapper arguments, a null path is not replaced with an
/// empty string.
/// </summary>
public virtual bool ChangeCurrentDirectoryPath(string path)
{
	return UP_NSFileManager_changeCurrentDirectoryPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_changeFileAttributes_atPath_(string objUuid, string attributes, string path);

/// <summary>
/// The attributes dictionary is serialized to text before the call, and the native bool is returned
/// without any managed check.
/// </summary>
public virtual bool ChangeFileAttributes(Dictionary<object,object> attributes, string path)
{
	return UP_NSFileManager_changeFileAttributes_atPath_(Uuid, _Serializer._Serialize(attributes), path);
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_componentsToDisplayForPath_(string objUuid, string path);

/// <summary>
/// The reply is rebuilt into object[], so element types are whatever _Serializer produces; a
/// non-array result turns into null through as.
/// </summary>
public virtual object[] ComponentsToDisplay(string path)
{
	string result = UP_NSFileManager_componentsToDisplayForPath_(Uuid, path);
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_contentsAtPath_(string objUuid, string path);

/// <summary>
/// Returns an NSData wrapper built from the Uuid the native call returns, not the bytes themselves.
/// </summary>
public virtual TELREVIK.iOS.Native.Foundation.NSData ContentsAtPath(string path)
{
	string resultUuid = UP_NSFileManager_contentsAtPath_(Uuid, path);
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSData), resultUuid) as TELREVIK.iOS.Native.Foundation.NSData;
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_contentsEqualAtPath_andPath_(string objUuid, string path1, string path2);

public virtual bool ContentsEqualAtPath(string path1, string path2)
{
	return UP_NSFileManager_contentsEqualAtPath_andPath_(Uuid, path1, path2);
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_contentsOfDirectoryAtPath_error_(string objUuid, string path, string error);

public virtual object[] ContentsOfDirectoryAtPath(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_contentsOfDirectoryAtPath_error_(Uuid, path, error != null ? error.Uuid : "");
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_(string objUuid, string url, string keys, uint mask, string error);

/// <summary>
/// Combines all the conversions: url becomes its Uuid or "", keys are serialized, the options enum
/// is cast to uint so combined flags travel as one number, and error becomes its Uuid or "".
/// </summary>
public virtual object[] ContentsOfDirectoryAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, object[] keys, TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerationOptions mask, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_contentsOfDirectoryAtURL_includingPropertiesForKeys_options_error_(Uuid, url != null ? url.Uuid : "", _Serializer._Serialize(keys), (uint) mask, error != null ? error.Uuid : "");
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_copyItemAtPath_toPath_error_(string objUuid, string srcPath, string dstPath, string error);

/// <summary>
/// The copy, link, move and remove methods return the native success flag unchanged; the managed
/// side adds no checks of its own and throws nothing on a false result.
/// </summary>
public virtual bool CopyItemAtPath(string srcPath, string dstPath, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_copyItemAtPath_toPath_error_(Uuid, srcPath, dstPath, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_copyItemAtURL_toURL_error_(string objUuid, string srcURL, string dstURL, string error);

public virtual bool CopyItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL srcURL, TELREVIK.iOS.Native.Foundation.NSURL dstURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	// Both NSURL arguments are converted independently, so a null source with a non-null
	// destination sends "" and the destination's Uuid.
	return UP_NSFileManager_copyItemAtURL_toURL_error_(Uuid, srcURL != null ? srcURL.Uuid : "", dstURL != null ? dstURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createDirectoryAtPath_attributes_(string objUuid, string path, string attributes);

/// <summary>
/// Shares its name with the four-argument overload below but maps to a different native entry
/// point; only the longer one carries createIntermediates and an error Uuid.
/// </summary>
public virtual bool CreateDirectoryAtPath(string path, Dictionary<object,object> attributes)
{
	return UP_NSFileManager_createDirectoryAtPath_attributes_(Uuid, path, _Serializer._Serialize(attributes));
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_(string objUuid, string path, bool createIntermediates, string attributes, string error);

public virtual bool CreateDirectoryAtPath(string path, bool createIntermediates, Dictionary<object,object> attributes, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_createDirectoryAtPath_withIntermediateDirectories_attributes_error_(Uuid, path, createIntermediates, _Serializer._Serialize(attributes), error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createDirectoryAtURL_withIntermediateDirectories_attributes_error_(string objUuid, string url, bool createIntermediates, string attributes, string error);

public virtual bool CreateDirectoryAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, bool createIntermediates, Dictionary<object,object> attributes, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_createDirectoryAtURL_withIntermediateDirectories_attributes_error_(Uuid, url != null ? url.Uuid : "", createIntermediates, _Serializer._Serialize(attributes), error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createFileAtPath_contents_attributes_(string objUuid, string path, string data, string attr);

/// <summary>
/// data is sent as its Uuid, or "" when null, and attr is serialized; the path goes through
/// untouched.
/// </summary>
public virtual bool CreateFileAtPath(string path, TELREVIK.iOS.Native.Foundation.NSData data, Dictionary<object,object> attr)
{
	return UP_NSFileManager_createFileAtPath_contents_attributes_(Uuid, path, data != null ? data.Uuid : "", _Serializer._Serialize(attr));
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createSymbolicLinkAtPath_pathContent_(string objUuid, string path, string otherpath);

/// <summary>
/// This two-argument overload maps to the pathContent entry point; the three-argument overload
/// below adds an error Uuid and maps to withDestinationPath.
/// </summary>
public virtual bool CreateSymbolicLinkAtPath(string path, string otherpath)
{
	return UP_NSFileManager_createSymbolicLinkAtPath_pathContent_(Uuid, path, otherpath);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createSymbolicLinkAtPath_withDestinationPath_error_(string objUuid, string path, string destPath, string error);

public virtual bool CreateSymbolicLinkAtPath(string path, string destPath, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_createSymbolicLinkAtPath_withDestinationPath_error_(Uuid, path, destPath, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_createSymbolicLinkAtURL_withDestinationURL_error_(string objUuid, string url, string destURL, string error);

public virtual bool CreateSymbolicLinkAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, TELREVIK.iOS.Native.Foundation.NSURL destURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_createSymbolicLinkAtURL_withDestinationURL_error_(Uuid, url != null ? url.Uuid : "", destURL != null ? destURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_currentDirectoryPath(string objUuid);

/// <summary>
/// The native string is returned as is, without passing through _Serializer, unlike the methods
/// that return collections.
/// </summary>
public virtual string CurrentDirectoryPath()
{
	string result = UP_NSFileManager_currentDirectoryPath(Uuid);
	return result;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_delegate(string objUuid);

/// <summary>
/// The delegate comes back as serialized text and is rebuilt by _Serializer, so its type is
/// whatever that yields; SetDelegate sends it the other way through _Serializer._Serialize.
/// </summary>
public virtual object Delegate()
{
	string result = UP_NSFileManager_delegate(Uuid);
	return _Serializer._Deserialize(result);
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_destinationOfSymbolicLinkAtPath_error_(string objUuid, string path, string error);

public virtual string DestinationOfSymbolicLinkAtPath(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_destinationOfSymbolicLinkAtPath_error_(Uuid, path, error != null ? error.Uuid : "");
	return result;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_directoryContentsAtPath_(string objUuid, string path);

public virtual object[] DirectoryContentsAtPath(string path)
{
	string result = UP_NSFileManager_directoryContentsAtPath_(Uuid, path);
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_displayNameAtPath_(string objUuid, string path);

public virtual string DisplayNameAtPath(string path)
{
	string result = UP_NSFileManager_displayNameAtPath_(Uuid, path);
	return result;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_enumeratorAtPath_(string objUuid, string path);

/// <summary>
/// The enumerator is returned as a wrapper created from its Uuid, typed through as so a mismatched
/// cache object gives null.
/// </summary>
public virtual TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator EnumeratorAtPath(string path)
{
	string resultUuid = UP_NSFileManager_enumeratorAtPath_(Uuid, path);
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator), resultUuid) as TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_(string objUuid, string url, string keys, uint mask, string handler);

/// <summary>
/// When handler is non-null it is stored in _CallbackCache together with the static dispatcher
/// below and this instance, and the string _CallbackCache._Add returns is what native code
/// receives; a null handler sends an empty string instead. The remaining arguments follow the same
/// rules as ContentsOfDirectoryAtURL.
/// </summary>
public virtual TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator EnumeratorAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, object[] keys, TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerationOptions mask, Func<TELREVIK.iOS.Native.Foundation.NSURL,TELREVIK.iOS.Native.Foundation.NSError,bool> handler)
{
	string resultUuid = UP_NSFileManager_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler_(Uuid, url != null ? url.Uuid : "", _Serializer._Serialize(keys), (uint) mask, handler != null ? _CallbackCache._Add(_enumeratorAtURL_includingPropertiesForKeys_options_errorHandler__handler_callback, handler, this) : "");
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator), resultUuid) as TELREVIK.iOS.Native.Foundation.NSDirectoryEnumerator;
}
/// <summary>
/// Called with the delegate registered in EnumeratorAtURL and a dictionary of arguments from native
/// code. It casts the delegate back to Func&lt;NSURL,NSError,bool&gt;, turns the "url" and "error"
/// entries, each a Uuid string, into wrappers through _ObjectCache._Create, invokes the handler and
/// returns its bool serialized by _Serializer. A missing key throws from the dictionary indexer,
/// and a non-string entry becomes null through as.
/// </summary>
private static object _enumeratorAtURL_includingPropertiesForKeys_options_errorHandler__handler_callback(Delegate _callbackGeneric, Dictionary<string,object> args)
{
	var _cb = _callbackGeneric as Func<TELREVIK.iOS.Native.Foundation.NSURL,TELREVIK.iOS.Native.Foundation.NSError,bool>;
	TELREVIK.iOS.Native.Foundation.NSURL arg1 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), args["url"] as string) as TELREVIK.iOS.Native.Foundation.NSURL;
	TELREVIK.iOS.Native.Foundation.NSError arg2 = _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSError), args["error"] as string) as TELREVIK.iOS.Native.Foundation.NSError;
	var retVal = _Serializer._Serialize(_cb(arg1, arg2));
	return retVal;
}




[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_evictUbiquitousItemAtURL_error_(string objUuid, string url, string error);

public virtual bool EvictUbiquitousItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_evictUbiquitousItemAtURL_error_(Uuid, url != null ? url.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_fileAttributesAtPath_traverseLink_(string objUuid, string path, bool yorn);

/// <summary>
/// yorn is forwarded unchanged as the native traverseLink flag, and the attributes come back as a
/// serialized dictionary.
/// </summary>
public virtual Dictionary<object,object> FileAttributesAtPath(string path, bool yorn)
{
	string result = UP_NSFileManager_fileAttributesAtPath_traverseLink_(Uuid, path, yorn);
	return _Serializer._Deserialize(result) as Dictionary<object,object>;
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_fileExistsAtPath_(string objUuid, string path);

/// <summary>
/// This check and the permission checks below are single native calls that pass path through
/// unchanged and return the native bool as is.
/// </summary>
public virtual bool FileExistsAtPath(string path)
{
	return UP_NSFileManager_fileExistsAtPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_fileSystemAttributesAtPath_(string objUuid, string path);

public virtual Dictionary<object,object> FileSystemAttributesAtPath(string path)
{
	string result = UP_NSFileManager_fileSystemAttributesAtPath_(Uuid, path);
	return _Serializer._Deserialize(result) as Dictionary<object,object>;
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_isDeletableFileAtPath_(string objUuid, string path);

public virtual bool IsDeletableFileAtPath(string path)
{
	return UP_NSFileManager_isDeletableFileAtPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_isExecutableFileAtPath_(string objUuid, string path);

public virtual bool IsExecutableFileAtPath(string path)
{
	return UP_NSFileManager_isExecutableFileAtPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_isReadableFileAtPath_(string objUuid, string path);

public virtual bool IsReadableFileAtPath(string path)
{
	return UP_NSFileManager_isReadableFileAtPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_isUbiquitousItemAtURL_(string objUuid, string url);

/// <summary>
/// url is sent as its Uuid, or "" when null, the same rule every NSURL parameter in this class
/// follows.
/// </summary>
public virtual bool IsUbiquitousItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL url)
{
	return UP_NSFileManager_isUbiquitousItemAtURL_(Uuid, url != null ? url.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_isWritableFileAtPath_(string objUuid, string path);

public virtual bool IsWritableFileAtPath(string path)
{
	return UP_NSFileManager_isWritableFileAtPath_(Uuid, path);
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_linkItemAtPath_toPath_error_(string objUuid, string srcPath, string dstPath, string error);

public virtual bool LinkItemAtPath(string srcPath, string dstPath, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_linkItemAtPath_toPath_error_(Uuid, srcPath, dstPath, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_linkItemAtURL_toURL_error_(string objUuid, string srcURL, string dstURL, string error);

public virtual bool LinkItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL srcURL, TELREVIK.iOS.Native.Foundation.NSURL dstURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_linkItemAtURL_toURL_error_(Uuid, srcURL != null ? srcURL.Uuid : "", dstURL != null ? dstURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_mountedVolumeURLsIncludingResourceValuesForKeys_options_(string objUuid, string propertyKeys, uint options);

/// <summary>
/// propertyKeys is serialized and options cast to uint; the volume list comes back as serialized
/// text and is rebuilt into object[], with elements typed only as object.
/// </summary>
public virtual object[] MountedVolumeURLsIncludingResourceValues(object[] propertyKeys, TELREVIK.iOS.Native.Foundation.NSVolumeEnumerationOptions options)
{
	string result = UP_NSFileManager_mountedVolumeURLsIncludingResourceValuesForKeys_options_(Uuid, _Serializer._Serialize(propertyKeys), (uint) options);
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_moveItemAtPath_toPath_error_(string objUuid, string srcPath, string dstPath, string error);

public virtual bool MoveItemAtPath(string srcPath, string dstPath, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_moveItemAtPath_toPath_error_(Uuid, srcPath, dstPath, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_moveItemAtURL_toURL_error_(string objUuid, string srcURL, string dstURL, string error);

public virtual bool MoveItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL srcURL, TELREVIK.iOS.Native.Foundation.NSURL dstURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_moveItemAtURL_toURL_error_(Uuid, srcURL != null ? srcURL.Uuid : "", dstURL != null ? dstURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_pathContentOfSymbolicLinkAtPath_(string objUuid, string path);

public virtual string PathContentOfSymbolicLinkAtPath(string path)
{
	string result = UP_NSFileManager_pathContentOfSymbolicLinkAtPath_(Uuid, path);
	return result;
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_removeItemAtPath_error_(string objUuid, string path, string error);

public virtual bool RemoveItemAtPath(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_removeItemAtPath_error_(Uuid, path, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_removeItemAtURL_error_(string objUuid, string URL, string error);

public virtual bool RemoveItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL URL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_removeItemAtURL_error_(Uuid, URL != null ? URL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_replaceItemAtURL_withItemAtURL_backupItemName_options_resultingItemURL_error_(string objUuid, string originalItemURL, string newItemURL, string backupItemName, uint options, string resultingURL, string error);

/// <summary>
/// Every URL argument, resultingURL included, is sent as a Uuid or ""; backupItemName is a plain
/// string and passes through unchanged, so null stays null, and options is cast to uint.
/// </summary>
public virtual bool ReplaceItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL originalItemURL, TELREVIK.iOS.Native.Foundation.NSURL newItemURL, string backupItemName, TELREVIK.iOS.Native.Foundation.NSFileManagerItemReplacementOptions options, TELREVIK.iOS.Native.Foundation.NSURL resultingURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_replaceItemAtURL_withItemAtURL_backupItemName_options_resultingItemURL_error_(Uuid, originalItemURL != null ? originalItemURL.Uuid : "", newItemURL != null ? newItemURL.Uuid : "", backupItemName, (uint) options, resultingURL != null ? resultingURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_setAttributes_ofItemAtPath_error_(string objUuid, string attributes, string path, string error);

/// <summary>
/// Attributes are serialized and sent ahead of the path, in the same order as the native entry
/// point's parameters.
/// </summary>
public virtual bool SetAttributes(Dictionary<object,object> attributes, string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_setAttributes_ofItemAtPath_error_(Uuid, _Serializer._Serialize(attributes), path, error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern void UP_NSFileManager_setDelegate_(string objUuid, string aDelegate);

public virtual void SetDelegate(object aDelegate)
{
	UP_NSFileManager_setDelegate_(Uuid, _Serializer._Serialize(aDelegate));
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_setUbiquitous_itemAtURL_destinationURL_error_(string objUuid, bool flag, string url, string destinationURL, string error);

/// <summary>
/// flag is passed as a native bool alongside two URL Uuids and an error Uuid, each "" when null.
/// </summary>
public virtual bool SetUbiquitous(bool flag, TELREVIK.iOS.Native.Foundation.NSURL url, TELREVIK.iOS.Native.Foundation.NSURL destinationURL, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_setUbiquitous_itemAtURL_destinationURL_error_(Uuid, flag, url != null ? url.Uuid : "", destinationURL != null ? destinationURL.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern bool UP_NSFileManager_startDownloadingUbiquitousItemAtURL_error_(string objUuid, string url, string error);

public virtual bool StartDownloadingUbiquitousItemAtURL(TELREVIK.iOS.Native.Foundation.NSURL url, TELREVIK.iOS.Native.Foundation.NSError error)
{
	return UP_NSFileManager_startDownloadingUbiquitousItemAtURL_error_(Uuid, url != null ? url.Uuid : "", error != null ? error.Uuid : "");
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_subpathsAtPath_(string objUuid, string path);

/// <summary>
/// The subpaths come back as serialized text and are rebuilt into object[].
/// </summary>
public virtual object[] SubpathsAtPath(string path)
{
	string result = UP_NSFileManager_subpathsAtPath_(Uuid, path);
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_subpathsOfDirectoryAtPath_error_(string objUuid, string path, string error);

public virtual object[] SubpathsOfDirectoryAtPath(string path, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string result = UP_NSFileManager_subpathsOfDirectoryAtPath_error_(Uuid, path, error != null ? error.Uuid : "");
	return _Serializer._Deserialize(result) as object[];
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_ubiquityIdentityToken(string objUuid);

/// <summary>
/// The token is returned as serializer output typed as object, not as a wrapper from _ObjectCache.
/// </summary>
public virtual object UbiquityIdentityToken()
{
	string result = UP_NSFileManager_ubiquityIdentityToken(Uuid);
	return _Serializer._Deserialize(result);
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_(string objUuid, uint directory, uint domain, string url, bool shouldCreate, string error);

/// <summary>
/// Overload of URL(string) that maps to a different native entry point: directory and domain are
/// cast to uint, url becomes its Uuid or "", and the returned Uuid is wrapped as NSURL.
/// </summary>
public virtual TELREVIK.iOS.Native.Foundation.NSURL URL(TELREVIK.iOS.Native.Foundation.NSSearchPathDirectory directory, TELREVIK.iOS.Native.Foundation.NSSearchPathDomainMask domain, TELREVIK.iOS.Native.Foundation.NSURL url, bool shouldCreate, TELREVIK.iOS.Native.Foundation.NSError error)
{
	string resultUuid = UP_NSFileManager_URLForDirectory_inDomain_appropriateForURL_create_error_(Uuid, (uint) directory, (uint) domain, url != null ? url.Uuid : "", shouldCreate, error != null ? error.Uuid : "");
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), resultUuid) as TELREVIK.iOS.Native.Foundation.NSURL;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_URLForUbiquityContainerIdentifier_(string objUuid, string containerIdentifier);

/// <summary>
/// containerIdentifier passes as a plain string, and the returned Uuid is wrapped as NSURL.
/// </summary>
public virtual TELREVIK.iOS.Native.Foundation.NSURL URL(string containerIdentifier)
{
	string resultUuid = UP_NSFileManager_URLForUbiquityContainerIdentifier_(Uuid, containerIdentifier);
	return _ObjectCache._Create(typeof(TELREVIK.iOS.Native.Foundation.NSURL), resultUuid) as TELREVIK.iOS.Native.Foundation.NSURL;
}



[DllImport("__Internal")]
protected static extern string UP_NSFileManager_URLsForDirectory_inDomains_(string objUuid, uint directory, uint domainMask);

/// <summary>
/// Unlike the URL overloads, the list comes back as serialized text and is rebuilt into object[]
/// rather than wrapped.
/// </summary>
public virtual object[] URLs(TELREVIK.iOS.Native.Foundation.NSSearchPathDirectory directory, TELREVIK.iOS.Native.Foundation.NSSearchPathDomainMask domainMask)
{
	string result = UP_NSFileManager_URLsForDirectory_inDomains_(Uuid, (uint) directory, (uint) domainMask);
	return _Serializer._Deserialize(result) as object[];
}





/// <summary>
/// Static counterparts of the instance events, registered without binding to any particular
/// NSFileManager.
/// </summary>
public static class AllInstances
{

/// <summary>
/// Passes null where the instance event passes this, so the registration is not scoped to one
/// object; an instance -= sends this instead of null, so it does not mirror an AllInstances +=, and
/// removal has to go through this class with the same handler.
/// </summary>
public static event EventHandler<NSNotificationEventArgs> UbiquityIdentityDidChange
{
	add
	{
		NSNotificationCenter.DefaultCenter().AddObserver(NSUbiquityIdentityDidChangeNotification, null, value);
	}
	remove
	{
		NSNotificationCenter.DefaultCenter().RemoveObserver(NSUbiquityIdentityDidChangeNotification, null, value);
	}
}
}}}
