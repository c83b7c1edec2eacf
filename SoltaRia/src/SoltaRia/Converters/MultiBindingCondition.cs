/*
 * Names six condition kinds, from None to LessThan, for a multi-binding check.
 */
namespace SoltaRia.Converters
{
    public enum MultiBindingCondition
    {
        None,
        All,
        Any,
        Exact,
        GreaterThan,
        LessThan
    }
}
