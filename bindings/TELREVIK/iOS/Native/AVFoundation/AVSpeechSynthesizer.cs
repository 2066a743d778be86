/*
 * Wraps a native speech synthesizer through "__Internal" C entry points; each call passes this
 * instance's Uuid, and boundary enums are sent as their int values. The .NET events share the one
 * native delegate slot. The first add creates a private _AVSpeechSynthesizerDelegate (held in
 * _Delegate), installs it as Delegate, and appends the handler to the matching multicast field.
 * Native callbacks then reach that delegate's overrides, which wrap their arguments in the nested
 * EventArgs classes and raise the handlers with the synthesizer as sender. Because each add
 * reinstalls the private delegate when it differs, a Delegate assigned directly is replaced on the
 * next event subscription.
 */
using System;
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVSpeechSynthesizer : NSObject {
		//
		// externed functions
		//
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_get_delegate")]
		protected extern static string UP_AVSpeechSynthesizer_get_delegate(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_set_delegate")]
		protected extern static void UP_AVSpeechSynthesizer_set_delegate(string objUuid, string value);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_get_paused")]
		protected extern static bool UP_AVSpeechSynthesizer_get_paused(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_get_speaking")]
		protected extern static bool UP_AVSpeechSynthesizer_get_speaking(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_continueSpeaking")]
		protected extern static bool UP_AVSpeechSynthesizer_continueSpeaking(string objUuid);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_")]
		protected extern static bool UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_(string objUuid, int boundary);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_speakUtterance_")]
		protected extern static void UP_AVSpeechSynthesizer_speakUtterance_(string objUuid, string utterance);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_")]
		protected extern static bool UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_(string objUuid, int boundary);
		
		
		//
		// event handling
		//
		public class DidCancelEventArgs : EventArgs {
			/// <summary>
			/// Holds the utterance that the native callback reported, passed through unchanged.
			/// </summary>
			public readonly AVSpeechUtterance utterance;

			public DidCancelEventArgs(AVSpeechUtterance utterance) {
				this.utterance = utterance;
			}
		}

		public class DidContinueEventArgs : EventArgs {
			public readonly AVSpeechUtterance utterance;

			public DidContinueEventArgs(AVSpeechUtterance utterance) {
				this.utterance = utterance;
			}
		}

		public class DidFinishEventArgs : EventArgs {
			public readonly AVSpeechUtterance utterance;

			public DidFinishEventArgs(AVSpeechUtterance utterance) {
				this.utterance = utterance;
			}
		}

		public class DidPauseEventArgs : EventArgs {
			public readonly AVSpeechUtterance utterance;

			public DidPauseEventArgs(AVSpeechUtterance utterance) {
				this.utterance = utterance;
			}
		}

		public class DidStartEventArgs : EventArgs {
			public readonly AVSpeechUtterance utterance;

			public DidStartEventArgs(AVSpeechUtterance utterance) {
				this.utterance = utterance;
			}
		}

		public class WillSpeakRangeOfSpeechStringEventArgs : EventArgs {
			/// <summary>
			/// Holds the character range given by the native callback; it is stored as received,
			/// with no checks or conversion.
			/// </summary>
			public readonly NSRange characterRange;
			public readonly AVSpeechUtterance utterance;

			public WillSpeakRangeOfSpeechStringEventArgs(NSRange characterRange, AVSpeechUtterance utterance) {
				this.characterRange = characterRange;
				this.utterance = utterance;
			}
		}
		/// <summary>
		/// Receives the native delegate callbacks and turns each one into a .NET event. Each
		/// handler field stays null until something subscribes, so every override checks for null
		/// before it raises the event.
		/// </summary>
		internal class _AVSpeechSynthesizerDelegate : AVSpeechSynthesizerDelegate {
			internal EventHandler<DidCancelEventArgs> _DidCancelHandlers;
			internal EventHandler<DidContinueEventArgs> _DidContinueHandlers;
			internal EventHandler<DidFinishEventArgs> _DidFinishHandlers;
			internal EventHandler<DidPauseEventArgs> _DidPauseHandlers;
			internal EventHandler<DidStartEventArgs> _DidStartHandlers;
			internal EventHandler<WillSpeakRangeOfSpeechStringEventArgs> _WillSpeakRangeOfSpeechStringHandlers;
			
			public _AVSpeechSynthesizerDelegate() {}

			public override void DidCancel(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
				if (_DidCancelHandlers != null) {
					_DidCancelHandlers(synthesizer, new DidCancelEventArgs(utterance));
				}
			}

			public override void DidContinue(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
				if (_DidContinueHandlers != null) {
					_DidContinueHandlers(synthesizer, new DidContinueEventArgs(utterance));
				}
			}

			public override void DidFinish(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
				if (_DidFinishHandlers != null) {
					_DidFinishHandlers(synthesizer, new DidFinishEventArgs(utterance));
				}
			}

			public override void DidPause(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
				if (_DidPauseHandlers != null) {
					_DidPauseHandlers(synthesizer, new DidPauseEventArgs(utterance));
				}
			}

			public override void DidStart(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {
				if (_DidStartHandlers != null) {
					_DidStartHandlers(synthesizer, new DidStartEventArgs(utterance));
				}
			}

			public override void WillSpeakRangeOfSpeechString(AVSpeechSynthesizer synthesizer, NSRange characterRange, AVSpeechUtterance utterance) {
				if (_WillSpeakRangeOfSpeechStringHandlers != null) {
					_WillSpeakRangeOfSpeechStringHandlers(synthesizer, new WillSpeakRangeOfSpeechStringEventArgs(characterRange, utterance));
				}
			}
		}
		
		/// <summary>
		/// All six events follow this pattern. The private delegate is created lazily on the first
		/// add and then reused by every event, so all subscriptions share one native delegate.
		/// </summary>
		public event EventHandler<DidCancelEventArgs> DidCancel {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				// Reading Delegate queries the native side on every add. The private delegate is
				// assigned only when it is not already the installed one, which avoids a native
				// set call on each subscription but overrides any other delegate that was set.
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._DidCancelHandlers += value;
			}
			// Remove never uninstalls the private delegate: when no handlers are left it stays as
			// Delegate, and its overrides simply skip the null fields.
			remove { if (_Delegate != null) { _Delegate._DidCancelHandlers -= value; } }
		}
		
		public event EventHandler<DidContinueEventArgs> DidContinue {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._DidContinueHandlers += value;
			}
			remove { if (_Delegate != null) { _Delegate._DidContinueHandlers -= value; } }
		}
		
		public event EventHandler<DidFinishEventArgs> DidFinish {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._DidFinishHandlers += value;
			}
			remove { if (_Delegate != null) { _Delegate._DidFinishHandlers -= value; } }
		}
		
		public event EventHandler<DidPauseEventArgs> DidPause {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._DidPauseHandlers += value;
			}
			remove { if (_Delegate != null) { _Delegate._DidPauseHandlers -= value; } }
		}
		
		public event EventHandler<DidStartEventArgs> DidStart {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._DidStartHandlers += value;
			}
			remove { if (_Delegate != null) { _Delegate._DidStartHandlers -= value; } }
		}
		
		public event EventHandler<WillSpeakRangeOfSpeechStringEventArgs> WillSpeakRangeOfSpeechString {
			add {
				if (_Delegate == null) { _Delegate = new _AVSpeechSynthesizerDelegate(); }
				if (Delegate != _Delegate) { Delegate = _Delegate; }
				_Delegate._WillSpeakRangeOfSpeechStringHandlers += value;
			}
			remove { if (_Delegate != null) { _Delegate._WillSpeakRangeOfSpeechStringHandlers -= value; } }
		}
		
		//
		// backing delegate
		//
		private _AVSpeechSynthesizerDelegate _Delegate;


		//
		// static methods and constructors
		//
		static AVSpeechSynthesizer()
		{
			// Reading this static field forces _SpeechInit to be initialized before the class is
			// first used.
			if (_SpeechInit._initialized) {}
		}
		
		/// <summary>
		/// Builds the wrapper without allocating a native object or calling _Init.
		/// </summary>
		public AVSpeechSynthesizer(_IosBaseClass._NewHelper helper): base (helper)
		{
		}
		
		/// <summary>
		/// Wraps an existing native synthesizer identified by uuid.
		/// </summary>
		public AVSpeechSynthesizer (_IosBaseClass._NewHelper helper, string uuid): base (helper)
		{
			_Init("AVSpeechSynthesizer", uuid);
		}
		
		public AVSpeechSynthesizer (): base(_IosBaseClass._newHelper){
			// Allocates and initializes a new native synthesizer. As in the voice class, a null or
			// empty uuid skips _Init and leaves _uuid null.
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("AVSpeechSynthesizer");
			if( uuid!=null && uuid.Length>0 ) {
				_Init ("AVSpeechSynthesizer", uuid);
			} else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists {
			get {
				return InstancesRespondToSelector("init");
			}
		}
		
		//
		// object properties
		//
		// AVSpeechSynthesizer.delegate : AVSpeechSynthesizerDelegate
		public virtual AVSpeechSynthesizerDelegate Delegate { 
			get {
				string retUuid = UP_AVSpeechSynthesizer_get_delegate(Uuid);
				// The native call returns the delegate's uuid, and _ObjectCache._Create turns it
				// into a wrapper typed as AVSpeechSynthesizerDelegate.
				return _ObjectCache._Create(typeof(AVSpeechSynthesizerDelegate), retUuid) as AVSpeechSynthesizerDelegate;
			}
			// A null value is sent to the native side as an empty string, not as null.
			set {UP_AVSpeechSynthesizer_set_delegate(Uuid, value!=null?value.Uuid:""); }
		}
		// AVSpeechSynthesizer.paused : bool
		public virtual bool paused { 
			// Each read calls into native code, so the value reflects the synthesizer's state at
			// that moment.
			get {return UP_AVSpeechSynthesizer_get_paused(Uuid); }
		}
		// AVSpeechSynthesizer.speaking : bool
		public virtual bool speaking { 
			get {return UP_AVSpeechSynthesizer_get_speaking(Uuid); }
		}
		
		
		//
		// methods
		//
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("AVSpeechSynthesizer", selectorName);
		}
		// bool AVSpeechSynthesizer.continueSpeaking()
		public virtual bool ContinueSpeaking() {
			// Returns the native call's bool result unchanged.
			return AVSpeechSynthesizer.UP_AVSpeechSynthesizer_continueSpeaking(Uuid);
		}
		
		// bool AVSpeechSynthesizer.pauseSpeakingAtBoundary:(AVSpeechBoundary)boundary
		public virtual bool PauseSpeakingAtBoundary(AVSpeechBoundary boundary) {
			// The enum is cast to int, so the native side receives its numeric value.
			return AVSpeechSynthesizer.UP_AVSpeechSynthesizer_pauseSpeakingAtBoundary_(Uuid, (int)boundary);
		}
		
		// void AVSpeechSynthesizer.speakUtterance:(AVSpeechUtterance)utterance
		public virtual void SpeakUtterance(AVSpeechUtterance utterance) {
			// A null utterance is sent as an empty string in place of a uuid.
			AVSpeechSynthesizer.UP_AVSpeechSynthesizer_speakUtterance_(Uuid, utterance!=null?utterance.Uuid:"");
		}
		
		// bool AVSpeechSynthesizer.stopSpeakingAtBoundary:(AVSpeechBoundary)boundary
		public virtual bool StopSpeakingAtBoundary(AVSpeechBoundary boundary) {
			// Like PauseSpeakingAtBoundary, this sends the boundary as an int and returns the
			// native bool.
			return AVSpeechSynthesizer.UP_AVSpeechSynthesizer_stopSpeakingAtBoundary_(Uuid, (int)boundary);
		}
	}
}
