/*
 * Turns notification titles and bodies from HTML into plain text, and turns a plain-text body into
 * HTML with clickable links. Each public method returns an empty string for null or whitespace
 * input. If any step throws, the method returns the text as processed up to that point.
 */
using System.Text.RegularExpressions;
using System.Net;
using System;

namespace SoltaRia.Definitions.Helpers
{
    public static class NotificationHelper
    {
        /// <summary>
        /// Line breaks become spaces before tags are stripped. If tags were stripped first, a bare
        /// &lt;br&gt; would be deleted and the words on either side would run together. Entities
        /// are decoded only after stripping, so an encoded &amp;lt;b&amp;gt; survives as literal
        /// text instead of being removed as a tag.
        /// </summary>
        public static string RemoveHtmlFromTitle(string title)
        {
            if (String.IsNullOrWhiteSpace(title))
            {
                return String.Empty;
            }
            try
            {
                title = ReplaceLineBreaksWithOneSpace(title);
                title = Regex.Replace(title, "<.*?>", string.Empty, RegexOptions.Compiled);

                return WebUtility.HtmlDecode(title).Trim();
            }
            catch (Exception)
            {
                return title;
            }
        }

        /// <summary>
        /// With allowLineBreaks, only the exact forms "&lt;br/&gt;" and "&lt;br&gt;" become
        /// newlines. A variant such as "&lt;br /&gt;" is removed by the tag regex and leaves no
        /// break.
        /// </summary>
        public static string RemoveHtmlFromBody(string body, bool allowLineBreaks = false)
        {
            if (String.IsNullOrWhiteSpace(body))
            {
                return String.Empty;
            }
            try
            {
                // If line break are allowed, then remove html tags before parsing to prevent breaking them
                if (allowLineBreaks)
                {
                    body = body.Replace("<br/>", "\n").Replace("<br>", "\n");
                }
                else
                {
                    body = ReplaceLineBreaksWithOneSpace(body);
                }

                body = Regex.Replace(body, "<.*?>", string.Empty, RegexOptions.Compiled);

                return WebUtility.HtmlDecode(body).Trim();
            }
            catch (Exception)
            {
                return body;
            }
        }

        /// <summary>
        /// Newlines become &lt;br&gt; before links are wrapped. The anchor pattern in WrapUrls has
        /// no Singleline option, so it could not match an existing &lt;a&gt; element that spanned a
        /// newline.
        /// </summary>
        public static string PrepareHtmlBody(string body)
        {
            if (String.IsNullOrWhiteSpace(body))
            {
                return String.Empty;
            }

            try
            {
                body = body.Replace("\n", "<br>");
                return WrapUrls(body);
            }
            catch (Exception)
            {
                return body;
            }
        }

        private static string WrapUrls(string text)
        {
            // The first alternative matches whole existing <a>…</a> elements so that URLs already
            // inside them are kept as they are and not wrapped again. A trailing period or comma
            // after a bare URL stays outside the new link, because the URL's last character class
            // excludes them.
            string wrappedText = Regex.Replace(text ?? string.Empty, @"<a.*?<\/a>|(http|ftp|https):\/\/([\w_-]+)([\w.,@?^=%&:\/~+#-]*[\w@?^=%&\/~+#-])",
                (Match match) =>
                {
                    // Don't override links with html tag
                    if (match.Value.StartsWith("<"))
                    {
                        return match.Value;
                    }
                    else
                    {
                        return $"<a href=\"{match.Value}\" target=\"_blank\">{match.Value}</a>";
                    }
                });

            return wrappedText;
        }

        /// <summary>
        /// Whitespace before a run of newlines or &lt;br&gt; tags is absorbed, and the whole run
        /// collapses to one space. For example, "a \n\nb" becomes "a b" and
        /// "x&lt;br&gt;&lt;br/&gt;y" becomes "x y".
        /// </summary>
        private static string ReplaceLineBreaksWithOneSpace(string text)
        {
            //remove new lines
            text = Regex.Replace(text, @"(\s)*[\n]+", " ", RegexOptions.Compiled);
            //remove html break lines
            text = Regex.Replace(text, @"(\s)*((<br>)|(<br\/>))+", " ", RegexOptions.Compiled);
            return text;
        }
    }
}
