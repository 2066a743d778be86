// Stand-in for the Mathfx easing helpers (Unify community script).
using UnityEngine;

public static class Mathfx
{
	/// <summary>Eases in and out from start to end as value goes 0 to 1.</summary>
	public static float Hermite(float start, float end, float value)
	{
		return Mathf.Lerp(start, end, value * value * (3.0f - 2.0f * value));
	}
}
