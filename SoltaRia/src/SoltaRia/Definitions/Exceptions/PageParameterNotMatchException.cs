using System;

namespace SoltaRia.Definitions.Exceptions
{
    /// <summary>
    /// A page was opened with a parameter it cannot show.
    /// </summary>
    public class PageParameterNotMatchException : Exception
    {
        public PageParameterNotMatchException()
            : base("The page parameter does not match the page.")
        {
        }
    }
}
