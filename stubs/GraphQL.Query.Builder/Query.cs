// Stand-in for the GraphQL.Query.Builder package (not served here): writes the query text from the fields and arguments added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace GraphQL.Query.Builder
{
    public class Query<TSource> : IQuery<TSource>
    {
        #region -- Fields --

        private readonly string _name;
        private readonly QueryOptions _options;
        private readonly List<string> _fields = new List<string>();
        private readonly List<KeyValuePair<string, object>> _arguments = new List<KeyValuePair<string, object>>();

        #endregion

        public Query(string name, QueryOptions options = null)
        {
            _name = name ?? throw new ArgumentNullException(nameof(name));
            _options = options;
        }

        #region -- IQuery<TSource> implementation --

        public IQuery<TSource> AddField<TProperty>(Expression<Func<TSource, TProperty>> selector)
        {
            _fields.Add(FieldName(selector));
            return this;
        }

        public IQuery<TSource> AddField<TSubSource>(Expression<Func<TSource, TSubSource>> selector, Func<IQuery<TSubSource>, IQuery<TSubSource>> build)
            where TSubSource : class
        {
            var subQuery = new Query<TSubSource>(FieldName(selector), _options);
            _fields.Add(build(subQuery).Build());
            return this;
        }

        /// <summary>A list field: its items' fields are asked for.</summary>
        public IQuery<TSource> AddField<TSubSource>(Expression<Func<TSource, IEnumerable<TSubSource>>> selector, Func<IQuery<TSubSource>, IQuery<TSubSource>> build)
            where TSubSource : class
        {
            var subQuery = new Query<TSubSource>(FieldName(selector), _options);
            _fields.Add(build(subQuery).Build());
            return this;
        }

        public IQuery<TSource> AddArgument(string key, object value)
        {
            _arguments.Add(new KeyValuePair<string, object>(key, value));
            return this;
        }

        public string Build()
        {
            var text = new StringBuilder(_name);
            if (_arguments.Count > 0)
            {
                text.Append('(')
                    .Append(string.Join(",", _arguments.Select(a => $"{a.Key}:{FormatValue(a.Value)}")))
                    .Append(')');
            }

            if (_fields.Count > 0)
            {
                text.Append('{').Append(string.Join(" ", _fields)).Append('}');
            }

            return text.ToString();
        }

        #endregion

        #region -- Private helpers --

        private string FieldName(LambdaExpression selector)
        {
            var body = selector.Body is UnaryExpression unary ? unary.Operand : selector.Body;
            if (!(body is MemberExpression member))
            {
                throw new ArgumentException("The selector must name a property.", nameof(selector));
            }

            return _options?.Formatter?.Invoke(member.Member.Name) ?? member.Member.Name;
        }

        private static string FormatValue(object value)
        {
            switch (value)
            {
                case null:
                    return "null";
                case string s:
                    return Quote(s);
                case bool b:
                    return b ? "true" : "false";
                case Enum e:
                    return e.ToString();
                case IFormattable number when value.GetType().IsPrimitive || value is decimal:
                    return number.ToString(null, CultureInfo.InvariantCulture);
                // In this stub a dictionary falls into this list case, and any other object falls
                // to its quoted ToString() below. The library writes both of these as an input
                // object of key:value pairs.
                case IEnumerable items:
                    return "[" + string.Join(",", items.Cast<object>().Select(FormatValue)) + "]";
                default:
                    return Quote(value.ToString());
            }
        }

        private static string Quote(string value)
        {
            var text = new StringBuilder("\"");
            foreach (var c in value)
            {
                switch (c)
                {
                    case '"': text.Append("\\\""); break;
                    case '\\': text.Append("\\\\"); break;
                    case '\n': text.Append("\\n"); break;
                    case '\r': text.Append("\\r"); break;
                    case '\t': text.Append("\\t"); break;
                    default:
                        if (c < ' ')
                        {
                            text.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            text.Append(c);
                        }

                        break;
                }
            }

            return text.Append('"').ToString();
        }

        #endregion
    }
}
