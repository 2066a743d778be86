namespace TELREVIK.iOS.Native.AVFoundation {
	/// <summary>
	/// Values match the native enumeration, since the bindings cast it to and from its number.
	/// </summary>
	public enum AVSpeechBoundary {
		Immediate = 0,
		Word = 1
	}
}
