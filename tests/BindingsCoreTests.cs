/*
 * Exercises the bindings' runtime without a device: the constructor resets the engine host and
 * calls CoreXT._Init, then each test drives _ObjectCache, _Serializer, _CallbackCache or
 * CoreXT.RunOnMainThread directly. Values go out through _Serialize and come back through
 * _Deserialize, so equality with the input proves the codec in both directions. Callbacks are
 * registered with a helper delegate found by reflection and fired through _Dispatch with a JSON
 * argument string, as native code reaches them. Queued work runs only when EngineHost.Frame pumps
 * it. The Engine collection keeps these tests from running in parallel with the other tests that
 * share the static engine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using TELREVIK.Core;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.CoreBluetooth;
using TELREVIK.iOS.Native.CoreFoundation;
using TELREVIK.iOS.Native.CoreLocation;
using TELREVIK.iOS.Native.Internals;
using TELREVIK.iOS.Native.MapKit;
using TELREVIK.iOS.Native.MediaPlayer;
using TELREVIK.iOS.Native.UIKit;

/// <summary>The bindings' core off the device: object cache, serializer, callback dispatch, main-thread queue.</summary>
[Collection("Engine")]
public class BindingsCoreTests : IDisposable
{
	public BindingsCoreTests()
	{
		// Reset comes before _Init, so each test starts from a freshly reset host rather than from
		// what the previous test in the collection left behind.
		EngineHost.Reset();
		CoreXT._Init();
	}

	public void Dispose()
	{
		// Resetting again here keeps queued calls and cached wrappers made by this test from
		// reaching the next test in the Engine collection.
		EngineHost.Reset();
	}

	/// <summary>A first-commit static helper, as native code reaches it through its callback key.</summary>
	static _CallbackCache.HelperDelegate Helper(Type type, string name)
	{
		// GetMethod returns null for a misspelt name, and CreateDelegate then throws
		// ArgumentNullException, so a wrong name or a signature that does not match HelperDelegate
		// fails at registration rather than at dispatch.
		MethodInfo method = type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
		return (_CallbackCache.HelperDelegate)Delegate.CreateDelegate(typeof(_CallbackCache.HelperDelegate), method);
	}

	static T RoundTrip<T>(T value)
	{
		// The cast throws InvalidCastException if _Deserialize gives back another boxed type,
		// which is itself a failure for the struct tests.
		return (T)_Serializer._Deserialize(_Serializer._Serialize(value));
	}

	[Fact]
	public void ObjectCacheGivesOneWrapperPerUuid()
	{
		// Both a null and an empty uuid give null instead of a wrapper.
		Assert.Null(_ObjectCache._Create(typeof(CBPeripheral), null));
		Assert.Null(_ObjectCache._Create(typeof(CBPeripheral), ""));
		CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), "peripheral-1") as CBPeripheral;
		Assert.Equal("peripheral-1", peripheral.Uuid);
		// Assert.Same checks identity, not equality: a second request for the same uuid must
		// return the very object made first.
		Assert.Same(peripheral, _ObjectCache._Create(typeof(CBPeripheral), "peripheral-1"));
		// A known uuid gives the live wrapper whatever type is asked for; the callers' "as" makes a mismatch null.
		Assert.Null(_ObjectCache._Create(typeof(CBCentralManager), "peripheral-1") as CBCentralManager);
		// A delegate's (helper, string) constructor allocates a native helper, so only a live delegate comes back.
		Assert.Null(_ObjectCache._Create(typeof(CBPeripheralDelegate), "delegate-1"));
		// AddressBook wraps multi-value entries as plain CFType.
		Assert.Equal(typeof(CFType), _ObjectCache._Create(typeof(CFType), "cf-1").GetType());
	}

	[Fact]
	public void SerializerRoundTripsArraysDictionariesAndWrappers()
	{
		CBPeripheral peripheral = _ObjectCache._Create(typeof(CBPeripheral), "peripheral-2") as CBPeripheral;
		Dictionary<object, object> options = new Dictionary<object, object>();
		options[CBCentralManager.ScanOptionAllowDuplicatesKey] = true;
		options["services"] = new object[] { "180D", 3 };
		// One array holds a cached wrapper, a string, a double, a null and a nested dictionary, so
		// a single round trip covers each case checked below.
		object[] back = _Serializer._Deserialize(_Serializer._Serialize(new object[] { peripheral, "text", 2.5, null, options })) as object[];
		Assert.Same(peripheral, back[0]);
		Assert.Equal("text", back[1]);
		// ChangeType lets the number come back as any numeric type that converts to 2.5.
		Assert.Equal(2.5, Convert.ChangeType(back[2], typeof(double)));
		Assert.Null(back[3]);
		Dictionary<object, object> dict = back[4] as Dictionary<object, object>;
		Assert.Equal(true, dict[CBCentralManager.ScanOptionAllowDuplicatesKey]);
		// Integers come back as long: 3 goes out as an int and returns as 3L, so callers cannot
		// unbox such values straight to int.
		Assert.Equal(new object[] { "180D", 3L }, dict["services"] as object[]);
		// An empty string deserializes to null rather than throwing.
		Assert.Null(_Serializer._Deserialize(""));
	}

	[Fact]
	public void SerializerGivesBackTheBoxedStructs()
	{
		Rect rect = RoundTrip(new Rect(1, 2.5f, 30, 40));
		Assert.Equal(new[] { 1f, 2.5f, 30f, 40f }, new[] { rect.x, rect.y, rect.width, rect.height });
		Vector2 point = RoundTrip(new Vector2(-3, 0.25f));
		Assert.Equal(new[] { -3f, 0.25f }, new[] { point.x, point.y });
		Size size = RoundTrip(new Size(320, 480));
		Assert.Equal(new[] { 320f, 480f }, new[] { size.width, size.height });
		UIEdgeInsets insets = RoundTrip(new UIEdgeInsets(1, 2, 3, 4));
		Assert.Equal(new[] { 1f, 2f, 3f, 4f }, new[] { insets.top, insets.left, insets.bottom, insets.right });
		Matrix4x4 matrix = Matrix4x4.identity;
		// Off-diagonal values make the round trip sensitive to row/column order: a transposing
		// codec would move 12 from m03 to m30 and fail the comparison.
		matrix.m03 = 12;
		matrix.m10 = 0.5f;
		Assert.Equal(matrix, RoundTrip(matrix));
		// TELREVIK structs through their own codecs, nested ones included.
		CLLocationCoordinate2D center = new CLLocationCoordinate2D(59.5, -0.125);
		Assert.Equal(center, RoundTrip(center));
		// The span's 0.5 and 2 differ, so checking longitudeDelta == 2.0 also catches a codec that
		// swaps the span's two fields.
		MKCoordinateRegion region = RoundTrip(new MKCoordinateRegion(center, new MKCoordinateSpan(0.5, 2)));
		Assert.Equal(center, region.center);
		Assert.Equal(2.0, region.span.longitudeDelta);
	}

	[Fact]
	public void DispatchedCallbackRunsOnTheMainThreadWhenThePumpRuns()
	{
		CBCentralManager central = null;
		CBPeripheral peripheral = null;
		Dictionary<object, object> data = null;
		double rssi = 0;
		Action<CBCentralManager, CBPeripheral, Dictionary<object, object>, double> discovered = (c, p, d, r) => { central = c; peripheral = p; data = d; rssi = r; };
		// The returned key is what the native side would pass back to _Dispatch to reach this
		// action.
		string key = _CallbackCache._Add(Helper(typeof(CBCentralManagerDelegate), "_set__centralManager_didDiscoverPeripheral_advertisementData_RSSI__handler_value_callback"), discovered);
		// Uuid strings must become wrappers, the nested object a dictionary and the integer -60
		// the double RSSI.
		string args = "{\"central\":\"central-1\",\"peripheral\":\"peripheral-3\",\"advertisementData\":{\"kCBAdvDataLocalName\":\"Tag\"},\"RSSI\":-60}";
		// An action callback yields null from _Dispatch and is only queued; nothing has run yet,
		// so the peripheral is still null.
		Assert.Null(_CallbackCache._Dispatch(key, args));
		Assert.Null(peripheral);
		EngineHost.Frame();
		Assert.Equal("central-1", central.Uuid);
		// The peripheral resolved from its uuid is the cached instance, the same one _Create
		// returns.
		Assert.Same(_ObjectCache._Create(typeof(CBPeripheral), "peripheral-3"), peripheral);
		Assert.Equal("Tag", data["kCBAdvDataLocalName"]);
		Assert.Equal(-60.0, rssi);
	}

	[Fact]
	public void DispatchReturnsAValueCallbacksResultAtOnce()
	{
		Func<float> rate = () => 1.5f;
		// A Func callback's result is serialized and returned by _Dispatch at once, with no frame
		// needed.
		string key = _CallbackCache._Add(Helper(typeof(MPMediaPlayback), "_set__get_currentPlaybackRate_handler_value_callback"), rate, null);
		Assert.Equal(1.5, Convert.ChangeType(_Serializer._Deserialize(_CallbackCache._Dispatch(key, "{}")), typeof(double)));
	}

	[Fact]
	public void UnknownKeyIsReportedNotThrown()
	{
		TextWriter error = Console.Error;
		StringWriter log = new StringWriter();
		// Console.Error is swapped for a StringWriter so the report can be read, and restored in
		// finally so a failing assertion does not leave later tests writing into this log.
		Console.SetError(log);
		try
		{
			Assert.Null(_CallbackCache._Dispatch("no-such-key", "{}"));
		}
		finally
		{
			Console.SetError(error);
		}
		// The report names the unknown key, and the dispatch itself returned null without an
		// exception.
		Assert.Contains("no-such-key", log.ToString());
	}

	[Fact]
	public void RunOnMainThreadKeepsOrderAcrossThreads()
	{
		List<int> ran = new List<int>();
		CoreXT.RunOnMainThread(() => ran.Add(1));
		// Wait() makes sure item 2 is queued from the worker thread before item 3, so the expected
		// order is fixed.
		System.Threading.Tasks.Task.Run(() => CoreXT.RunOnMainThread(() => ran.Add(2))).Wait();
		CoreXT.RunOnMainThread(() => { ran.Add(3); CoreXT.RunOnMainThread(() => ran.Add(4)); });
		Assert.Empty(ran);
		EngineHost.Frame();
		// Item 4 was queued while item 3 ran during the first frame, so it waits for the next
		// frame rather than running in the same pass.
		Assert.Equal(new[] { 1, 2, 3 }, ran);
		EngineHost.Frame();
		Assert.Equal(new[] { 1, 2, 3, 4 }, ran);
	}
}
