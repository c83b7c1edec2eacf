// Stand-in for the servers' GraphQL endpoint ({api}graphql): the user_details and users_details roots, answered from the directory (DirectoryApi) with the fields asked for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class GraphQlApi : IArea
    {
        public void Map(RouteGroupBuilder api)
        {
            api.MapPost("/graphql", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                // Only the body's "query" member is read here; "variables" and "operationName",
                // which a GraphQL-over-HTTP request may also carry, are ignored in this stub.
                var query = (string)(await JsonNode.ParseAsync(request.Body))?["query"];
                try
                {
                    var root = new Parser(query ?? "").Document();
                    var apiBase = Api.Base(request) + "api/";
                    JsonNode result = root.Name switch
                    {
                        "user_details" => DirectoryApi.Find(Argument(root, "login") ?? user.Login) is { } person
                            ? Select(DirectoryApi.Details(person, apiBase), root.Fields)
                            : null,
                        "users_details" => new JsonArray(((root.Arguments.GetValueOrDefault("logins") as JsonArray)?.Select(l => (string)l)
                                ?? DirectoryApi.Staff.Select(p => p.Login))
                            .Select(DirectoryApi.Find).Where(p => p != null)
                            .Select(p => Select(DirectoryApi.Details(p, apiBase), root.Fields)).ToArray()),
                        _ => throw new FormatException($"Unknown field \"{root.Name}\" on type \"Query\"."),
                    };
                    return Results.Content(new JsonObject { ["data"] = new JsonObject { [root.Name] = result } }.ToJsonString(), "application/json");
                }
                catch (FormatException e)
                {
                    return Results.Content(new JsonObject
                    {
                        ["errors"] = new JsonArray(new JsonObject { ["message"] = e.Message }),
                    }.ToJsonString(), "application/json");
                }
            });
        }

        #region -- Private helpers --

        private static string Argument(Field field, string name) => field.Arguments.GetValueOrDefault(name)?.ToString();

        /// <summary>The asked fields of the value (each element of a list); a field the schema lacks is an error.</summary>
        private static JsonNode Select(JsonNode value, List<Field> fields)
        {
            switch (value)
            {
                case null:
                    return null;
                case JsonArray array:
                    return new JsonArray(array.Select(item => Select(item, fields)).ToArray());
                case JsonObject obj when fields.Count > 0:
                    var selected = new JsonObject();
                    foreach (var field in fields)
                    {
                        if (!obj.TryGetPropertyValue(field.Name, out var child))
                        {
                            throw new FormatException($"Cannot query field \"{field.Name}\".");
                        }

                        selected[field.Name] = Select(child?.DeepClone(), field.Fields);
                    }

                    return selected;
                default:
                    return value.DeepClone();
            }
        }

        private sealed class Field
        {
            public string Name { get; set; }

            public Dictionary<string, JsonNode> Arguments { get; } = new Dictionary<string, JsonNode>();

            public List<Field> Fields { get; } = new List<Field>();
        }

        /// <summary>Reads "{root(arg:value,...){field sub{...} ...}}", the queries the app's builder writes.</summary>
        private sealed class Parser
        {
            private readonly string _text;
            private int _at;

            public Parser(string text) => _text = text;

            /// <summary>
            /// A GraphQL document may begin with an operation keyword and name and may hold several
            /// root fields, aliases, fragments and variables; this stub reads only one anonymous
            /// root field inside braces and rejects the rest.
            /// </summary>
            public Field Document()
            {
                Expect('{');
                var root = Field();
                Expect('}');
                return root;
            }

            private Field Field()
            {
                var field = new Field { Name = Name() };
                if (Peek('('))
                {
                    Expect('(');
                    while (!Peek(')'))
                    {
                        var key = Name();
                        Expect(':');
                        field.Arguments[key] = Value();
                        if (Peek(','))
                        {
                            Expect(',');
                        }
                    }

                    Expect(')');
                }

                if (Peek('{'))
                {
                    Expect('{');
                    while (!Peek('}'))
                    {
                        field.Fields.Add(Field());
                    }

                    Expect('}');
                }

                return field;
            }

            private JsonNode Value()
            {
                Skip();
                if (Peek('"'))
                {
                    _at++;
                    var text = new StringBuilder();
                    while (_at < _text.Length && _text[_at] != '"')
                    {
                        text.Append(_text[_at] == '\\' ? _text[++_at] switch { 'n' => '\n', 't' => '\t', 'r' => '\r', var c => c } : _text[_at]);
                        _at++;
                    }

                    Expect('"');
                    return text.ToString();
                }

                if (Peek('['))
                {
                    Expect('[');
                    var items = new JsonArray();
                    while (!Peek(']'))
                    {
                        items.Add(Value());
                        if (Peek(','))
                        {
                            Expect(',');
                        }
                    }

                    Expect(']');
                    return items;
                }

                var word = Name();
                return word switch
                {
                    "null" => null,
                    "true" => true,
                    "false" => false,
                    _ when decimal.TryParse(word, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var number) => number,
                    _ => word,
                };
            }

            private string Name()
            {
                Skip();
                var start = _at;
                while (_at < _text.Length && (char.IsLetterOrDigit(_text[_at]) || _text[_at] is '_' or '-' or '.'))
                {
                    _at++;
                }

                return _at > start ? _text[start.._at] : throw new FormatException($"Syntax error at {start}.");
            }

            private bool Peek(char c)
            {
                Skip();
                return _at < _text.Length && _text[_at] == c;
            }

            private void Expect(char c)
            {
                if (!Peek(c))
                {
                    throw new FormatException($"Expected '{c}' at {_at}.");
                }

                _at++;
            }

            /// <summary>
            /// GraphQL treats commas and # comments as ignored tokens anywhere; this stub skips
            /// only whitespace, accepts commas just between arguments and list items, and never
            /// skips comments.
            /// </summary>
            private void Skip()
            {
                while (_at < _text.Length && char.IsWhiteSpace(_text[_at]))
                {
                    _at++;
                }
            }
        }

        #endregion
    }
}
