/*
 * Registers a demo checker under the key "demo", then prints its app id and whether the
 * command-line token matches the login.
 */
#:project ../src/CSHARP/Obravel.Authorization.Base
using Obravel.Authorization.Base;

var library = new DemoLibrary();
Console.WriteLine(library.GetAppId("demo"));
// args[0] is the login and args[1] the token, so "bob token-bob" prints True.
Console.WriteLine(library.IsAvailable("demo", "", args[0], args[1], ""));

class DemoOauth : BaseOauth<string>
{
    public override string AppId { get { return "demo-app"; } }
    public override bool IsAvailable(string deviceId, string loginId, string accessToken, string uuid)
    {
        return accessToken == "token-" + loginId;
    }
}

class DemoLibrary : BaseOauthLibrary<string>
{
    public DemoLibrary()
    {
        Add<DemoOauth>("demo");
    }
}
