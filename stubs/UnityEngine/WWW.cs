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
	}

	public sealed class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

		public string text { get; private set; }
		/// <summary>Null on success; the status or the failure otherwise.</summary>
		public string error { get; private set; }
		public bool isDone { get; private set; }

		/// <summary>A POST of the form (form-urlencoded).</summary>
		public WWW(string url, WWWForm form)
		{
			try
			{
				HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form.fields)).GetAwaiter().GetResult();
				using (response)
				{
					text = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
					if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				error = e is TaskCanceledException ? "Request timeout" : e.Message;
				text = "";
			}
			isDone = true;
		}

		public void Dispose() { }
	}
}
