/*
 * GKChallenge.state casts its native integer straight to these values.
 */
namespace TELREVIK.iOS.Native.GameKit {
	public enum GKChallengeState {
		Invalid = 0,
		Pending = 1,
		Completed = 2,
		Declined = 3
	}
}
