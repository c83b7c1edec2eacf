// Stand-in for the identity server's realm (Config.Authority): OpenID Connect discovery, login form, token, keys and userinfo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public static class Oidc
    {
        #region -- Constants --

        public const string RealmPath = "/auth/realms/main";
        private const string ProtocolPath = "/protocol/openid-connect";

        #endregion

        public static string Issuer(HttpRequest request) => $"{request.Scheme}://{request.Host}{request.PathBase}{RealmPath}";

        public static void MapOidc(this IEndpointRouteBuilder app, Store store, Jwt jwt)
        {
            var realm = app.MapGroup(RealmPath);

            realm.MapGet("/.well-known/openid-configuration", (HttpRequest request) =>
            {
                var issuer = Issuer(request);
                return Results.Json(new JsonObject
                {
                    ["issuer"] = issuer,
                    ["authorization_endpoint"] = issuer + ProtocolPath + "/auth",
                    ["token_endpoint"] = issuer + ProtocolPath + "/token",
                    ["userinfo_endpoint"] = issuer + ProtocolPath + "/userinfo",
                    ["jwks_uri"] = issuer + ProtocolPath + "/certs",
                    ["response_types_supported"] = new JsonArray("code"),
                    ["grant_types_supported"] = new JsonArray("authorization_code", "refresh_token"),
                    ["subject_types_supported"] = new JsonArray("public"),
                    ["id_token_signing_alg_values_supported"] = new JsonArray("RS256"),
                    ["code_challenge_methods_supported"] = new JsonArray("S256", "plain"),
                    ["token_endpoint_auth_methods_supported"] = new JsonArray("none"),
                    ["scopes_supported"] = new JsonArray("openid", "profile", "email", "servicedesk"),
                    ["claims_supported"] = new JsonArray("sub", "iss", "aud", "exp", "iat", "nonce", "username", "preferred_username", "name", "given_name", "family_name", "email"),
                });
            });

            realm.MapGet(ProtocolPath + "/certs", () => Results.Json(jwt.Jwks()));

            // Every GET shows the login form, because no sign-in session is kept and the prompt
            // and max_age parameters are never read. OpenID Connect lets a provider with a live
            // session send the code straight back, and with prompt=none it must answer the
            // redirect URI with an error such as login_required rather than show any form.
            realm.MapGet(ProtocolPath + "/auth", (HttpRequest request) =>
            {
                var query = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
                return CheckClient(store, query) ?? LoginForm(request.Path, query, null);
            });

            realm.MapPost(ProtocolPath + "/auth", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var fields = request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());
                foreach (var field in form)
                {
                    fields[field.Key] = field.Value.ToString();
                }

                if (CheckClient(store, fields) is { } error)
                {
                    return error;
                }

                fields.Remove("password", out var password);
                fields.TryGetValue("username", out var login);
                var user = store.FindUser(login ?? "");
                if (user == null || user.Password != password)
                {
                    return LoginForm(request.Path, fields, "Invalid username or password.");
                }

                var code = store.AddCode(new AuthCode(Get(fields, "client_id"), Get(fields, "redirect_uri"), user.Login, Get(fields, "scope") ?? "",
                    Get(fields, "nonce"), Get(fields, "code_challenge"), Get(fields, "code_challenge_method") ?? "plain",
                    DateTimeOffset.UtcNow.AddMinutes(5)));

                return Redirect(Get(fields, "redirect_uri"), new Dictionary<string, string> { ["code"] = code, ["state"] = Get(fields, "state") });
            });

            realm.MapPost(ProtocolPath + "/token", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var clientId = form["client_id"].ToString();
                var basic = request.Headers.Authorization.ToString();
                if (basic.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the client id is taken from a Basic header, and the secret after the
                    // colon is never compared. A server that checks the secrets of confidential
                    // clients would refuse a wrong one here.
                    clientId = Uri.UnescapeDataString(Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))).Split(':')[0]);
                }

                if (store.FindClient(clientId) == null)
                {
                    return TokenError("invalid_client", "Unknown client", StatusCodes.Status401Unauthorized);
                }

                switch (form["grant_type"].ToString())
                {
                    case "authorization_code":
                        var code = store.TakeCode(form["code"]);
                        if (code == null || code.ClientId != clientId)
                        {
                            return TokenError("invalid_grant", "Code not valid");
                        }

                        if (code.RedirectUri != form["redirect_uri"].ToString())
                        {
                            return TokenError("invalid_grant", "Incorrect redirect_uri");
                        }

                        if (code.CodeChallenge != null && !CheckPkce(code, form["code_verifier"]))
                        {
                            return TokenError("invalid_grant", "PKCE verification failed");
                        }

                        return Results.Json(IssueTokens(request, store, jwt, store.FindUser(code.Login), clientId, code.Scope, code.Nonce));

                    case "refresh_token":
                        var refresh = jwt.Read(form["refresh_token"], "Refresh");
                        var user = refresh == null ? null : store.FindUser((string)refresh["sub"]);
                        if (user == null || (string)refresh["azp"] != clientId)
                        {
                            return TokenError("invalid_grant", "Invalid refresh token");
                        }

                        return Results.Json(IssueTokens(request, store, jwt, user, clientId, (string)refresh["scope"], null));

                    default:
                        return TokenError("unsupported_grant_type", "Unsupported grant_type");
                }
            });

            realm.MapMethods(ProtocolPath + "/userinfo", new[] { "GET", "POST" }, (HttpRequest request) =>
            {
                var user = BearerUser(request, store, jwt);
                if (user == null)
                {
                    return Results.Json(new JsonObject { ["error"] = "invalid_token" }, statusCode: StatusCodes.Status401Unauthorized);
                }

                // The same full set of claims comes back whatever scope the token carries. In
                // OpenID Connect the profile and email scopes are what ask for the name and email
                // claims.
                return Results.Json(UserClaims(user));
            });
        }

        /// <summary>
        /// The user a request's "Authorization: Bearer" access token was issued to, or null.
        /// </summary>
        public static User BearerUser(HttpRequest request, Store store, Jwt jwt)
        {
            var header = request.Headers.Authorization.ToString();
            var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null;
            var payload = jwt.Read(token, "Bearer");
            return payload == null ? null : store.FindUser((string)payload["sub"]);
        }

        #region -- Private helpers --

        private static string Get(Dictionary<string, string> fields, string key)
            => fields.TryGetValue(key, out var value) && !string.IsNullOrEmpty(value) ? value : null;

        /// <summary>
        /// An unknown client or redirect URI gets an error page (never a redirect); other request errors go back to the client.
        /// </summary>
        private static IResult CheckClient(Store store, Dictionary<string, string> fields)
        {
            var client = store.FindClient(Get(fields, "client_id"));
            if (client == null || !client.RedirectUris.Contains(Get(fields, "redirect_uri")))
            {
                return Results.Text("<html><body><p>Invalid client or redirect_uri.</p></body></html>", "text/html", statusCode: StatusCodes.Status400BadRequest);
            }

            if (Get(fields, "response_type") != "code")
            {
                return Redirect(Get(fields, "redirect_uri"), new Dictionary<string, string> { ["error"] = "unsupported_response_type", ["state"] = Get(fields, "state") });
            }

            return null;
        }

        private static IResult LoginForm(string action, Dictionary<string, string> fields, string error)
        {
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Sign in</title></head><body>")
                .Append("<h1>Sign in</h1>");
            if (error != null)
            {
                html.Append("<p id=\"error\" class=\"error\">").Append(WebUtility.HtmlEncode(error)).Append("</p>");
            }

            html.Append("<form id=\"login\" method=\"post\" action=\"").Append(WebUtility.HtmlEncode(action)).Append("\">");
            foreach (var field in fields.Where(f => f.Key != "username" && f.Key != "password"))
            {
                html.Append("<input type=\"hidden\" name=\"").Append(WebUtility.HtmlEncode(field.Key))
                    .Append("\" value=\"").Append(WebUtility.HtmlEncode(field.Value)).Append("\">");
            }

            fields.TryGetValue("username", out var login);
            html.Append("<label>Username <input type=\"text\" name=\"username\" value=\"").Append(WebUtility.HtmlEncode(login ?? "")).Append("\"></label>")
                .Append("<label>Password <input type=\"password\" name=\"password\"></label>")
                .Append("<input type=\"submit\" name=\"login\" value=\"Sign in\">")
                .Append("</form></body></html>");
            return Results.Text(html.ToString(), "text/html; charset=utf-8");
        }

        private static IResult Redirect(string redirectUri, Dictionary<string, string> parameters)
        {
            var query = string.Join("&", parameters.Where(p => p.Value != null).Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
            return Results.Redirect(redirectUri + (redirectUri.Contains('?') ? "&" : "?") + query);
        }

        private static bool CheckPkce(AuthCode code, string verifier)
        {
            if (string.IsNullOrEmpty(verifier))
            {
                return false;
            }

            var expected = code.CodeChallengeMethod == "S256" ? Jwt.Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))) : verifier;
            return expected == code.CodeChallenge;
        }

        private static IResult TokenError(string error, string description, int status = StatusCodes.Status400BadRequest)
            => Results.Json(new JsonObject { ["error"] = error, ["error_description"] = description }, statusCode: status);

        /// <summary>
        /// These claims go into every access, refresh and id token and into userinfo regardless of
        /// the granted scope, so asking for fewer scopes never removes the name or email.
        /// </summary>
        private static JsonObject UserClaims(User user) => new JsonObject
        {
            ["sub"] = user.Id, ["username"] = user.Login, ["preferred_username"] = user.Login, ["name"] = user.Name,
            ["given_name"] = user.FirstName, ["family_name"] = user.LastName, ["email"] = user.Email,
        };

        /// <summary>
        /// Access, refresh and id tokens are signed JWTs ("typ" Bearer / Refresh / ID). As the realm's server does, the id token
        /// comes whether or not the scope names "openid" (the app asks only for its API scope).
        /// </summary>
        private static JsonObject IssueTokens(HttpRequest request, Store store, Jwt jwt, User user, string clientId, string scope, string nonce)
        {
            var issuer = Issuer(request);
            var now = Jwt.Now;
            var lifetimes = store.Lifetimes;
            var sessionState = Jwt.RandomId();

            JsonObject Claims(string type, long lifetime, string audience)
            {
                var claims = UserClaims(user);
                claims["iss"] = issuer;
                claims["aud"] = audience;
                claims["azp"] = clientId;
                claims["typ"] = type;
                claims["iat"] = now;
                claims["exp"] = now + lifetime;
                claims["jti"] = Jwt.RandomId();
                claims["sid"] = sessionState;
                claims["scope"] = scope;
                return claims;
            }

            var response = new JsonObject
            {
                ["access_token"] = jwt.Sign(Claims("Bearer", lifetimes.AccessTokenSeconds, "account")),
                ["expires_in"] = lifetimes.AccessTokenSeconds,
                ["refresh_expires_in"] = lifetimes.RefreshTokenSeconds,
                ["refresh_token"] = jwt.Sign(Claims("Refresh", lifetimes.RefreshTokenSeconds, issuer)),
                ["token_type"] = "Bearer",
                ["not-before-policy"] = 0,
                ["session_state"] = sessionState,
                ["scope"] = scope,
            };

            var idToken = Claims("ID", lifetimes.AccessTokenSeconds, clientId);
            if (nonce != null)
            {
                idToken["nonce"] = nonce;
            }

            response["id_token"] = jwt.Sign(idToken);
            return response;
        }

        #endregion
    }
}
