/*
 * Wraps a native leaderboard view controller that is addressed by its Uuid string. Each property
 * forwards its getter and setter straight to a native entry point, converting enums to int and
 * delegate objects to their Uuid. The DidFinish event builds one private delegate object on its
 * first subscription, installs it as the native leaderboardDelegate, and fans its DidFinish
 * callback out to every C# subscriber. Assigning some other leaderboardDelegate later detaches
 * that private delegate natively until the next subscription installs it again.
 */
using System;

namespace TELREVIK.iOS.Native.GameKit
{
	/// <summary>
	/// <para>A view controller that displays the scores, player's rank, and player information.</para>
	/// <para>Full documentation: https://developer.apple.com/documentation/gameKit/gkleaderboardviewcontroller?language=objc</para>
	/// </summary>
	public class GKLeaderboardViewController : GKGameCenterViewController
	{
		/// <summary>
		/// Created lazily on the first DidFinish subscription and kept for the life of this
		/// controller, so repeated subscriptions share one native delegate.
		/// </summary>
		private GKLeaderboardViewController._GKLeaderboardViewControllerDelegate _leaderboardDelegate;
		public event EventHandler<System.EventArgs> DidFinish
		{
			add
			{
				if ( this._leaderboardDelegate == null )
				{
					this._leaderboardDelegate = new GKLeaderboardViewController._GKLeaderboardViewControllerDelegate();
				}
				// Re-installs the private delegate if leaderboardDelegate was cleared or replaced
				// since the last subscription; the getter returns the cached wrapper for the
				// native delegate, so this compares against the same object when it is still
				// installed.
				if ( this.leaderboardDelegate != this._leaderboardDelegate )
				{
					this.leaderboardDelegate = this._leaderboardDelegate;
				}
				// Multicast combine: subscribing the same handler twice makes it run twice per
				// DidFinish.
				this._leaderboardDelegate._DidFinishHandlers += value;
			}
			remove
			{
				// Removing before any subscription is a no-op; the native delegate stays installed
				// even after the last handler is removed.
				if ( this._leaderboardDelegate != null )
				{
					this._leaderboardDelegate._DidFinishHandlers -= value;
				}
			}
		}

		static GKLeaderboardViewController()
		{
			// Reading this static field makes the runtime initialize _GameKitInit before any
			// member of this class is used.
			if ( TELREVIK.iOS.Native.Internals._GameKitInit._initialized )
			{
			}
		}

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_get_category")]
		protected extern static string UP_GKLeaderboardViewController_get_category(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_set_category")]
		protected extern static void UP_GKLeaderboardViewController_set_category(string objUuid, string value);

		public virtual string category
		{
			get
			{
				return GKLeaderboardViewController.UP_GKLeaderboardViewController_get_category(this.Uuid);
			}
			set
			{
				GKLeaderboardViewController.UP_GKLeaderboardViewController_set_category(this.Uuid, value);
			}
		}

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_get_leaderboardDelegate")]
		protected extern static string UP_GKLeaderboardViewController_get_leaderboardDelegate(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_set_leaderboardDelegate")]
		protected extern static void UP_GKLeaderboardViewController_set_leaderboardDelegate(string objUuid, string value);

		public virtual GKLeaderboardViewControllerDelegate leaderboardDelegate
		{
			get
			{
				string text = GKLeaderboardViewController.UP_GKLeaderboardViewController_get_leaderboardDelegate(this.Uuid);
				return TELREVIK.iOS.Native.Internals._ObjectCache._Create(typeof(TELREVIK.iOS.Native.GameKit.GKLeaderboardViewControllerDelegate), text) as TELREVIK.iOS.Native.GameKit.GKLeaderboardViewControllerDelegate;
			}
			set
			{
				// A null value is sent as an empty string, which clears the native delegate.
				GKLeaderboardViewController.UP_GKLeaderboardViewController_set_leaderboardDelegate(this.Uuid, (value != null) ? value.Uuid : "");
			}
		}

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_get_timeScope")]
		protected extern static int UP_GKLeaderboardViewController_get_timeScope(string objUuid);

		[System.Runtime.InteropServices.DllImport("__Internal", EntryPoint = "UP_GKLeaderboardViewController_set_timeScope")]
		protected extern static void UP_GKLeaderboardViewController_set_timeScope(string objUuid, int value);

		public virtual TELREVIK.iOS.Native.GameKit.GKLeaderboardTimeScope timeScope
		{
			get
			{
				int num = GKLeaderboardViewController.UP_GKLeaderboardViewController_get_timeScope(this.Uuid);
				// The int is cast without a range check, so an unknown native value yields an enum
				// holding that raw number.
				return (TELREVIK.iOS.Native.GameKit.GKLeaderboardTimeScope)num;
			}
			set
			{
				GKLeaderboardViewController.UP_GKLeaderboardViewController_set_timeScope(this.Uuid, (int)value);
			}
		}

		public GKLeaderboardViewController(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper) : base(helper)
		{
		}

		public GKLeaderboardViewController(TELREVIK.iOS.Native.Internals._IosBaseClass._NewHelper helper, string uuid) : base(helper)
		{
			base._Init("GKLeaderboardViewController", uuid);
		}

		public GKLeaderboardViewController() : base(TELREVIK.iOS.Native.Internals._IosBaseClass._newHelper)
		{
			string text = TELREVIK.iOS.Native.Internals._IosBaseClass.UP_NSObject_alloc_init("GKLeaderboardViewController");
			// A null or empty Uuid means native allocation failed; the wrapper then has a null
			// _uuid and the native calls receive null.
			if ( !string.IsNullOrEmpty(text) )
			{
				base._Init("GKLeaderboardViewController", text);
			}
			else
			{
				this._uuid = null;
			}
		}

		public static bool ClassExists
		{
			get
			{
				// Reports whether the native class exists by asking if its instances respond to
				// "init".
				return TELREVIK.iOS.Native.GameKit.GKLeaderboardViewController.InstancesRespondToSelector("init");
			}
		}

		public static bool InstancesRespondToSelector(string selectorName)
		{
			return TELREVIK.iOS.Native.Foundation.NSObject.UP_NSObject_instancesRespondToSelector("GKLeaderboardViewController", selectorName);
		}

		internal class _GKLeaderboardViewControllerDelegate : GKLeaderboardViewControllerDelegate
		{
			internal EventHandler<EventArgs> _DidFinishHandlers;

			public _GKLeaderboardViewControllerDelegate()
			{
			}

			public override void DidFinish(TELREVIK.iOS.Native.GameKit.GKLeaderboardViewController viewController)
			{
				// Null when nothing subscribed or every handler was removed; the controller is
				// passed as the sender.
				if ( this._DidFinishHandlers != null )
				{
					this._DidFinishHandlers(viewController, System.EventArgs.Empty);
				}
			}
		}
	}
}
