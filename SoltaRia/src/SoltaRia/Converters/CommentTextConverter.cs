/*
 * Turns comment text into a FormattedString in which markers of the form "@value (name)" become
 * styled spans that show only the name. An absolute URI value gives a colored span. A value with
 * exactly one backslash gives a colored span that runs the bound tap command with the part after
 * the backslash. Any other marker stays as its literal text. ProcessString splits the text lazily
 * into sections, Convert drops the empty ones and CreateSpan styles each one. The single-value
 * Convert wraps its value so both forms share the multi-value logic.
 */
using SoltaRia;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoltaRia.Converters
{
    public class CommentTextConverter : IValueConverter, IMultiValueConverter, IMarkupExtension
    {
        private class StringSection
        {
            public string Text { get; set; }
        }

        private class LoginSection : StringSection
        {
            public string Login { get; set; }
            public string Domain { get; set; }
        }

        private class UrlSection : StringSection
        {
            public Uri Url { get; set; }
        }

        private const string PATTERN = "(@(?<value>(.*?))) \\((?<name>(.*?))\\)";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Convert(new object[] { value }, targetType, parameter, culture);
        }

        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // SingleOrDefault throws if more than one string or more than one command is bound;
            // with no string, rawText is null and an empty FormattedString results.
            var rawText = (string)values.SingleOrDefault(value => value is string);
            var tapCommand = (ICommand)values.SingleOrDefault(value => value is ICommand);

            var formattedString = new FormattedString();
            // Drops empty sections, such as the empty lead-in produced when a marker starts the
            // text or directly follows another marker.
            foreach (var section in ProcessString(rawText).Where(span => !string.IsNullOrEmpty(span.Text)))
            {
                formattedString.Spans.Add(CreateSpan(section, tapCommand));
            }

            return formattedString;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter,
            CultureInfo culture) => throw new NotSupportedException();

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
            throw new NotSupportedException();

        public object ProvideValue(IServiceProvider serviceProvider) => this;

        private Span CreateSpan(StringSection section, ICommand tapCommand)
        {
            var span = new Span
            {
                Text = section.Text
            };
            if (section is LoginSection loginSection)
            {
                // The recognizer is added even when no command is bound, and a tap passes the
                // login without its domain.
                span.GestureRecognizers.Add(new TapGestureRecognizer
                {
                    Command = tapCommand,
                    CommandParameter = loginSection.Login
                });
                span.TextColor = AppColor.DeepSkyBlue;
            }
            else if (section is UrlSection)
            {
                span.TextColor = AppColor.DeepSkyBlue;
            }

            return span;
        }

        private IEnumerable<StringSection> ProcessString(string rawText)
        {
            if (string.IsNullOrEmpty(rawText))
            {
                yield break;
            }

            // Singleline lets '.' match line breaks, so a value or name may run across lines.
            var matches =
                Regex.Matches(rawText, PATTERN, RegexOptions.Singleline);

            var lastIndex = 0;
            foreach (Match item in matches)
            {
                // Plain text between the end of the previous marker and the start of this one; it
                // is empty when the two are adjacent.
                yield return new StringSection
                {
                    Text = rawText.Substring(lastIndex, item.Index - lastIndex)
                };
                // Advances past this marker so the next lead-in, or the trailing text, starts
                // right after it.
                lastIndex = item.Index + item.Length;

                // Matches the marker text again to read its named groups; without Singleline, a
                // marker containing a line break may match differently or not at all, and a failed
                // match leaves empty groups that end in the literal branch.
                var secondMatch = Regex.Match(item.Value, PATTERN, RegexOptions.Compiled);
                // URL detection comes first, so an absolute URI value with name "site" becomes a
                // URL section with text "site" even if it contains a backslash.
                if (Uri.TryCreate(secondMatch.Groups["value"].Value, UriKind.Absolute, out var uri))
                {
                    yield return new UrlSection
                    {
                        Url = uri,
                        Text = secondMatch.Groups["name"].Value
                    };
                }
                else
                {
                    // Exactly one backslash is required: with zero or several backslashes the part
                    // count is not two, and the whole marker stays literal.
                    var parts = secondMatch.Groups["value"].Value.Split('\\');
                    if (parts.Length == 2)
                    {
                        yield return new LoginSection
                        {
                            Domain = parts[0],
                            Login = parts[1],
                            Text = secondMatch.Groups["name"].Value
                        };
                    }
                    else
                    {
                        yield return new StringSection
                        {
                            Text = item.Value
                        };
                    }
                }
            }

            // Text after the last marker, or the whole string when no marker matched.
            yield return new StringSection
            {
                Text = rawText.Substring(lastIndex)
            };
        }
    }
}
