// Stands in for the provisioning server (Kazoo-style REST API) behind RestQuery and the single sign-on
// zone server: user_auth sign-in, the account, its users, devices and voicemail boxes, SSO token info and
// the account's speed dials, served from data.json beside this file on https://127.0.0.1:443 with the
// certificate make-cert.sh makes (folder given by OFFICESERVER_CERTS, default this folder).
using System.Collections.Concurrent;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json.Nodes;

string dir = Assembly.GetExecutingAssembly().GetCustomAttributes<AssemblyMetadataAttribute>()
    .First(a => a.Key == "OfficeServerDir").Value;
string certDir = Environment.GetEnvironmentVariable("OFFICESERVER_CERTS") is { Length: > 0 } d ? d : dir;
JsonNode store = JsonNode.Parse(File.ReadAllText(Path.Combine(dir, "data.json")));

// Every token the server knows: the SSO tokens of data.json and those user_auth hands out, each with
// the account and user it belongs to.
var tokens = new ConcurrentDictionary<string, (string account, string owner)>();
foreach (var t in store["sso_tokens"].AsObject())
{
    tokens[t.Key] = ((string)t.Value["account_id"], (string)t.Value["owner_id"]);
}

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning).AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);
var cert = X509Certificate2.CreateFromPemFile(Path.Combine(certDir, "server.crt"), Path.Combine(certDir, "server.key"));
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 443, l => l.UseHttps(cert)));
var app = builder.Build();

app.Use(async (ctx, next) =>
{
    await next();
    Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.Method} {ctx.Request.Path}{ctx.Request.QueryString} -> {ctx.Response.StatusCode}");
});

app.MapPut("/v1/user_auth", async (HttpRequest req) =>
{
    string credentials, accountName;
    try
    {
        JsonNode body = await JsonNode.ParseAsync(req.Body);
        credentials = (string)body["data"]["credentials"];
        accountName = (string)body["data"]["account_name"];
    }
    catch (Exception)
    {
        return Error(400, "invalid_request");
    }
    // The client sends md5("user:password") in lowercase hex.
    JsonNode account = store["accounts"].AsArray()
        .FirstOrDefault(a => string.Equals((string)a["name"], accountName, StringComparison.OrdinalIgnoreCase));
    JsonNode user = account?["users"].AsArray()
        .FirstOrDefault(u => Md5Hex((string)u["username"] + ":" + (string)u["password"]) == credentials?.ToLowerInvariant());
    if (user == null)
    {
        return Error(401, "invalid_credentials");
    }
    string token = Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(32));
    tokens[token] = ((string)account["id"], (string)user["id"]);
    return Reply(new JsonObject { ["account_id"] = (string)account["id"], ["owner_id"] = (string)user["id"] }, token);
});

app.MapGet("/v1/accounts/{id}", (string id, HttpRequest req) =>
    Authorized(req, id) is JsonNode account ? Reply(Pick(account, "realm"), Token(req)) : Error(401, "invalid_token"));

app.MapGet("/v1/accounts/{id}/users", (string id, HttpRequest req) =>
    Authorized(req, id) is JsonNode account
        ? Reply(List(account["users"], req.Query, u => Without(u, "password")), Token(req))
        : Error(401, "invalid_token"));

app.MapGet("/v1/accounts/{id}/users/{owner}", (string id, string owner, HttpRequest req) =>
{
    if (Authorized(req, id) is not JsonNode account)
    {
        return Error(401, "invalid_token");
    }
    JsonNode user = account["users"].AsArray().FirstOrDefault(u => (string)u["id"] == owner);
    return user != null ? Reply(Without(user, "password"), Token(req)) : Error(404, "bad_identifier");
});

app.MapGet("/v1/accounts/{id}/devices", (string id, HttpRequest req) =>
    Authorized(req, id) is JsonNode account
        ? Reply(List(account["devices"], req.Query, d => Pick(d, "id", "name", "owner_id", "device_type", "enabled")), Token(req))
        : Error(401, "invalid_token"));

app.MapGet("/v1/accounts/{id}/devices/{device}", (string id, string device, HttpRequest req) =>
{
    if (Authorized(req, id) is not JsonNode account)
    {
        return Error(401, "invalid_token");
    }
    JsonNode found = account["devices"].AsArray().FirstOrDefault(d => (string)d["id"] == device);
    return found != null ? Reply(Pick(found, "sip", "media"), Token(req)) : Error(404, "bad_identifier");
});

app.MapGet("/v1/accounts/{id}/vmboxes", (string id, HttpRequest req) =>
    Authorized(req, id) is JsonNode account
        ? Reply(List(account["vmboxes"], req.Query, v => v.DeepClone()), Token(req))
        : Error(401, "invalid_token"));

app.MapGet("/v2/auth/tokeninfo", (HttpRequest req) =>
{
    string token = req.Query["token"];
    return token != null && tokens.TryGetValue(token, out var owner)
        ? Reply(new JsonObject { ["account_id"] = owner.account, ["owner_id"] = owner.owner }, token)
        : Error(403, "forbidden");
});

app.MapGet("/v2/speed_dials", (HttpRequest req) =>
    Authorized(req, null) is JsonNode account ? Reply(account["speed_dials"].DeepClone(), Token(req)) : Error(401, "invalid_token"));

app.Run();

string Token(HttpRequest req) => req.Headers["X-Auth-Token"];

// The account the request's X-Auth-Token reaches: the token's own account, when it is accountId or
// accountId is null; null for an unknown token or another account.
JsonNode Authorized(HttpRequest req, string accountId)
{
    string token = Token(req);
    if (token == null || !tokens.TryGetValue(token, out var owner) || (accountId != null && owner.account != accountId))
    {
        return null;
    }
    return store["accounts"].AsArray().FirstOrDefault(a => (string)a["id"] == owner.account);
}

// The entries that pass Kazoo's list filters: filter_{path}=v keeps those whose value at the dotted
// path is v, filter_not_{path}=v those whose value there is not v (or missing).
JsonArray List(JsonNode items, IQueryCollection query, Func<JsonNode, JsonNode> shape)
{
    var result = new JsonArray();
    foreach (JsonNode item in items.AsArray())
    {
        bool keep = true;
        foreach (var q in query.Where(q => q.Key.StartsWith("filter_")))
        {
            bool not = q.Key.StartsWith("filter_not_");
            JsonNode value = item;
            foreach (string part in q.Key.Substring(not ? "filter_not_".Length : "filter_".Length).Split('.'))
            {
                value = (value as JsonObject)?[part];
            }
            keep &= (value is JsonValue && value.ToString() == q.Value.ToString()) != not;
        }
        if (keep)
        {
            result.Add(shape(item));
        }
    }
    return result;
}

JsonObject Pick(JsonNode node, params string[] keys)
{
    var result = new JsonObject();
    foreach (string key in keys)
    {
        result[key] = node[key]?.DeepClone();
    }
    return result;
}

JsonObject Without(JsonNode node, string key)
{
    var result = node.DeepClone().AsObject();
    result.Remove(key);
    return result;
}

static string Md5Hex(string text) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));

static IResult Reply(JsonNode data, string token) =>
    Results.Text(new JsonObject { ["data"] = data, ["auth_token"] = token }.ToJsonString(), "application/json");

// The client never reads an error's body (a non-2xx status reaches it as a WebException); the message
// is for whoever looks at the reply by hand.
static IResult Error(int code, string message) =>
    Results.Text(new JsonObject { ["error"] = code.ToString(), ["message"] = message }.ToJsonString(), "application/json", statusCode: code);
