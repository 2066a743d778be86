// Stand-in for Unity's WWW and WWWForm: a real HTTP request, finished in the constructor so frames stay deterministic.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	public sealed class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		public string url { get; private set; }
		public string text { get; private set; }
		public byte[] bytes { get; private set; }
		/// <summary>Null on success; the status or the failure otherwise.</summary>
		public string error { get; private set; }
		public bool isDone { get; private set; }
		public float progress { get { return isDone ? 1f : 0f; } }

		public WWW(string url) : this(url, (WWWForm)null) { }

		/// <summary>A POST of the form (form-urlencoded), or a GET without one.</summary>
		public WWW(string url, WWWForm form)
		{
			this.url = url;
			try
			{
				HttpResponseMessage response = form == null
					? client.GetAsync(url).GetAwaiter().GetResult()
					: client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
				using (response)
				{
					bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
					text = System.Text.Encoding.UTF8.GetString(bytes);
					if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				error = e is TaskCanceledException ? "Request timeout" : e.Message;
				text = "";
				bytes = new byte[0];
			}
			isDone = true;
		}

		public void Dispose() { }
	}
}
