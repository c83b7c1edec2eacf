// Stand-in for the servers' news area: pulse-news/* (feed, categories, details, counters, likes, views, comments, events, podcasts, Corporate University news), news/* (emergency notices, magazine issues) and static-pages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class NewsApi : IArea
    {
        #region -- State --

        private static readonly object _lock = new object();
        private static readonly JsonObject _seed = Api.Seed("news")?.AsObject() ?? new JsonObject();
        private static readonly List<JsonObject> _categories = List("categories");
        private static readonly List<JsonObject> _news = List("news");
        private static readonly List<JsonObject> _podcasts = List("podcasts");
        private static readonly List<JsonObject> _universityNews = List("corporateUniversityNews");
        private static readonly List<JsonObject> _idaNews = List("idaNews");
        private static readonly List<JsonObject> _comments = List("comments");
        private static readonly List<JsonObject> _events = List("events");
        private static readonly List<JsonObject> _emergency = List("emergency");
        private static readonly List<JsonObject> _magazines = List("magazines");
        private static readonly JsonObject _staticPages = _seed["staticPages"]?.AsObject() ?? new JsonObject();
        private static int _lastCommentId = _comments.Select(comment => (int)comment["commentId"]).DefaultIfEmpty().Max();

        private static List<JsonObject> List(string name) =>
            (_seed[name] as JsonArray)?.Select(item => item.DeepClone().AsObject()).ToList() ?? new List<JsonObject>();

        #endregion

        public void Map(RouteGroupBuilder api)
        {
            #region -- pulse-news: feeds --

            api.MapGet("/pulse-news/news-categories", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_categories.Select(category => (JsonNode)new JsonObject
                    {
                        ["id"] = (string)category["id"], ["name"] = (string)category["name"],
                    }).ToArray()));
                }
            });

            api.MapGet("/pulse-news/news", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                var search = request.Query["searchText"].ToString();
                var categoryId = request.Query["categoryId"].ToString();
                var groupIds = request.Query["groupIds"].Where(id => !string.IsNullOrEmpty(id)).ToArray();
                lock (_lock)
                {
                    var items = _news.Where(item => string.IsNullOrEmpty(categoryId) || (string)item["categoryId"] == categoryId)
                        .Where(item => groupIds.Length == 0 || groupIds.Contains((string)item["categoryId"]))
                        .Where(item => string.IsNullOrWhiteSpace(search) || ((string)item["title"])?.Contains(search.Trim(), StringComparison.OrdinalIgnoreCase) == true);
                    return Results.Json(Page(items, request, request.Query["startFromId"]));
                }
            });

            api.MapGet("/pulse-news/ida-news", (HttpRequest request) => Feed(request, _idaNews));

            api.MapGet("/pulse-news/podcasts", (HttpRequest request) => Feed(request, _podcasts));

            api.MapGet("/pulse-news/corporate-university-news", (HttpRequest request) => Feed(request, _universityNews));

            api.MapGet("/pulse-news/news/{id:int}", (HttpRequest request, int id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = AllItems().FirstOrDefault(news => (int)news["id"] == id);
                    return item == null ? Results.NotFound() : Results.Json(Details(item, request));
                }
            });

            api.MapGet("/pulse-news/news-by-url", (HttpRequest request, string url) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = AllItems().FirstOrDefault(news => (string)news["fileRef"] == url);
                    return item == null ? Results.NotFound() : Results.Json(Details(item, request));
                }
            });

            #endregion

            #region -- pulse-news: counters, likes, views --

            api.MapGet("/pulse-news/{id:int}/counters", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = ByPrimaryId(id);
                    if (item == null)
                    {
                        return Results.NotFound();
                    }

                    var likes = Logins(item, "likes");
                    var viewers = Logins(item, "viewers");
                    return Results.Json(new JsonObject
                    {
                        ["likes"] = Counter(likes.Count, likes.Contains(user.Login)),
                        ["comments"] = Counter(_comments.Count(comment => (int)comment["newsId"] == id && (int)comment["parentCommentId"] == 0),
                            _comments.Any(comment => (int)comment["newsId"] == id && (string)comment["login"] == user.Login)),
                        ["views"] = Counter((int?)item["views"] ?? 0, viewers.Contains(user.Login)),
                    });
                }
            });

            api.MapPost("/pulse-news/{id:int}/toggle-like", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = ByPrimaryId(id);
                    if (item == null)
                    {
                        return Results.NotFound();
                    }

                    var likes = Logins(item, "likes");
                    if (!likes.Remove(user.Login))
                    {
                        likes.Add(user.Login);
                    }

                    item["likes"] = new JsonArray(likes.Select(login => (JsonNode)login).ToArray());
                    return Results.Json(true);
                }
            });

            api.MapPost("/pulse-news/{id:int}/increment-view", (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    var item = ByPrimaryId(id);
                    if (item == null)
                    {
                        return Results.NotFound();
                    }

                    item["views"] = ((int?)item["views"] ?? 0) + 1;
                    var viewers = Logins(item, "viewers");
                    if (!viewers.Contains(user.Login))
                    {
                        viewers.Add(user.Login);
                        item["viewers"] = new JsonArray(viewers.Select(login => (JsonNode)login).ToArray());
                    }

                    return Results.Json(true);
                }
            });

            #endregion

            #region -- pulse-news: comments --

            api.MapGet("/pulse-news/{id:int}/comments", (HttpRequest request, int id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_comments.Where(comment => (int)comment["newsId"] == id)
                        .OrderBy(comment => (DateTime)comment["created"])
                        .Select(comment => (JsonNode)Comment(comment)).ToArray()));
                }
            });

            api.MapPost("/pulse-news/{id:int}/comments", async (HttpRequest request, int id) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var body = (await JsonNode.ParseAsync(request.Body))?.AsObject();
                var text = (string)Field(body, "commentText");
                var parentId = (int?)Field(body, "parentCommentId") ?? 0;
                if (string.IsNullOrWhiteSpace(text))
                {
                    return Results.BadRequest("Comment text is required");
                }

                lock (_lock)
                {
                    if (ByPrimaryId(id) == null || parentId != 0 && !_comments.Any(comment => (int)comment["commentId"] == parentId))
                    {
                        return Results.NotFound();
                    }

                    var commentId = ++_lastCommentId;
                    _comments.Add(new JsonObject
                    {
                        ["commentId"] = commentId, ["newsId"] = id, ["parentCommentId"] = parentId,
                        ["commentUrl"] = $"comments/{id}/{commentId}", ["text"] = text,
                        ["created"] = DateTime.UtcNow, ["login"] = user.Login,
                    });
                    return Results.Json(true);
                }
            });

            api.MapPut("/pulse-news/comments", async (HttpRequest request, string url) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var text = (string)Field((await JsonNode.ParseAsync(request.Body))?.AsObject(), "text");
                if (string.IsNullOrWhiteSpace(text))
                {
                    return Results.BadRequest("Comment text is required");
                }

                lock (_lock)
                {
                    var comment = _comments.FirstOrDefault(item => (string)item["commentUrl"] == url);
                    if (comment == null)
                    {
                        return Results.NotFound();
                    }

                    if ((string)comment["login"] != user.Login)
                    {
                        return Results.Forbid();
                    }

                    comment["text"] = text;
                    return Results.Json(true);
                }
            });

            api.MapDelete("/pulse-news/comments", async (HttpRequest request) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                var url = (await Api.ReadParametersAsync(request))("url");
                lock (_lock)
                {
                    var comment = _comments.FirstOrDefault(item => (string)item["commentUrl"] == url);
                    if (comment == null)
                    {
                        return Results.NotFound();
                    }

                    if ((string)comment["login"] != user.Login)
                    {
                        return Results.Forbid();
                    }

                    // A deleted comment takes its replies with it.
                    var commentId = (int)comment["commentId"];
                    _comments.RemoveAll(item => item == comment || (int)item["parentCommentId"] == commentId);
                    return Results.Json(true);
                }
            });

            #endregion

            #region -- pulse-news: events --

            api.MapGet("/pulse-news/events", (HttpRequest request, string url) =>
            {
                var user = Api.User(request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_events.Where(item => (string)item["newsUrl"] == url)
                        .Select(item => (JsonNode)Event(item, user.Login)).ToArray()));
                }
            });

            api.MapPost("/pulse-news/events/subscribe", (HttpRequest request, string appointmentGuid) =>
                Attend(request, appointmentGuid, true));

            api.MapDelete("/pulse-news/events/unsubscribe", (HttpRequest request, string appointmentGuid) =>
                Attend(request, appointmentGuid, false));

            #endregion

            #region -- news: emergency notices, magazine issues --

            api.MapGet("/news/emergency", (HttpRequest request) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return Results.Json(new JsonArray(_emergency.Where(item => (string)item["status"] == "Active")
                        .Select(item => item.DeepClone()).ToArray()));
                }
            });

            api.MapGet("/news/{type}", (HttpRequest request, string type, string lastId) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                if (!string.Equals(type, "Magazine", StringComparison.OrdinalIgnoreCase))
                {
                    return Results.NotFound();
                }

                const int pageSize = 10;
                lock (_lock)
                {
                    var ordered = _magazines.OrderByDescending(item => (DateTime)item["Date"]).ToList();
                    var start = int.TryParse(lastId, out var last) ? ordered.FindIndex(item => (int)item["ID"] == last) + 1 : 0;
                    var page = ordered.Skip(start).Take(pageSize).ToList();
                    return Results.Json(new JsonObject
                    {
                        ["News"] = new JsonArray(page.Select(item => (JsonNode)new JsonObject
                        {
                            ["ID"] = (int)item["ID"], ["Title"] = (string)item["Title"], ["Announcement"] = (string)item["Announcement"],
                            ["Date"] = item["Date"].DeepClone(), ["PostDate"] = item["Date"].DeepClone(), ["FileRef"] = (string)item["FileRef"],
                        }).ToArray()),
                        ["NextNews"] = start + pageSize < ordered.Count ? page.Last()["ID"].ToString() : null,
                    });
                }
            });

            api.MapGet("/news/{type}/{id:int}", (HttpRequest request, string type, int id) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    if (string.Equals(type, "news", StringComparison.OrdinalIgnoreCase))
                    {
                        // The older details call: a pulse item in the legacy NewsModel shape.
                        var item = AllItems().FirstOrDefault(news => (int)news["id"] == id);
                        return item == null ? Results.NotFound() : Results.Json(new JsonObject
                        {
                            ["ID"] = (int)item["id"], ["Pulse_Group_Name"] = request.Query["groupName"].ToString(),
                            ["Title"] = (string)item["title"], ["Announcement"] = (string)item["announcement"],
                            ["Content"] = ((string)item["content"])?.Replace("{base}", Api.Base(request)),
                            ["Date"] = item["date"].DeepClone(), ["PostDate"] = item["date"].DeepClone(), ["FileRef"] = (string)item["fileRef"],
                            ["LikesCount"] = Logins(item, "likes").Count,
                            ["ComentsCount"] = _comments.Count(comment => (int)comment["newsId"] == (int)item["primaryId"]),
                        });
                    }

                    // A magazine issue is answered with the address of its file.
                    var magazine = _magazines.FirstOrDefault(item => (int)item["ID"] == id);
                    return magazine == null ? Results.NotFound() : Results.Json(((string)magazine["Url"]).Replace("{base}", Api.Base(request)));
                }
            });

            api.MapGet("/news/magazines/{file}", (HttpRequest request, string file) =>
            {
                lock (_lock)
                {
                    var magazine = _magazines.FirstOrDefault(item => ((string)item["Url"]).EndsWith("/" + file));
                    return magazine == null ? Results.NotFound()
                        : Results.Content($"<html><head><title>{magazine["Title"]}</title></head><body>{magazine["Pages"]}</body></html>", "text/html");
                }
            });

            #endregion

            #region -- static-pages --

            api.MapGet("/static-pages", (HttpRequest request, string type) =>
            {
                if (Api.User(request) == null)
                {
                    return Results.Unauthorized();
                }

                lock (_lock)
                {
                    return type != null && _staticPages[type] is JsonNode page ? Results.Json((string)page) : Results.NotFound();
                }
            });

            #endregion
        }

        #region -- Private helpers --

        private static IResult Feed(HttpRequest request, List<JsonObject> items)
        {
            if (Api.User(request) == null)
            {
                return Results.Unauthorized();
            }

            lock (_lock)
            {
                return Results.Json(Page(items, request, request.Query["startFromId"]));
            }
        }

        /// <summary>
        /// Newest first; with startFromId the list is read as it stood from that item on (newer items, added since the
        /// first page, do not shift the offset); then offset and fetch cut the page.
        /// </summary>
        private static JsonArray Page(IEnumerable<JsonObject> items, HttpRequest request, string startFromId)
        {
            var ordered = items.OrderByDescending(item => (DateTime)item["date"]).ToList();
            var offset = int.TryParse(request.Query["offset"], out var value) ? value : 0;
            var fetch = int.TryParse(request.Query["fetch"], out value) ? value : 20;
            if (int.TryParse(startFromId, out var fromId) && ordered.FindIndex(item => (int)item["id"] == fromId) is var index and > 0)
            {
                ordered = ordered.Skip(index).ToList();
            }

            return new JsonArray(ordered.Skip(offset).Take(fetch).Select(item => (JsonNode)Summary(item, request)).ToArray());
        }

        private static IEnumerable<JsonObject> AllItems() => _news.Concat(_podcasts).Concat(_universityNews).Concat(_idaNews);

        private static JsonObject ByPrimaryId(int primaryId) => AllItems().FirstOrDefault(item => (int)item["primaryId"] == primaryId);

        private static JsonObject Summary(JsonObject item, HttpRequest request) => new JsonObject
        {
            ["id"] = (int)item["id"], ["primaryId"] = (int)item["primaryId"], ["title"] = (string)item["title"],
            ["announcement"] = (string)item["announcement"], ["bannerUrl"] = ((string)item["bannerUrl"])?.Replace("{base}", Api.Base(request)),
            ["date"] = item["date"].DeepClone(), ["fileRef"] = (string)item["fileRef"],
        };

        private static JsonObject Details(JsonObject item, HttpRequest request)
        {
            var details = Summary(item, request);
            details["content"] = ((string)item["content"])?.Replace("{base}", Api.Base(request));
            return details;
        }

        private static List<string> Logins(JsonObject item, string name) =>
            (item[name] as JsonArray)?.Select(login => (string)login).ToList() ?? new List<string>();

        private static JsonObject Counter(int count, bool acted) => new JsonObject { ["count"] = count, ["isCurrentUserActed"] = acted };

        private static JsonObject Comment(JsonObject comment)
        {
            var login = (string)comment["login"];
            var user = Api.Store.Users.FirstOrDefault(item => item.Login == login);
            return new JsonObject
            {
                ["commentId"] = (int)comment["commentId"], ["parentCommentId"] = (int)comment["parentCommentId"],
                ["commentUrl"] = (string)comment["commentUrl"], ["text"] = (string)comment["text"], ["created"] = comment["created"].DeepClone(),
                ["user"] = new JsonObject
                {
                    ["id"] = Api.Store.Users.IndexOf(user) + 1, ["domain"] = "CORP", ["login"] = login,
                    ["name"] = user?.Name ?? login, ["job"] = (string)comment["job"],
                },
            };
        }

        private static JsonObject Event(JsonObject item, string login)
        {
            var attendees = Logins(item, "attendees");
            var limit = (int?)item["limitParticipants"];
            return new JsonObject
            {
                ["appointmentGuid"] = (string)item["appointmentGuid"], ["subject"] = (string)item["subject"],
                ["start"] = item["start"].DeepClone(), ["end"] = item["end"].DeepClone(), ["location"] = (string)item["location"],
                ["countOfAttendees"] = attendees.Count, ["limitParticipants"] = limit?.ToString() ?? string.Empty,
                ["isFinished"] = (DateTime)item["end"] < DateTime.UtcNow,
                ["isLimitExhausted"] = limit.HasValue && attendees.Count >= limit && !attendees.Contains(login),
                ["isJoined"] = attendees.Contains(login),
            };
        }

        private static IResult Attend(HttpRequest request, string appointmentGuid, bool join)
        {
            var user = Api.User(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            lock (_lock)
            {
                var item = _events.FirstOrDefault(e => (string)e["appointmentGuid"] == appointmentGuid);
                if (item == null)
                {
                    return Results.NotFound();
                }

                var attendees = Logins(item, "attendees");
                var limit = (int?)item["limitParticipants"];
                if (join && !attendees.Contains(user.Login))
                {
                    if (limit.HasValue && attendees.Count >= limit)
                    {
                        return Results.BadRequest("No places left");
                    }

                    attendees.Add(user.Login);
                }
                else if (!join)
                {
                    attendees.Remove(user.Login);
                }

                item["attendees"] = new JsonArray(attendees.Select(login => (JsonNode)login).ToArray());
                return Results.Json(true);
            }
        }

        /// <summary>A field of a JSON body, whatever the case of its name.</summary>
        private static JsonNode Field(JsonObject body, string name) =>
            body?.FirstOrDefault(pair => string.Equals(pair.Key, name, StringComparison.OrdinalIgnoreCase)).Value;

        #endregion
    }
}
