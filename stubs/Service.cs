// Stands in for the service that calls the plug-in; its client sends requests to the server that its HttpClient names.
using System;
using System.Net.Http;

namespace Tessitura.Logger
{
    public class ConsoleLogger
    {
        public void Info(string message) => Console.WriteLine(message);

        public void Error(string message) => Console.Error.WriteLine(message);
    }
}

namespace Tessitura.Service.Client.ReferenceData
{
    public class Colors
    {
    }
}

namespace Tessitura.Services.Common.Interceptor.Client
{
    public record PluginData(string Verb, string Uri, string ProxyUser, string UserName, Tessitura.Logger.ConsoleLogger Logger, RestClient RestClient);

    public record RestResponse(bool IsSuccessful, string ResponseBody, params string[] ErrorMessages);

    public class RestClient(HttpClient http, string url = "/")
    {
        public RestClient AtUrl(string url) => new(http, new Uri(url).PathAndQuery);

        public RestResponse Get<T>()
        {
            try
            {
                return new(true, http.GetStringAsync(url).GetAwaiter().GetResult());
            }
            catch (HttpRequestException e)
            {
                return new(false, null, e.Message);
            }
        }
    }
}
