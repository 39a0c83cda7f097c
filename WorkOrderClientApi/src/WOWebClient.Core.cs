/*
 * The core of the partial WOWebClient class: the constructor, the base address and JSON settings,
 * and the one helper that every token overload calls. A call is sent to BaseUrl + "/api/" + its
 * route, with its plain arguments in the query string and its body as JSON, or as multipart form
 * data when the body is a FileParameter. A status other than 2xx throws ApiException.
 */
namespace WorkOrder.ClientApi
{
    using System = global::System;

    public partial class WOWebClient
    {
        private readonly System.Net.Http.HttpClient _httpClient;

        public WOWebClient(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            BaseUrl = baseUrl;
            _httpClient = httpClient;
            JsonSerializerSettings = new Newtonsoft.Json.JsonSerializerSettings();
            JsonSerializerSettings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
        }

        public string BaseUrl { get; set; }

        public Newtonsoft.Json.JsonSerializerSettings JsonSerializerSettings { get; }

        /// <summary>
        /// Sends one call. The query holds name and value pairs; a null value is left out and a
        /// list gives the name once a value. T of object reads no body, and FileResponse hands the
        /// body stream on to the caller, who disposes it.
        /// </summary>
        private async System.Threading.Tasks.Task<T> SendAsync<T>(string method, string route, object body, System.Threading.CancellationToken cancellationToken, params object[] query)
        {
            var url = new System.Text.StringBuilder(BaseUrl.TrimEnd('/')).Append("/api/").Append(route).Append('?');
            for (var i = 0; i < query.Length; i += 2)
            {
                var values = query[i + 1] is System.Collections.IEnumerable list && !(query[i + 1] is string) ? list : new[] { query[i + 1] };
                foreach (var value in values)
                {
                    if (value != null)
                        url.Append(System.Uri.EscapeDataString((string)query[i])).Append('=').Append(System.Uri.EscapeDataString(value as string ?? Newtonsoft.Json.JsonConvert.SerializeObject(value, JsonSerializerSettings).Trim('"'))).Append('&');
                }
            }

            using var request = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod(method), url.ToString().TrimEnd('?', '&'));
            if (body is FileParameter file)
            {
                var content = new System.Net.Http.MultipartFormDataContent();
                var part = new System.Net.Http.StreamContent(file.Data);
                part.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(file.ContentType ?? "application/octet-stream");
                content.Add(part, "file", file.FileName ?? "file");
                request.Content = content;
            }
            else if (body != null)
            {
                request.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body, JsonSerializerSettings), System.Text.Encoding.UTF8, "application/json");
            }

            var response = await _httpClient.SendAsync(request, System.Net.Http.HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
            var headers = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>>();
            foreach (var header in System.Linq.Enumerable.Concat(response.Headers, response.Content.Headers))
                headers[header.Key] = header.Value;
            var status = (int)response.StatusCode;
            if (status >= 200 && status < 300 && typeof(T) == typeof(FileResponse))
                return (T)(object)new FileResponse(status, headers, await response.Content.ReadAsStreamAsync().ConfigureAwait(false), response);

            using (response)
            {
                if (status < 200 || status >= 300)
                {
                    var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, headers, null);
                }
                return typeof(T) == typeof(object) ? default! : (await ReadObjectResponseAsync<T>(response, headers, cancellationToken).ConfigureAwait(false)).Object;
            }
        }
    }

    public class ApiException : System.Exception
    {
        public int StatusCode { get; }

        public string Response { get; }

        public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; }

        public ApiException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }

    /// <summary>A file sent as one part of a multipart form.</summary>
    public class FileParameter
    {
        public FileParameter(System.IO.Stream data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public System.IO.Stream Data { get; }

        public string FileName { get; }

        public string ContentType { get; }
    }

    /// <summary>A file the server answers with; disposing it closes the body and the response.</summary>
    public class FileResponse : System.IDisposable
    {
        private readonly System.IDisposable _response;

        public FileResponse(int statusCode, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.IO.Stream stream, System.IDisposable response)
        {
            StatusCode = statusCode;
            Headers = headers;
            Stream = stream;
            _response = response;
        }

        public int StatusCode { get; }

        public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; }

        public System.IO.Stream Stream { get; }

        public void Dispose()
        {
            Stream.Dispose();
            _response?.Dispose();
        }
    }
}
