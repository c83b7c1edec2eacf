// Stand-in for the Nordavo portals that the config's static links open (parking passport, booking, adaptation): plain pages.
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Backend
{
    public sealed class NordavoApi : IArea
    {
        public void Map(RouteGroupBuilder api)
        {
            foreach (var (path, title) in new[] { ("parking", "Parking passport"), ("booking", "Booking"), ("adaptation", "Adaptation portal") })
            {
                Api.Root.MapGet($"/nordavo/{path}", () => Results.Text(
                    $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(title)}</title></head><body><h1>Nordavo: {WebUtility.HtmlEncode(title)}</h1></body></html>",
                    "text/html"));
            }
        }
    }
}
