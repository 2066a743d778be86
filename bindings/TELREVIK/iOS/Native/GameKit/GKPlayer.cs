using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.GameKit
{
/*!
 * @brief GKPlayer provides access to a player's information.
 *
 * GKPlayer can be used to retrieve information about a player. The local player is authenticated on startup
 * and information about the player can be retrieved immediately. In the case of another player, you are
 * are only given their playerID which can used to load the player object.
 *
 */
public class GKPlayer : NSObject
	{
		/*! @brief Notification name of the player state change notification posted by GameKit */
		public const string GKPlayerDidChangeNotificationName = "GKPlayerDidChangeNotificationName";
		/// <summary>
		/// Reading _GameKitInit._initialized forces that type's static initializer to run before
		/// any GKPlayer member is used. The empty body is all that is needed, and dropping the read
		/// would lose that ordering.
		/// </summary>
		static GKPlayer()
		{
			if (_GameKitInit._initialized) {}
		}


		// Mark: Constructors and Factory Methods

		/*! @brief Constructor used internally. Do not use. */
		public GKPlayer(_IosBaseClass._NewHelper helper) : base(helper) {}

		/*! @brief Constructor used internally. Do not use. */
		public GKPlayer(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {_Init ("GKPlayer", uuid);}

		/*! @brief Constructor used to create an empty GKPlayer. */
		public GKPlayer() : base(_newHelper)
		{
			// The bridge answers with a handle string for the new native object. Null or empty
			// means no object was made, and the wrapper is then left with a null _uuid instead of
			// being registered through _Init.
			string nativeUuid = _IosBaseClass.UP_NSObject_alloc_init ("GKPlayer");
			if ( nativeUuid != null && nativeUuid.Length > 0 )
			{
				_Init ("GKPlayer", nativeUuid);
			}
			else
			{
				_uuid = null;
			}
		} 


		/*! @brief True if this is an instance of the GKPlayer class. If using an interface instead and need this, use "is" and cast to the GKPlayer class. */
		public static bool ClassExists { get{ return InstancesRespondToSelector ("init"); } }

		
		[DllImport ("__Internal")] protected static extern void UP_GKPlayer_loadPlayersForIdentifiers_withCompletionHandler_(string identifiers, string completionHandler);
		/*!
		 * @brief Load Players
		 *
		 * This method creates an array of GKPlayer objects for the specified players.
		 * You can use this method if you already have another players identifier. The completionHandler will be called
		 * when the load is complete and you will get an array of GKPlayers and if there are any errors, an error object.
		 *
		 */
		public static void LoadPlayers(object[] identifiers, Action<object[], NSError> completionHandler)
		{
			string identifiersIn = _Serializer._Serialize (identifiers);
			// A null handler goes to native code as an empty key, so no callback is registered.
			// Otherwise the cache stores the handler with its dispatcher and returns the key that
			// comes back with the results.
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_loadPlayersForIdentifiers_withCompletionHandler__completionHandler_callback, completionHandler);
			UP_GKPlayer_loadPlayersForIdentifiers_withCompletionHandler_(identifiersIn, completionHandlerIn);
		}
		/// <summary>
		/// Dispatcher called by the bridge with the native results keyed by name. It queues the
		/// user handler on the main thread and returns null at once, so the bridge never waits for
		/// the handler to finish.
		/// </summary>
		private static object _loadPlayersForIdentifiers_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			// The cast gives null for any delegate type other than the one stored in LoadPlayers,
			// so this signature must stay the same as the registered one.
			Action<object[], NSError> _callback = _callbackGeneric as Action<object[], NSError>;
			// Indexing throws KeyNotFoundException if the bridge leaves out "players". A payload
			// that does not deserialize to an array arrives as null.
			object[] playersOut = _Serializer._Deserialize(args["players"]) as object[];
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(playersOut, errorOut);
			});
			return null;
		}




		/// <summary>
		/// Every property below crosses the bridge on each read. Nothing is kept on the managed
		/// side, so each read shows the native object's value at the time of the call.
		/// </summary>
		[DllImport ("__Internal")] protected static extern string UP_GKPlayer_get_alias(string objUuid);
		/*! @brief Returns an alias to use instead of the displayName. */
		public virtual string alias { get{ return UP_GKPlayer_get_alias(Uuid); } }

		[DllImport ("__Internal")] protected static extern string UP_GKPlayer_get_displayName(string objUuid);
		/*! @brief The display name of the player. Use this if you need the name of the player to display. */
		public virtual string displayName { get{ return UP_GKPlayer_get_displayName(Uuid); } }

		[DllImport ("__Internal")] protected static extern bool UP_GKPlayer_get_isFriend(string objUuid);
		/*! @brief This value is true if the player is a friend of the local game player. */
		public virtual bool isFriend { get{ return UP_GKPlayer_get_isFriend(Uuid); } }

		[DllImport ("__Internal")] protected static extern string UP_GKPlayer_get_playerID(string objUuid);
		/*! @brief This is the unique Game Center ID of the player. */
		public virtual string playerID { get{ return UP_GKPlayer_get_playerID(Uuid); } }

		
		/* This method can be used to check if a class supports a selector
		 * Returns true if the class supports the given selector
		 */
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return NSObject.UP_NSObject_instancesRespondToSelector ("GKPlayer", selectorName);
		}




		[DllImport ("__Internal")] protected static extern void UP_GKPlayer_loadPhotoForSize_withCompletionHandler_(string objUuid, int size, string completionHandler);
		/*!
		 * @brief Load a photo for this player
		 *
		 * Call method to load the photo for this player. The completionHandler is called when the load is complete
		 * and you get a photo and any possible error.
		 *
		 * Note: A player photo object has a native size of 50x50 for small and 128x128 for normal size. Using these sizes is highly recommended to avoid rescaling and resampling of the image.
		 *
		 */
		public virtual void LoadPhoto(GKPhotoSize size, Action<UIImage, NSError> completionHandler)
		{
			// Unlike the static loader, this registration also hands the instance to the cache
			// along with the handler.
			string completionHandlerIn = completionHandler == null ? "" : _CallbackCache._Add (_loadPhotoForSize_withCompletionHandler__completionHandler_callback, completionHandler, this);
			// The native side receives the enum's underlying integer value, not its name.
			UP_GKPlayer_loadPhotoForSize_withCompletionHandler_(Uuid, (int)size, completionHandlerIn);
		}
		private static object _loadPhotoForSize_withCompletionHandler__completionHandler_callback(Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			CoreXT.RunOnMainThread(() => {
			Action<UIImage, NSError> _callback = _callbackGeneric as Action<UIImage, NSError>;
			UIImage photoOut = _ObjectCache._Create(typeof(UIImage), args["photo"] as string) as UIImage;
			NSError errorOut = _ObjectCache._Create(typeof(NSError), args["error"] as string ) as NSError;
			_callback(photoOut, errorOut);
			});
			return null;
		}





		// Mark: Events
		public event EventHandler<NSNotificationEventArgs> DidChange
		{
			// Passes this instance as the sender filter, so only its own change notifications
			// reach the handler.
			add { NSNotificationCenter.DefaultCenter().AddObserver(GKPlayerDidChangeNotificationName, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(GKPlayerDidChangeNotificationName, this, value); }
		}
		/// <summary>
		/// Add to this event to start listening for all notifications.
		/// </summary>
		/// <remarks>
		/// It is recommended that you use the specific event whenever possible.
		/// </remarks>
		public event EventHandler<NSNotificationEventArgs> AllNotifications
		{
			// A null name subscribes to every notification posted for this instance.
			add { NSNotificationCenter.DefaultCenter().AddObserver(null, this, value); }
			remove { NSNotificationCenter.DefaultCenter().RemoveObserver(null, this, value); }
		}




		// Mark: All Instances Events
		/// <summary>
		/// Contains proxy events that will be fired for any instance of this class.
		/// </summary>
		public static class AllInstances
		{
			/// <summary>
			/// Add to this event to start listening for specific notifications for all instances.
			/// </summary>
			/// <value>Event.</value>
			public static event EventHandler<NSNotificationEventArgs> DidChange
			{
				// A null sender receives the change notification from any player object.
				add { NSNotificationCenter.DefaultCenter().AddObserver(GKPlayerDidChangeNotificationName, null, value); }
				remove { NSNotificationCenter.DefaultCenter().RemoveObserver(GKPlayerDidChangeNotificationName, null, value); }
			}
		}



		
	}
}
