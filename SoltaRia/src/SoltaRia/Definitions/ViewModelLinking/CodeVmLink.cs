/*
 * Carries a TokenModel given at construction; read-only and not checked for null.
 */
using DataModel.Auth;

namespace SoltaRia.Definitions.ViewModelLinking
{
    public class CodeVmLink
    {
        public CodeVmLink(TokenModel tokenModel)
        {
            TokenModel = tokenModel;
        }

        public TokenModel TokenModel { get; }
    }
}
