// Stand-in for the Unity engine: WWW, a real HTTP request (GET, or POST with a WWWForm) that a
// coroutine waits on; AssetBundle, which plain downloads never are.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        /// <summary>
        /// Does nothing here; Unity's Unload frees the bundle and, when passed true, also the
        /// objects loaded from it.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { }
    }

    public sealed class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }
        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
    }

    public sealed class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        readonly CancellationTokenSource cancel = new CancellationTokenSource();
        volatile bool done;
        volatile string failure;
        byte[] data = new byte[0];
        long received, total = -1;

        public WWW(string url) : this(url, (WWWForm)null) { }
        public WWW(string url, WWWForm form)
        {
            this.url = url;
            HttpContent content = form == null ? null : new FormUrlEncodedContent(form.fields);
            Fetch(url, content);
        }

        async void Fetch(string address, HttpContent content)
        {
            try
            {
                var request = new HttpRequestMessage(content == null ? HttpMethod.Get : HttpMethod.Post, address) { Content = content };
                using (HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                {
                    total = response.Content.Headers.ContentLength ?? -1;
                    var buffer = new MemoryStream();
                    using (Stream s = await response.Content.ReadAsStreamAsync(cancel.Token))
                    {
                        var chunk = new byte[16384];
                        int n;
                        while ((n = await s.ReadAsync(chunk, 0, chunk.Length, cancel.Token)) > 0)
                        {
                            buffer.Write(chunk, 0, n);
                            Interlocked.Add(ref received, n);
                        }
                    }
                    data = buffer.ToArray();
                    if (!response.IsSuccessStatusCode) failure = (int)response.StatusCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                failure = e is OperationCanceledException ? "Aborted" : e.Message;
            }
            done = true;
        }

        public string url { get; }
        public bool isDone { get { return done; } }
        public override bool keepWaiting { get { return !done; } }
        /// <summary>Null on success, else what went wrong (an HTTP status or a connection error).</summary>
        public string error { get { return done ? failure : null; } }
        public float progress
        {
            get { return done ? 1f : total > 0 ? (float)Interlocked.Read(ref received) / total : 0f; }
        }
        public byte[] bytes { get { return data; } }
        public string text
        {
            get
            {
                string s = Encoding.UTF8.GetString(data);
                return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }
        public AssetBundle assetBundle { get { return null; } }
        public void Dispose() { if (!done) cancel.Cancel(); }
    }
}
