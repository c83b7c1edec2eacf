/*
 * Compares BaseUserModel instances by Id, Image, Job, Login and Name; two nulls are equal, one
 * null is not.
 */
using DataModel.Directory2;
using System.Collections.Generic;

namespace SoltaRia.Definitions.Comparers
{
    public class BaseUserModelComparer : IEqualityComparer<BaseUserModel>
    {
        public bool Equals(BaseUserModel x, BaseUserModel y)
        {
            return x == null && y == null || x != null && y != null && x.Id == y.Id && x.Image == y.Image && x.Job == y.Job && x.Login == y.Login && x.Name == y.Name;
        }

        public int GetHashCode(BaseUserModel obj)
        {
            // Null-conditional access keeps a null obj from throwing. Image is left out of the
            // hash, so items that differ only in Image share a hash and then fail Equals.
            return $"{obj?.Id}{obj?.Login}{obj?.Name}{obj?.Job}".GetHashCode();
        }
    }
}
