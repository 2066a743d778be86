using TELREVIK.iOS.Native.Internals;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;
using TELREVIK.Core.Iterators;
using TELREVIK.iOS.IO;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.Utility;
using TELREVIK.Core;
using TELREVIK.iOS.Native.UIKit;
namespace TELREVIK.iOS.Native.MultipeerConnectivity
{
	/// <summary>
	/// A protocol to implement to receive messages about the results of the user’s interactions with the MCAdvertiserAssistant.
	/// <para/>
	/// Availability: iOS (8.0 and later)
	/// <para/>
	/// MCAdvertiserAssistantDelegate in Apple documentation
	/// <para/>
	/// This class requires XTC to enable Apple classes that are not
	/// accessible by default with C#.
	/// <para/>
	/// You must override and implement all abstract methods of this class and any ancestors
	/// </summary>
	public abstract class MCAdvertiserAssistantDelegate : _IosBaseDelegate
	{
		/// <summary>
		/// These fields keep the Actions referenced for the delegate's lifetime, since the
		/// write-only properties below pass only cache keys to native code.
		/// </summary>
		private Action<MCAdvertiserAssistant> _advertiserAssistantDidDismissInvitation__handler_ref;
		private Action<MCAdvertiserAssistant> _advertiserAssitantWillPresentInvitation__handler_ref;

		[DllImport("__Internal")] protected static extern void UP_MCAdvertiserAssistantDelegate_set__advertiserAssistantDidDismissInvitation__handler(string objUuid, string value);

		[DllImport("__Internal")] protected static extern void UP_MCAdvertiserAssistantDelegate_set__advertiserAssitantWillPresentInvitation__handler(string objUuid, string value);


		/// <summary>
		/// Invoked after the view controller has been dismissed.
		/// <para/>
		/// Availability: iOS (8.0 and later)
		/// <para/>
		/// You must override and implement this method
		/// </summary>
		/// <param name="advertiserAssistant">The advertiser assistant telling the delegate that it has finished its job.</param>
		public abstract void DidDismissInvitation(MCAdvertiserAssistant advertiserAssistant);


		/// <summary>
		/// Invoked before the view controller is presented
		/// <para/>
		/// Availability: iOS (8.0 and later)
		/// <para/>
		/// You must override and implement this method
		/// </summary>
		/// <param name="advertiserAssistant">The advertiser assistant that ask the delegate to prepare to present.</param>
		public abstract void AssitantWillPresentInvitation(MCAdvertiserAssistant advertiserAssistant);


		static MCAdvertiserAssistantDelegate()
		{
			// Reading the flag forces _MultipeerInit's static initializer to run first; the empty
			// body is all that is needed.
			if (_MultipeerInit._initialized) {}
		}


		/// <summary>
		/// Native object counterpart to C#
		/// </summary>
		public MCAdvertiserAssistantDelegate() : base(_newHelper, "UP_MCAdvertiserAssistantDelegate") {}
		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="helper">Internal use only</param>
		/// <param name="className">Internal use only</param>
		protected MCAdvertiserAssistantDelegate(_NewHelper helper, string className) : base(helper, className) {}


		private Action<MCAdvertiserAssistant> _advertiserAssistantDidDismissInvitation__handler { set {
			// A null value sends "" to clear the native handler; otherwise the Action is
			// registered in _CallbackCache.
			UP_MCAdvertiserAssistantDelegate_set__advertiserAssistantDidDismissInvitation__handler(Uuid, value != null ? _CallbackCache._Add(_set__advertiserAssistantDidDismissInvitation__handler_value_callback, value, this) : "");
		} }


		private Action<MCAdvertiserAssistant> _advertiserAssitantWillPresentInvitation__handler { set {
			UP_MCAdvertiserAssistantDelegate_set__advertiserAssitantWillPresentInvitation__handler(Uuid, value != null ? _CallbackCache._Add(_set__advertiserAssitantWillPresentInvitation__handler_value_callback, value, this) : "");
		} }
		protected override void _InitImplementedMethods()
		{
			// The base runs first, so inherited handlers are registered before these two.
			base._InitImplementedMethods();
			// Both native handlers are always wired, because both methods are abstract and every
			// concrete subclass overrides them.
			_advertiserAssistantDidDismissInvitation__handler_ref = new Action<MCAdvertiserAssistant>(DidDismissInvitation);
			_advertiserAssistantDidDismissInvitation__handler = _advertiserAssistantDidDismissInvitation__handler_ref;
			_advertiserAssitantWillPresentInvitation__handler_ref = new Action<MCAdvertiserAssistant>(AssitantWillPresentInvitation);
			_advertiserAssitantWillPresentInvitation__handler = _advertiserAssitantWillPresentInvitation__handler_ref;
		}
		private static object _set__advertiserAssistantDidDismissInvitation__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// Native calls are marshalled to the main thread; the native side always receives
			// null.
			CoreXT.RunOnMainThread(() =>
			{
				Action<MCAdvertiserAssistant> callback = _callbackGeneric as Action<MCAdvertiserAssistant>;
				// The native args carry the assistant's uuid under "advertiserAssistant". It is
				// turned back into the cached wrapper before the override runs, and a non-string
				// value reaches _Create as null.
				MCAdvertiserAssistant advertiserAssistant = _ObjectCache._Create(typeof(MCAdvertiserAssistant), args["advertiserAssistant"] as string) as MCAdvertiserAssistant;
				callback(advertiserAssistant);
				return;
			});
			return null;
		}
		private static object _set__advertiserAssitantWillPresentInvitation__handler_value_callback(System.Delegate _callbackGeneric, Dictionary<string, object> args)
		{
			// This uses the same main-thread dispatch and uuid lookup as the dismiss callback.
			CoreXT.RunOnMainThread(() =>
			{
				Action<MCAdvertiserAssistant> callback = _callbackGeneric as Action<MCAdvertiserAssistant>;
				MCAdvertiserAssistant advertiserAssistant = _ObjectCache._Create(typeof(MCAdvertiserAssistant), args["advertiserAssistant"] as string) as MCAdvertiserAssistant;
				callback(advertiserAssistant);
				return;
			});
			return null;
		}
	}
}
