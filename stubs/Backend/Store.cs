// Stand-in for the servers' data stores: the state the back-end keeps, in memory, seeded from a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Backend
{
    public sealed class Store
    {
        #region -- Seed shape --

        public TokenLifetimes Lifetimes { get; set; } = new TokenLifetimes();

        public List<Client> Clients { get; set; } = new List<Client>();

        public List<User> Users { get; set; } = new List<User>();

        public JsonObject MobileConfig { get; set; } = new JsonObject();

        public List<JsonObject> EasterEggs { get; set; } = new List<JsonObject>();

        public List<RemedyTeam> RemedyTeams { get; set; } = new List<RemedyTeam>();

        #endregion

        #region -- Runtime state --

        private readonly Dictionary<string, AuthCode> _codes = new Dictionary<string, AuthCode>();
        private readonly HashSet<(string Login, string Platform, string Token)> _firebaseTokens = new HashSet<(string, string, string)>();

        #endregion

        public static Store Load(string path)
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
            return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), options);
        }

        public User FindUser(string loginOrId)
        {
            lock (this)
            {
                return Users.FirstOrDefault(u => string.Equals(u.Login, loginOrId, StringComparison.OrdinalIgnoreCase) || u.Id == loginOrId);
            }
        }

        public Client FindClient(string clientId) => Clients.FirstOrDefault(c => c.ClientId == clientId);

        #region -- Authorization codes --

        public string AddCode(AuthCode code)
        {
            var value = Jwt.RandomId();
            lock (this)
            {
                _codes[value] = code;
            }

            return value;
        }

        /// <summary>
        /// A code is used once: it is removed as it is taken.
        /// </summary>
        public AuthCode TakeCode(string value)
        {
            lock (this)
            {
                if (value == null || !_codes.Remove(value, out var code) || code.Expires < DateTimeOffset.UtcNow)
                {
                    return null;
                }

                return code;
            }
        }

        #endregion

        #region -- Push tokens --

        public void AddFirebaseToken(string login, string platform, string token)
        {
            lock (this)
            {
                _firebaseTokens.Add((login, platform, token));
            }
        }

        public bool RemoveFirebaseToken(string login, string platform, string token)
        {
            lock (this)
            {
                return _firebaseTokens.Remove((login, platform, token));
            }
        }

        #endregion
    }

    public sealed class TokenLifetimes
    {
        public int AccessTokenSeconds { get; set; } = 300;

        public int RefreshTokenSeconds { get; set; } = 1800;
    }

    public sealed class Client
    {
        public string ClientId { get; set; }

        public List<string> RedirectUris { get; set; } = new List<string>();
    }

    public sealed class User
    {
        public string Id { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public JsonObject AccessList { get; set; } = new JsonObject();

        public string Name => $"{FirstName} {LastName}".Trim();
    }

    public sealed class RemedyTeam
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public List<string> Members { get; set; } = new List<string>();
    }

    public sealed record AuthCode(string ClientId, string RedirectUri, string Login, string Scope, string Nonce,
        string CodeChallenge, string CodeChallengeMethod, DateTimeOffset Expires);
}
