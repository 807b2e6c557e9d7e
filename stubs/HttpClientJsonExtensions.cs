// Stand-in for GetJsonAsync from Blazor's old HttpClient package, which NuGet does not serve here:
// it hands on to the framework's GetFromJsonAsync, which throws on a failed load or bad JSON.
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace Microsoft.AspNetCore.Components
{
    public static class HttpClientJsonExtensions
    {
        public static Task<T> GetJsonAsync<T>(this HttpClient client, string requestUri)
        {
            return client.GetFromJsonAsync<T>(requestUri);
        }
    }
}
