using UnityEngine;

/// <summary>
/// The tune a run plays, one note per tapped row. Notes are rows of the sequencer's second
/// instrument, so they follow its key and scale; 7 is the tonic an octave up.
/// </summary>
public class OpernHelper {
	// Ode to Joy in scale steps from the tonic.
	static int[] opern = {
		9,9,10,11,11,10,9,8,7,7,8,9,9,8,8,
		9,9,10,11,11,10,9,8,7,7,8,9,8,7,7,
		8,8,9,7,8,9,10,9,7,8,9,10,9,8,7,8,4,
		9,9,10,11,11,10,9,8,7,7,8,9,8,7,7
	};
	static int position;
	
	/// Each run starts the tune from its first note.
	public static void Init() {
		position = 0;
	}
	
	/// The next note of the tune; after the last note it starts again.
	public static int GetOutput() {
		int note = opern[position];
		position = (position+1)%opern.Length;
		return note;
	}
}
