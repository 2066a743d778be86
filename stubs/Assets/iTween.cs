// Stand-in for the iTween tweening library: MoveTo, ScaleFrom, RotateBy and ValueTo (linear), Stop, StopByName.
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Each tween is an iTween component on its target that changes the target every frame for "time" seconds
/// (after "delay"); it sends "onstart" and "onupdate" (ValueTo: the current float) by name to the target, then
/// removes itself. Easing is linear.
/// </summary>
public class iTween : MonoBehaviour
{
	enum Kind { MoveTo, ScaleFrom, RotateBy, ValueTo }

	Kind kind;
	Hashtable args;
	string tweenName;
	float time = 1f, delay, elapsed;
	bool begun, stopped;
	Vector3 from, to;
	float fromValue, toValue;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		MoveTo(target, Hash("position", position, "time", time));
	}

	/// <summary>To "position", or to "x", "y", "z" alone, in world space.</summary>
	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, Kind.MoveTo, args); }

	/// <summary>The scale jumps to "scale" (or "x", "y", "z") at once and returns to the current scale.</summary>
	public static void ScaleFrom(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, Kind.ScaleFrom, args);
		tween.to = target.transform.localScale;
		tween.from = Pick(args, "scale", tween.to);
		target.transform.localScale = tween.from;
	}

	/// <summary>Rotates by amount times 360 degrees on each axis.</summary>
	public static void RotateBy(GameObject target, Vector3 amount, float time)
	{
		Launch(target, Kind.RotateBy, Hash("amount", amount, "time", time));
	}

	/// <summary>Sends "onupdate" each frame with the value going from "from" to "to".</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		iTween tween = Launch(target, Kind.ValueTo, args);
		tween.fromValue = Number(args["from"]);
		tween.toValue = Number(args["to"]);
	}

	/// <summary>Stops every tween in the scene.</summary>
	public static void Stop()
	{
		foreach (iTween tween in FindObjectsOfType(typeof(iTween))) tween.Halt();
	}

	/// <summary>Stops the tweens given this "name".</summary>
	public static void StopByName(string name)
	{
		foreach (iTween tween in FindObjectsOfType(typeof(iTween)))
			if (tween.tweenName == name) tween.Halt();
	}

	static iTween Launch(GameObject target, Kind kind, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.tweenName = args["name"] as string;
		if (args.ContainsKey("time")) tween.time = Number(args["time"]);
		if (args.ContainsKey("delay")) tween.delay = Number(args["delay"]);
		return tween;
	}

	static float Number(object value) { return Convert.ToSingle(value, System.Globalization.CultureInfo.InvariantCulture); }

	static Vector3 Pick(Hashtable args, string key, Vector3 current)
	{
		if (args.ContainsKey(key)) return (Vector3)args[key];
		if (args.ContainsKey("x")) current.x = Number(args["x"]);
		if (args.ContainsKey("y")) current.y = Number(args["y"]);
		if (args.ContainsKey("z")) current.z = Number(args["z"]);
		return current;
	}

	void Halt()
	{
		stopped = true;
		Destroy(this);
	}

	void Begin()
	{
		begun = true;
		if (kind == Kind.MoveTo)
		{
			from = transform.position;
			to = Pick(args, "position", from);
		}
		else if (kind == Kind.RotateBy)
		{
			from = transform.eulerAngles;
			to = from + (Vector3)args["amount"] * 360f;
		}
		Callback("onstart", null);
	}

	void Update()
	{
		if (stopped) return;
		if (delay > 0)
		{
			delay -= Time.deltaTime;
			if (delay > 0) return;
		}
		if (!begun) Begin();
		elapsed += Time.deltaTime;
		float t = time <= 0 ? 1f : Mathf.Clamp01(elapsed / time);
		Apply(t);
		if (t < 1f) return;
		Halt();
	}

	void Apply(float t)
	{
		switch (kind)
		{
			case Kind.MoveTo: transform.position = Vector3.Lerp(from, to, t); break;
			case Kind.ScaleFrom: transform.localScale = Vector3.Lerp(from, to, t); break;
			case Kind.RotateBy: transform.eulerAngles = from + (to - from) * t; break;
			case Kind.ValueTo: Callback("onupdate", fromValue + (toValue - fromValue) * t); break;
		}
	}

	void Callback(string key, object value)
	{
		string method = args[key] as string;
		if (!string.IsNullOrEmpty(method)) gameObject.SendMessage(method, value, SendMessageOptions.DontRequireReceiver);
	}
}
