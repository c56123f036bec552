#:project ../src/Plugins.csproj
// Plays the service's part: hands one intercepted request, VERB URI SERVER, to the plug-in.
Plugins.PluginTemplate.Operation(new(args[0], args[1], null, Environment.UserName, new(), new(new HttpClient { BaseAddress = new Uri(args[2]) })));
