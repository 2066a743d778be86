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
	/// The AdvertiserAssistant class wraps up the common code used to advertise a service using the MCNearbyServiceAdvertiser and present the MCBrowserViewController.
	/// <para/>
	/// Availability: iOS (8.0 and later)
	/// <para/>
	/// MCAdvertiserAssistant in Apple documentation
	/// <para/>
	/// This class requires XTC to enable Apple classes that are not
	/// accessible by default with C#.
	/// </summary>
	public class MCAdvertiserAssistant : NSObject
	{
		[DllImport("__Internal")] protected static extern string UP_MCAdvertiserAssistant_get_delegate(string objUuid);

		[DllImport("__Internal")] protected static extern void UP_MCAdvertiserAssistant_set_delegate(string objUuid, string value);

		[DllImport("__Internal")] protected static extern string UP_MCAdvertiserAssistant_get_discoveryInfo(string objUuid);

		[DllImport("__Internal")] protected static extern string UP_MCAdvertiserAssistant_get_serviceType(string objUuid);

		[DllImport("__Internal")] protected static extern string UP_MCAdvertiserAssistant_get_session(string objUuid);

		[DllImport("__Internal")] protected static extern string UP_MCAdvertiserAssistant_alloc_initWithServiceType_discoveryInfo_session_(string className, string serviceType, string info, string session);

		[DllImport("__Internal")] protected static extern void UP_MCAdvertiserAssistant_start(string objUuid);

		[DllImport("__Internal")] protected static extern void UP_MCAdvertiserAssistant_stop(string objUuid);


		/// <summary>
		/// A message that is dispatched to the delegate after a received invitation has been accepted or declined.
		/// <para/>
		/// MCAdvertiserAssistantDelegate in Apple documentation
		/// </summary>
		public event EventHandler<EventArgs> DidDismissInvitation { add {
			// The private delegate is created on the first subscription and is shared by both
			// events.
			if (_Delegate == null) { _Delegate = new _MCAdvertiserAssistantDelegate(); }
			// If Delegate was set to another object, subscribing installs the private delegate
			// again and replaces it. A custom delegate set that way stops receiving calls.
			if (Delegate != _Delegate) { Delegate = _Delegate; }
			_Delegate._DidDismissInvitationHandlers += value;
		} remove {
			// Unsubscribing only removes the handler. The private delegate stays installed even
			// with no handlers left and then raises nothing.
			if (_Delegate != null) { _Delegate._DidDismissInvitationHandlers -= value; }
		} }
		/// <summary>
		/// A message that is dispatched to the delegate before the view controller is presented.
		/// <para/>
		/// MCAdvertiserAssistantDelegate in Apple documentation
		/// </summary>
		public event EventHandler<EventArgs> AssitantWillPresentInvitation { add {
			// Same lazy creation as DidDismissInvitation; both events share one delegate instance.
			if (_Delegate == null) { _Delegate = new _MCAdvertiserAssistantDelegate(); }
			// Subscribing here also replaces any other delegate set through Delegate.
			if (Delegate != _Delegate) { Delegate = _Delegate; }
			_Delegate._AssitantWillPresentInvitationHandlers += value;
		} remove {
			if (_Delegate != null) { _Delegate._AssitantWillPresentInvitationHandlers -= value; }
		} }


		/// <summary>
		/// Holding the delegate here keeps it referenced from C# for as long as the assistant
		/// lives, together with both handler lists.
		/// </summary>
		private MCAdvertiserAssistant._MCAdvertiserAssistantDelegate _Delegate;


		static MCAdvertiserAssistant()
		{
			// Reading the flag forces _MultipeerInit's static initializer to run first; the empty
			// body is all that is needed.
			if (_MultipeerInit._initialized) {}
		}


		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="helper">Internal use only</param>
		public MCAdvertiserAssistant(_IosBaseClass._NewHelper helper) : base(helper) {}
		/// <summary>
		/// Internal use only
		/// </summary>
		/// <param name="helper">Internal use only</param>
		/// <param name="uuid">Internal use only</param>
		public MCAdvertiserAssistant(_IosBaseClass._NewHelper helper, string uuid) : base (helper)
		{
			// Wraps an existing native object identified by uuid instead of allocating a new one.
			_Init("MCAdvertiserAssistant", uuid);
		}


				/// <summary>
		/// Native object counterpart to C#
		/// </summary>
		public MCAdvertiserAssistant() : base(_newHelper)
		{
			string uuid = UP_NSObject_alloc_init("MCAdvertiserAssistant");
			// A null or empty uuid means the native allocation failed, and _uuid is left null.
			if ((uuid != null) && (uuid.Length > 0))
			{
				_Init("MCAdvertiserAssistant", uuid);
			}
			else
			{
				_uuid = null;
			}
		}
		/// <summary>
		/// Whether the class MCAdvertiserAssistant currently exists and initializable
		/// </summary>
		public static bool ClassExists {
			get { return InstancesRespondToSelector("init"); }
		}


		/// <summary>
		/// The delegate that receives messages about the assistant's invitations.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual MCAdvertiserAssistantDelegate Delegate { get {
			// The getter returns null through the as cast when no delegate is set or the cached
			// object has another type. Setting null sends "" to clear the native delegate.
			string returnUuid = UP_MCAdvertiserAssistant_get_delegate(Uuid);
			return _ObjectCache._Create(typeof(MCAdvertiserAssistantDelegate), returnUuid) as MCAdvertiserAssistantDelegate;
		} set { UP_MCAdvertiserAssistant_set_delegate(Uuid, value != null ? value.Uuid : ""); } }


		/// <summary>
		/// Read-only access to the discoveryInfo dictionary provided.
		/// <para/>
		/// Max of 400 bytes when encoded with NSKeyedArchiver.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual Dictionary<object, object> discoveryInfo { get { return _Serializer._Deserialize(UP_MCAdvertiserAssistant_get_discoveryInfo(Uuid)) as Dictionary<object, object>; } }


		/// <summary>
		/// The read only Service Type name used to browse for devices.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual string serviceType { get { return UP_MCAdvertiserAssistant_get_serviceType(Uuid); } }


		/// <summary>
		/// Read-only the session used to host the connected peers.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual MCSession session { get {
			// The as cast gives null when the cache yields anything other than an MCSession.
			string returnUuid = UP_MCAdvertiserAssistant_get_session(Uuid);
			return _ObjectCache._Create(typeof(MCSession), returnUuid) as MCSession;
		} }


		/// <summary>
		/// Creates and returns an advertiser assistant from the given parameters.
		/// <para/>
		/// Max of 400 bytes when encoded with NSKeyedArchiver.
		/// <para/>
		/// Named InitWithServiceType:discoveryInfo:session:
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		/// <param name="serviceType">The type of service to advertise.</param>
		/// <param name="info">Additional info to aid with discovery.</param>
		/// <param name="session">The session where the activity is taking place.</param>
		public MCAdvertiserAssistant(string serviceType, Dictionary<object, object> info, MCSession session) : base(_newHelper)
		{
			// info is serialized through _Serializer before crossing to native code, in the same
			// form discoveryInfo deserializes. The 400-byte limit is not checked here. A null
			// session is passed as "".
			string uuid = UP_MCAdvertiserAssistant_alloc_initWithServiceType_discoveryInfo_session_("MCAdvertiserAssistant", serviceType, _Serializer._Serialize(info), session != null ? session.Uuid : "");
			// A null or empty uuid means native creation failed, and _uuid is left null.
			if ((uuid != null) && (uuid.Length > 0))
			{
				_Init("MCAdvertiserAssistant", uuid);
			}
			else
			{
				_uuid = null;
			}
		}


		/// <summary>
		/// Whether the MCAdvertiserAssistant instances support the given method
		/// </summary>
		/// <param name="selectorName">Name of the method</param>
		/// <returns>Whether the NSObject supports the method</returns>
		public static bool InstancesRespondToSelector(string selectorName)
		{
			return UP_NSObject_instancesRespondToSelector("MCAdvertiserAssistant", selectorName);
		}


		/// <summary>
		/// Start advertising in the background and only present the device browser when
		/// the presentBrowserNotification has been called.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual void Start()
		{
			// Advertising runs natively until Stop; the events fire only while a delegate is
			// installed.
			UP_MCAdvertiserAssistant_start(Uuid);
		}


		/// <summary>
		/// Stop advertising.
		/// <para/>
		/// MCAdvertiserAssistant in Apple documentation
		/// </summary>
		public virtual void Stop()
		{
			UP_MCAdvertiserAssistant_stop(Uuid);
		}


		/// <summary>
		/// Bridges native delegate calls to the two C# events. The sender is the assistant passed
		/// in by native code, and the event args are always EventArgs.Empty.
		/// </summary>
		internal class _MCAdvertiserAssistantDelegate : MCAdvertiserAssistantDelegate
		{
			internal EventHandler<EventArgs> _DidDismissInvitationHandlers;
			internal EventHandler<EventArgs> _AssitantWillPresentInvitationHandlers;


			/// <summary>
			/// Invoked after the view controller has been dismissed.
			/// <para/>
			/// Availability: iOS (8.0 and later)
			/// </summary>
			/// <param name="advertiserAssistant">The advertiser assistant telling the delegate that it has finished its job.</param>
			public override void DidDismissInvitation(MCAdvertiserAssistant advertiserAssistant)
			{
				// With no subscribers the call does nothing.
				if (_DidDismissInvitationHandlers != null) { _DidDismissInvitationHandlers(advertiserAssistant, EventArgs.Empty); }
			}


			/// <summary>
			/// Invoked before the view controller is presented
			/// <para/>
			/// Availability: iOS (8.0 and later)
			/// </summary>
			/// <param name="advertiserAssistant">The advertiser assistant that ask the delegate to prepare to present.</param>
			public override void AssitantWillPresentInvitation(MCAdvertiserAssistant advertiserAssistant)
			{
				// With no subscribers the call does nothing.
				if (_AssitantWillPresentInvitationHandlers != null) { _AssitantWillPresentInvitationHandlers(advertiserAssistant, EventArgs.Empty); }
			}
		}
	}
}
