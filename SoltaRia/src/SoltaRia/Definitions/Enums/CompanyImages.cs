/*
 * Members carry explicit numbers, so casting such a number yields its member; None is zero.
 */
namespace SoltaRia.Definitions.Enums
{
    public enum CompanyImages
    {
        None,

        OBMENO = 182507,

        Mellara = 182650,

        NORDAVO = 182653,

        OBMENO_IT = 105212,

        RTK = 7115,

        Garrodor = 184158,

        Sputn_TV =  109889,

        Energo = 194624
    }
}
