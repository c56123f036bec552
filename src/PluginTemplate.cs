/*
 * Logs the intercepted request's verb, URI and user names, fetches a colour list through the
 * input's REST client, logs its body or joined error messages, and returns the same input object.
 */
using Tessitura.Logger;
using Tessitura.Service.Client.ReferenceData;
using Tessitura.Services.Common.Interceptor.Client;

namespace Plugins
{
    public class PluginTemplate
    {
        public static PluginData Operation(PluginData input)
        {
            // Example Code Only
            var message = $"Hello... I was intercepted from this plugin {input.Verb} {input.Uri}";
            input.Logger.Info(message);
            input.Logger.Info($"ProxyUser: {input.ProxyUser}, UserName: {input.UserName}");
            // The URL is fixed, not taken from the intercepted request, so every call fetches the
            // same list.
            var response = input.RestClient.AtUrl("https://ticketing-server.example/Trunk/tessituraService/ReferenceData/colors")
                .Get<Colors>();
            if (response.IsSuccessful)
            {
                input.Logger.Info(response.ResponseBody);
            }
            else
            {
                input.Logger.Error(string.Join(", ", response.ErrorMessages));
            }

            return input;
        }
    }
}
