// Stand-in for the identity server's token signing: RS256 JSON Web Tokens and the public key set (JWKS).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Backend
{
    public sealed class Jwt
    {
        #region -- Fields --

        private readonly RSA _rsa;

        #endregion

        /// <summary>
        /// With a key file the key outlives a restart (tokens issued before stay valid); without one a new key is made.
        /// </summary>
        public Jwt(string keyFile)
        {
            _rsa = RSA.Create(2048);
            if (!string.IsNullOrEmpty(keyFile))
            {
                if (File.Exists(keyFile))
                {
                    _rsa.ImportFromPem(File.ReadAllText(keyFile));
                }
                else
                {
                    File.WriteAllText(keyFile, _rsa.ExportRSAPrivateKeyPem());
                }
            }

            var modulus = _rsa.ExportParameters(false).Modulus;
            KeyId = Base64Url(SHA256.HashData(modulus)).Substring(0, 16);
        }

        public string KeyId { get; }

        public static string RandomId() => Base64Url(RandomNumberGenerator.GetBytes(24));

        public static string Base64Url(byte[] data) => Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        public static byte[] FromBase64Url(string text)
        {
            var s = text.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s + new string('=', (4 - s.Length % 4) % 4));
        }

        public static long Now => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        public string Sign(JsonObject payload)
        {
            var header = new JsonObject { ["alg"] = "RS256", ["typ"] = "JWT", ["kid"] = KeyId };
            var body = Base64Url(Encoding.UTF8.GetBytes(header.ToJsonString())) + "." + Base64Url(Encoding.UTF8.GetBytes(payload.ToJsonString()));
            var signature = _rsa.SignData(Encoding.ASCII.GetBytes(body), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return body + "." + Base64Url(signature);
        }

        /// <summary>
        /// Gives the payload of a token this server signed that has not expired and has the given "typ", else null.
        /// </summary>
        public JsonObject Read(string token, string type)
        {
            try
            {
                var parts = token?.Split('.');
                if (parts is not { Length: 3 } ||
                    !_rsa.VerifyData(Encoding.ASCII.GetBytes(parts[0] + "." + parts[1]), FromBase64Url(parts[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                {
                    return null;
                }

                var payload = JsonNode.Parse(FromBase64Url(parts[1])).AsObject();
                return (long)payload["exp"] > Now && (string)payload["typ"] == type ? payload : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public JsonObject Jwks()
        {
            var p = _rsa.ExportParameters(false);
            var key = new JsonObject
            {
                ["kid"] = KeyId, ["kty"] = "RSA", ["alg"] = "RS256", ["use"] = "sig",
                ["n"] = Base64Url(p.Modulus), ["e"] = Base64Url(p.Exponent),
            };
            return new JsonObject { ["keys"] = new JsonArray(key) };
        }
    }
}
