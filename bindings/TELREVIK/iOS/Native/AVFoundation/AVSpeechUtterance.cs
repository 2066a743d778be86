/*
 * Wraps a native utterance, either by binding a given uuid or by allocating a new native instance
 * by class name.
 */
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {
	/// <summary>
	/// A piece of text to speak, handed to AVSpeechSynthesizer by its Uuid.
	/// </summary>
	public class AVSpeechUtterance : NSObject {
		static AVSpeechUtterance() {
			if (_SpeechInit._initialized) {}
		}

		public AVSpeechUtterance(_IosBaseClass._NewHelper helper) : base(helper) {}

		public AVSpeechUtterance(_IosBaseClass._NewHelper helper, string uuid) : base(helper) {
			_Init("AVSpeechUtterance", uuid);
		}

		public AVSpeechUtterance() : base(_IosBaseClass._newHelper) {
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("AVSpeechUtterance");
			// A null or empty uuid skips _Init and leaves _uuid null, so the wrapper stays
			// unbound.
			if (uuid != null && uuid.Length > 0) {
				_Init("AVSpeechUtterance", uuid);
			} else {
				_uuid = null;
			}
		}
	}
}
