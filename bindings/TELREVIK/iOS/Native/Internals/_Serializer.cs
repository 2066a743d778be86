/*
 * Serialization walks a value with Utf8JsonWriter and picks an encoding from its runtime type.
 * Deserialization parses text through Utils.Json and then rebuilds arrays, dictionaries, wrappers
 * and structs recursively. Structs with a registered codec use it in both directions; other
 * structs fall back to their own _Serialize and static _Deserialize, found by reflection. Wrappers
 * come back through _ObjectCache, and their type is resolved from the native class name through a
 * table built on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using UnityEngine;
using TELREVIK.Utils;
using TELREVIK.iOS.Native.Foundation;
using TELREVIK.iOS.Native.UIKit;

namespace TELREVIK.iOS.Native.Internals
{
	/// <summary>
	/// The JSON both sides exchange. Strings, numbers, bools and null are plain JSON; arrays come
	/// back as object[], dictionaries as Dictionary&lt;object, object&gt;. A wrapper crosses as
	/// {"_class":name,"_uuid":id} and comes back as the cached wrapper. A struct crosses as
	/// {"_type":full type name,"_value":fields}, so _Deserialize gives the boxed struct the
	/// caller unboxes; TELREVIK structs write and read their fields through their own
	/// _Serialize and static _Deserialize.
	/// </summary>
	public static class _Serializer
	{
		/// <summary>
		/// Pairs a writer, which emits a struct's fields inside an object that is already open,
		/// with a reader that rebuilds the struct from the parsed field dictionary.
		/// </summary>
		private class _Codec
		{
			public Action<Utf8JsonWriter, object> write;
			public Func<Dictionary<string, object>, object> read;
		}

		/// <summary>
		/// Keyed by the struct's full type name, which is the same string written as _type, so a
		/// read finds the codec that the write used.
		/// </summary>
		private static readonly Dictionary<string, _Codec> _codecs = new Dictionary<string, _Codec>();
		/// <summary>
		/// Maps native class name to wrapper type; it is filled on the first lookup and is only
		/// touched under its own lock.
		/// </summary>
		private static readonly Dictionary<string, Type> _wrapperTypes = new Dictionary<string, Type>();

		static _Serializer()
		{
			_AddCodec<Rect>(delegate(Utf8JsonWriter w, Rect r) {
				w.WriteNumber("x", r.x); w.WriteNumber("y", r.y); w.WriteNumber("width", r.width); w.WriteNumber("height", r.height);
			}, delegate(Dictionary<string, object> d) {
				return new Rect(_Float(d, "x"), _Float(d, "y"), _Float(d, "width"), _Float(d, "height"));
			});
			_AddCodec<Vector2>(delegate(Utf8JsonWriter w, Vector2 v) {
				w.WriteNumber("x", v.x); w.WriteNumber("y", v.y);
			}, delegate(Dictionary<string, object> d) {
				return new Vector2(_Float(d, "x"), _Float(d, "y"));
			});
			_AddCodec<Size>(delegate(Utf8JsonWriter w, Size s) {
				w.WriteNumber("width", s.width); w.WriteNumber("height", s.height);
			}, delegate(Dictionary<string, object> d) {
				return new Size(_Float(d, "width"), _Float(d, "height"));
			});
			// All sixteen elements cross, so any matrix comes back whole; native code reads the
			// affine part (m00, m10, m01, m11, m03, m13) as a CGAffineTransform.
			_AddCodec<Matrix4x4>(delegate(Utf8JsonWriter w, Matrix4x4 m) {
				for (int i = 0; i < 16; i++)
				{
					// Index i maps to row i/4 and column i%4, so i = 6 writes key "m12" from
					// m[1,2].
					w.WriteNumber("m" + (i / 4) + (i % 4), m[i / 4, i % 4]);
				}
			}, delegate(Dictionary<string, object> d) {
				Matrix4x4 m = new Matrix4x4();
				for (int i = 0; i < 16; i++)
				{
					m[i / 4, i % 4] = _Float(d, "m" + (i / 4) + (i % 4));
				}
				return m;
			});
			_AddCodec<NSRange>(delegate(Utf8JsonWriter w, NSRange r) {
				w.WriteNumber("location", r.location); w.WriteNumber("length", r.length);
			}, delegate(Dictionary<string, object> d) {
				// Whatever numeric type the parser produced is converted to ulong for both fields.
				return new NSRange((ulong)Convert.ChangeType(d["location"], typeof(ulong)), (ulong)Convert.ChangeType(d["length"], typeof(ulong)));
			});
			_AddCodec<UIEdgeInsets>(delegate(Utf8JsonWriter w, UIEdgeInsets e) {
				w.WriteNumber("top", e.top); w.WriteNumber("left", e.left); w.WriteNumber("bottom", e.bottom); w.WriteNumber("right", e.right);
			}, delegate(Dictionary<string, object> d) {
				return new UIEdgeInsets(_Float(d, "top"), _Float(d, "left"), _Float(d, "bottom"), _Float(d, "right"));
			});
		}

		/// <summary>
		/// Wraps the typed writer in one that unboxes the value back to T; registering the same
		/// type again replaces the earlier codec.
		/// </summary>
		private static void _AddCodec<T>(Action<Utf8JsonWriter, T> write, Func<Dictionary<string, object>, object> read)
		{
			_Codec codec = new _Codec();
			codec.write = delegate(Utf8JsonWriter w, object value) { write(w, (T)value); };
			codec.read = read;
			_codecs[typeof(T).FullName] = codec;
		}

		private static float _Float(Dictionary<string, object> d, string key)
		{
			// Converts the parsed number to float; a missing key throws from the dictionary
			// indexer.
			return (float)Convert.ChangeType(d[key], typeof(float));
		}

		public static string _Serialize(object value)
		{
			// The writer is disposed, which flushes it, before the stream is read, so all written
			// bytes are in the buffer.
			using (MemoryStream stream = new MemoryStream())
			{
				using (Utf8JsonWriter writer = new Utf8JsonWriter(stream))
				{
					_Write(writer, value);
				}
				return Encoding.UTF8.GetString(stream.ToArray());
			}
		}

		private static void _Write(Utf8JsonWriter w, object value)
		{
			if (value == null)
			{
				w.WriteNullValue();
				return;
			}
			Type type = value.GetType();
			// Strings and dictionaries are also IEnumerable, so they are tested before the array
			// branch; enums would otherwise reach the struct branch as value types.
			if (value is string)
			{
				w.WriteStringValue((string)value);
			}
			else if (value is bool)
			{
				w.WriteBooleanValue((bool)value);
			}
			else if (type.IsEnum)
			{
				// An enum crosses as its underlying number, for example GKMatchType.Hosted becomes
				// 1.
				w.WriteNumberValue(Convert.ToInt64(value));
			}
			else if (value is float || value is double || value is decimal)
			{
				w.WriteNumberValue(Convert.ToDouble(value));
			}
			else if (value is ulong)
			{
				// A ulong has its own branch because values above long.MaxValue would overflow
				// Convert.ToInt64.
				w.WriteNumberValue((ulong)value);
			}
			else if (type.IsPrimitive)
			{
				w.WriteNumberValue(Convert.ToInt64(value));
			}
			else if (value is _IosBaseClass)
			{
				_IosBaseClass obj = (_IosBaseClass)value;
				// An unbound wrapper has no native object to name, so it crosses as null.
				if (obj.Uuid == null)
				{
					w.WriteNullValue();
					return;
				}
				w.WriteStartObject();
				w.WriteString("_class", obj._ClassName);
				w.WriteString("_uuid", obj.Uuid);
				w.WriteEndObject();
			}
			else if (value is IDictionary)
			{
				w.WriteStartObject();
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					// JSON property names must be strings, so keys are converted with the
					// invariant culture; an int key 3 becomes "3".
					w.WritePropertyName(Convert.ToString(entry.Key, System.Globalization.CultureInfo.InvariantCulture));
					_Write(w, entry.Value);
				}
				w.WriteEndObject();
			}
			else if (value is IEnumerable)
			{
				w.WriteStartArray();
				foreach (object item in (IEnumerable)value)
				{
					_Write(w, item);
				}
				w.WriteEndArray();
			}
			else if (type.IsValueType)
			{
				w.WriteStartObject();
				w.WriteString("_type", type.FullName);
				w.WritePropertyName("_value");
				_Codec codec;
				// A registered codec writes the fields itself; otherwise the struct's public
				// parameterless _Serialize must return ready JSON text, which is written raw.
				if (_codecs.TryGetValue(type.FullName, out codec))
				{
					w.WriteStartObject();
					codec.write(w, value);
					w.WriteEndObject();
				}
				else
				{
					w.WriteRawValue(_StructMethod(type, "_Serialize", Type.EmptyTypes).Invoke(value, null) as string);
				}
				w.WriteEndObject();
			}
			else
			{
				// Reference types that are neither wrappers nor collections have no encoding.
				throw new ArgumentException("_Serializer cannot write a " + type.FullName);
			}
		}

		/// <summary>
		/// Takes JSON text (null or empty text is null) or a value Utils.Json already parsed, such
		/// as args["x"] in a callback or a nested field a struct's own _Deserialize hands back.
		/// </summary>
		public static object _Deserialize(object json)
		{
			// Only a string is parsed as JSON text; an already-parsed value goes straight to
			// _Read, and null comes back as null.
			string text = json as string;
			if (text != null)
			{
				if (text.Length == 0)
				{
					return null;
				}
				json = Json.Deserialize(text);
			}
			return _Read(json);
		}

		private static object _Read(object value)
		{
			Dictionary<string, object> dict = value as Dictionary<string, object>;
			if (dict != null)
			{
				// The struct marker is checked before the wrapper marker; any other object becomes
				// a Dictionary<object, object> whose values are read recursively.
				if (dict.ContainsKey("_type"))
				{
					return _ReadStruct(dict["_type"] as string, dict["_value"]);
				}
				if (dict.ContainsKey("_uuid"))
				{
					// A live wrapper for the uuid is returned whatever its type; a null or
					// non-string _class resolves to NSObject.
					return _ObjectCache._Create(_WrapperType(dict["_class"] as string), dict["_uuid"] as string);
				}
				Dictionary<object, object> result = new Dictionary<object, object>();
				foreach (KeyValuePair<string, object> entry in dict)
				{
					result[entry.Key] = _Read(entry.Value);
				}
				return result;
			}
			List<object> list = value as List<object>;
			if (list != null)
			{
				// Lists become object[] with each element read recursively, so [1,"a"] gives a
				// two-element array.
				object[] array = new object[list.Count];
				for (int i = 0; i < array.Length; i++)
				{
					array[i] = _Read(list[i]);
				}
				return array;
			}
			// Scalars come back as the parser produced them.
			return value;
		}

		private static object _ReadStruct(string typeName, object fields)
		{
			_Codec codec;
			// Codec types are matched by full name first; any other name is loaded from this
			// assembly only, and an unknown name throws.
			if (_codecs.TryGetValue(typeName, out codec))
			{
				return codec.read(fields as Dictionary<string, object>);
			}
			Type type = typeof(_Serializer).Assembly.GetType(typeName, true);
			// The struct's static _Deserialize(object) receives the _value field as parsed and
			// returns the boxed struct.
			return _StructMethod(type, "_Deserialize", new Type[] { typeof(object) }).Invoke(null, new object[] { fields });
		}

		private static MethodInfo _StructMethod(Type type, string name, Type[] parameters)
		{
			// This GetMethod overload finds public members only, so a non-public _Serialize or
			// _Deserialize is reported as having no codec.
			MethodInfo method = type.GetMethod(name, parameters);
			if (method == null)
			{
				throw new ArgumentException("_Serializer has no codec for " + type.FullName);
			}
			return method;
		}

		/// <summary>
		/// The wrapper class of the bindings named like the native class, else NSObject.
		/// </summary>
		private static Type _WrapperType(string className)
		{
			lock (_wrapperTypes)
			{
				// The first lookup fills the table from the _IosBaseClass subclasses in this
				// assembly.
				if (_wrapperTypes.Count == 0)
				{
					foreach (Type type in typeof(_Serializer).Assembly.GetTypes())
					{
						// Keys are simple type names; when two types share a name, the first one
						// GetTypes returns wins.
						if (type.IsSubclassOf(typeof(_IosBaseClass)) && !_wrapperTypes.ContainsKey(type.Name))
						{
							_wrapperTypes[type.Name] = type;
						}
					}
				}
				Type found;
				if (className != null && _wrapperTypes.TryGetValue(className, out found))
				{
					return found;
				}
				// Unknown or null class names fall back to the NSObject wrapper.
				return typeof(NSObject);
			}
		}
	}
}
