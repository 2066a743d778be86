/*
 * Wraps a native speech voice object reached through "__Internal" C entry points, with each native
 * instance identified by a uuid string. The static methods call native functions directly: the
 * current language code comes back as a plain string, the voice list comes back as a serialized
 * string that _Serializer._Deserialize turns into objects, and voiceWithLanguage returns a uuid
 * that _ObjectCache._Create wraps. The instance property passes this object's Uuid so the native
 * side can find the matching instance.
 */
using System.Runtime.InteropServices;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.Internals;

namespace TELREVIK.iOS.Native.AVFoundation {
	public class AVSpeechSynthesisVoice : NSObject {
		//
		// externed functions
		//
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesisVoice_currentLanguageCode")]
		protected extern static string UP_AVSpeechSynthesisVoice_currentLanguageCode();
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesisVoice_speechVoices")]
		protected extern static string UP_AVSpeechSynthesisVoice_speechVoices();
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesisVoice_voiceWithLanguage_")]
		protected extern static string UP_AVSpeechSynthesisVoice_voiceWithLanguage_(string language);
		[DllImport ("__Internal", EntryPoint="UP_AVSpeechSynthesisVoice_get_language")]
		protected extern static string UP_AVSpeechSynthesisVoice_get_language(string objUuid);
		
		
		//
		// static methods and constructors
		//
		static AVSpeechSynthesisVoice()
		{
			// Reading this static field makes the runtime initialize _SpeechInit before this class
			// is first used; the empty body does nothing else.
			if (_SpeechInit._initialized) {}
		}
		
		public AVSpeechSynthesisVoice(_IosBaseClass._NewHelper helper): base (helper)
		{
		}
		
		/// <summary>
		/// Wraps a native object that already exists under the given uuid, instead of allocating a
		/// new one.
		/// </summary>
		public AVSpeechSynthesisVoice (_IosBaseClass._NewHelper helper, string uuid): base (helper)
		{
			_Init("AVSpeechSynthesisVoice", uuid);
		}
		
		public AVSpeechSynthesisVoice (): base(_IosBaseClass._newHelper){
			string uuid = _IosBaseClass.UP_NSObject_alloc_init("AVSpeechSynthesisVoice");
			// A null or empty uuid means the native alloc/init gave no object, so _Init is skipped
			// and the wrapper is left with a null _uuid.
			if( uuid!=null && uuid.Length>0 ) {
				_Init ("AVSpeechSynthesisVoice", uuid);
			} else {
				_uuid = null;
			}
		}
		
		public static bool ClassExists {
			get {
				// Asking whether instances respond to "init" serves as the check that the native
				// class is available.
				return InstancesRespondToSelector("init");
			}
		}
		
		//
		// object properties
		//
		// AVSpeechSynthesisVoice.language : string
		public virtual string language { 
			get {return UP_AVSpeechSynthesisVoice_get_language(Uuid); }
		}
		
		
		//
		// static methods
		//
		public static bool InstancesRespondToSelector(string selectorName) {
			return NSObject.UP_NSObject_instancesRespondToSelector("AVSpeechSynthesisVoice", selectorName);
		}
		// static string AVSpeechSynthesisVoice.currentLanguageCode()
		public static string CurrentLanguageCode() {
			return AVSpeechSynthesisVoice.UP_AVSpeechSynthesisVoice_currentLanguageCode();
		}
		
		// static object[] AVSpeechSynthesisVoice.speechVoices()
		public static object[] SpeechVoices() {
			// The "as" cast yields null if the deserialized value is not an object array.
			object[] ret = _Serializer._Deserialize(AVSpeechSynthesisVoice.UP_AVSpeechSynthesisVoice_speechVoices()) as object[];
			return ret;
		}
		
		// static AVSpeechSynthesisVoice AVSpeechSynthesisVoice.voiceWithLanguage:(string)language
		public static AVSpeechSynthesisVoice Voice(string language) {
			string retUuid = AVSpeechSynthesisVoice.UP_AVSpeechSynthesisVoice_voiceWithLanguage_(language);
			// The "as" cast yields null if the object that is created is not an
			// AVSpeechSynthesisVoice.
			return _ObjectCache._Create(typeof(AVSpeechSynthesisVoice), retUuid) as AVSpeechSynthesisVoice;
		}
	}
}
