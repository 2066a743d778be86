/*
 * Connects the native speech synthesizer's delegate calls to C# virtual methods.
 * _InitImplementedMethods pairs each virtual method with its native setter, a static callback and
 * its selector, and collects the selectors in one list. When native code later calls back, the
 * matching static callback gets the bound delegate and a dictionary of arguments. It queues the
 * call through CoreXT.RunOnMainThread, so overrides run in the pump's next Update rather than on
 * the calling thread. Reading _SpeechInit in the static constructor makes that class initialize
 * first.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TELREVIK.Core;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {
	/// <summary>
	/// Base of a speech synthesizer's delegate. Each virtual method is empty; the ones a subclass
	/// overrides are hooked into the native synthesizer.
	/// </summary>
	public class AVSpeechSynthesizerDelegate : _IosBaseDelegate {
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didCancelSpeechUtterance__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didContinueSpeechUtterance__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didFinishSpeechUtterance__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didPauseSpeechUtterance__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didStartSpeechUtterance__handler(string objUuid, string value);
		[DllImport("__Internal")]
		protected static extern void UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler(string objUuid, string value);

		/// <summary>
		/// Reading _SpeechInit._initialized makes the runtime run _SpeechInit's static
		/// initialization before this type is first used; only the read matters, since the if body
		/// is empty.
		/// </summary>
		static AVSpeechSynthesizerDelegate() {
			if (_SpeechInit._initialized) {}
		}

		/// <summary>
		/// Binds to the native helper class UP_AVSpeechSynthesizerDelegate.
		/// </summary>
		public AVSpeechSynthesizerDelegate() : base(_IosBaseClass._newHelper, "UP_AVSpeechSynthesizerDelegate") {}

		/// <summary>
		/// Lets a subclass bind to a native helper class other than UP_AVSpeechSynthesizerDelegate
		/// by passing its own class name.
		/// </summary>
		protected AVSpeechSynthesizerDelegate(_IosBaseClass._NewHelper helper, string className) : base(helper, className) {}

		/// <summary>
		/// Installs a native handler for each method a subclass overrides, then announces those
		/// selectors in one list. Methods left as the empty defaults are not announced.
		/// </summary>
		protected override void _InitImplementedMethods() {
			base._InitImplementedMethods();
			// One list is shared by all six _Hook calls below, so every selector is gathered
			// before the single announcement.
			List<string> selectors = new List<string>();
			// A delegate built from a virtual method binds to this instance's most-derived
			// override, so the hook reaches the subclass's code; this callback also serves the
			// next four hooks, which take the same two arguments.
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, AVSpeechUtterance>(DidCancel), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didCancelSpeechUtterance__handler, _synthesizer_utterance_callback, "speechSynthesizer:didCancelSpeechUtterance:", selectors);
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, AVSpeechUtterance>(DidContinue), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didContinueSpeechUtterance__handler, _synthesizer_utterance_callback, "speechSynthesizer:didContinueSpeechUtterance:", selectors);
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, AVSpeechUtterance>(DidFinish), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didFinishSpeechUtterance__handler, _synthesizer_utterance_callback, "speechSynthesizer:didFinishSpeechUtterance:", selectors);
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, AVSpeechUtterance>(DidPause), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didPauseSpeechUtterance__handler, _synthesizer_utterance_callback, "speechSynthesizer:didPauseSpeechUtterance:", selectors);
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, AVSpeechUtterance>(DidStart), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_didStartSpeechUtterance__handler, _synthesizer_utterance_callback, "speechSynthesizer:didStartSpeechUtterance:", selectors);
			// This is the only method here with a range argument, so it has its own callback.
			_Hook(typeof(AVSpeechSynthesizerDelegate), new Action<AVSpeechSynthesizer, NSRange, AVSpeechUtterance>(WillSpeakRangeOfSpeechString), UP_AVSpeechSynthesizerDelegate_set__speechSynthesizer_willSpeakRangeOfSpeechString_utterance__handler, _synthesizer_characterRange_utterance_callback, "speechSynthesizer:willSpeakRangeOfSpeechString:utterance:", selectors);
			// Runs once, after every _Hook has had its chance to add to the list.
			_AnnounceOptionals(selectors);
		}

		public virtual void DidCancel(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {}

		public virtual void DidContinue(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {}

		public virtual void DidFinish(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {}

		public virtual void DidPause(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {}

		public virtual void DidStart(AVSpeechSynthesizer synthesizer, AVSpeechUtterance utterance) {}

		public virtual void WillSpeakRangeOfSpeechString(AVSpeechSynthesizer synthesizer, NSRange characterRange, AVSpeechUtterance utterance) {}

		/// <summary>
		/// One callback serves every method with these arguments: it reads them from args by their
		/// native names, and the override runs later on the main thread while native code gets
		/// null at once.
		/// </summary>
		private static object _synthesizer_utterance_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			// The closure captures _callbackGeneric and args and reads them only when the pump
			// runs it, so a missing key throws on the main thread; CoreXT._RunQueued then leaves
			// the actions after it queued for the next frame.
			CoreXT.RunOnMainThread(delegate() {
				// This as cast must match the Action type each hook built; a delegate of another
				// shape comes out null here.
				var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, AVSpeechUtterance>;
				// The synthesizer arrives as a uuid string under its native argument name, and the
				// as string cast gives null for any other value.
				AVSpeechSynthesizer synthesizer = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
				AVSpeechUtterance utterance = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
				_callback(synthesizer, utterance);
			});
			return null;
		}

		/// <summary>
		/// Follows the same pattern as the two-argument callback, with the character range read
		/// between the synthesizer and the utterance.
		/// </summary>
		private static object _synthesizer_characterRange_utterance_callback(Delegate _callbackGeneric, Dictionary<string, object> args) {
			CoreXT.RunOnMainThread(delegate() {
				var _callback = _callbackGeneric as Action<AVSpeechSynthesizer, NSRange, AVSpeechUtterance>;
				AVSpeechSynthesizer synthesizer = _ObjectCache._Create(typeof(AVSpeechSynthesizer), args["synthesizer"] as string) as AVSpeechSynthesizer;
				// Unlike the as casts around it, this direct cast throws rather than giving null
				// when the deserialized value is not an NSRange.
				NSRange characterRange = (NSRange)_Serializer._Deserialize(args["characterRange"]);
				AVSpeechUtterance utterance = _ObjectCache._Create(typeof(AVSpeechUtterance), args["utterance"] as string) as AVSpeechUtterance;
				_callback(synthesizer, characterRange, utterance);
			});
			return null;
		}
	}
}
