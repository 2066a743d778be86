using System;
using System.Collections.Generic;
using System.Text.Json;

namespace TELREVIK.Utils
{
	/// <summary>
	/// Parses JSON text into plain values: objects as Dictionary&lt;string, object&gt;, arrays as
	/// List&lt;object&gt;, integers as long, other numbers as double, strings, bools and null.
	/// Convert.ChangeType accepts each of these numbers.
	/// </summary>
	public static class Json
	{
		public static object Deserialize(string json)
		{
			using (JsonDocument document = JsonDocument.Parse(json))
			{
				return _Value(document.RootElement);
			}
		}

		private static object _Value(JsonElement element)
		{
			switch (element.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> dict = new Dictionary<string, object>();
					foreach (JsonProperty property in element.EnumerateObject())
					{
						dict[property.Name] = _Value(property.Value);
					}
					return dict;
				case JsonValueKind.Array:
					List<object> list = new List<object>();
					foreach (JsonElement item in element.EnumerateArray())
					{
						list.Add(_Value(item));
					}
					return list;
				case JsonValueKind.String:
					return element.GetString();
				case JsonValueKind.Number:
					long integer;
					if (element.TryGetInt64(out integer))
					{
						return integer;
					}
					return element.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}
}
